namespace AM_RepData
{
    /// <summary>
    /// The design family of a check row in repdata.xml; written as its number in the
    /// "design" element of tblDesignCheck / tblDesignCheckAttr and read back by the reports.
    /// </summary>
    public enum DesignCategory
    {
        DesignSection,
        DesignMember,
        DesignSLS,
        BuildSection,
        BuildMember,
        SLS,
        PrimarySecond,
        HangerBracing,
        CrossBeamAWestern,
        CrossBeamARussian
    }
}
