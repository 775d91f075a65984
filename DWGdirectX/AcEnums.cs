/*
 * Declares the type library's enumerations as .NET enums, each carrying a fixed GUID through the
 * Guid attribute that Type.GUID reports for it. No enum names a member or a base type, so each is
 * an int underneath. A cast in either direction keeps the number, default is 0, Enum.GetValues
 * returns an empty array, and Enum.IsDefined is false for every value. AcWindowState is the one
 * the event declarations in this namespace take as a parameter.
 */
namespace DWGdirectX
{
    using System.Runtime.InteropServices;

    // The enumerations of the type library that the interfaces of this part name. No member of
    // them is used anywhere in the tree, so none is declared: the values cross COM as their 32-bit
    // integers either way. The library's own member values are not in the tree; a member a caller
    // needs is added with the value of the registered type library. The GUIDs were generated
    // for this declaration, since the library's are not in the tree.

    [Guid("125A4A4B-236F-4B58-BBCB-617CF509C63F")]
    public enum ACAD_COLOR
    {
    }

    /// <summary>
    /// A value held in this type prints as its number: ToString on (ACAD_LWEIGHT)25 gives "25",
    /// because there is no member name to show.
    /// </summary>
    [Guid("641A2C64-C1EE-412A-A183-2F16BB4F0140")]
    public enum ACAD_LWEIGHT
    {
    }

    [Guid("EF21AC27-F2D5-4043-A05A-5535CEB5A5FB")]
    public enum Ac3DPolylineType
    {
    }

    [Guid("43101435-190E-49C7-A2F2-A195D92BAED1")]
    public enum AcAlignment
    {
    }

    [Guid("4E30196A-8D0F-4668-A4F4-D7CF45338DFE")]
    public enum AcAlignmentPointAcquisition
    {
    }

    [Guid("6863AE2D-D575-4A00-BA41-18670D9CDC9A")]
    public enum AcAngleUnits
    {
    }

    [Guid("E376059A-8708-4DF9-8472-A1123501949B")]
    public enum AcCellAlignment
    {
    }

    /// <summary>
    /// There is no Flags attribute. Bitwise operators still compile, because C# allows them on any
    /// enum, but nothing here names a bit. To test one, cast to int first, as in ((int)value &amp;
    /// 4) != 0.
    /// </summary>
    [Guid("64EBCC92-25A8-4B13-B327-75982958AD2F")]
    public enum AcCellEdgeMask
    {
    }

    [Guid("4B9C8580-A566-4D21-95A9-880E7B5E1CB1")]
    public enum AcCellType
    {
    }

    /// <summary>
    /// This is a separate type from ACAD_COLOR, with its own GUID. A value moves between the two
    /// only through explicit casts, as in (AcColor)(int)c.
    /// </summary>
    [Guid("2075D0AB-9F44-409E-B0BB-8CF5DB9C1C29")]
    public enum AcColor
    {
    }

    [Guid("85FC823C-4534-46E8-AE33-75F1A0512461")]
    public enum AcColorMethod
    {
    }

    [Guid("3D866C25-F6A5-45A0-A26F-94F22EA8849E")]
    public enum AcDimArcLengthSymbol
    {
    }

    [Guid("29FC6D0C-B2DC-4B34-80A9-06E3AC2CED07")]
    public enum AcDimArrowheadType
    {
    }

    [Guid("53C36522-E4BC-446C-A94D-376E0AFBFDDD")]
    public enum AcDimCenterType
    {
    }

    [Guid("C209740F-9EF0-4557-A457-83A7449DA7AD")]
    public enum AcDimFit
    {
    }

    [Guid("CA79757C-6DE2-4DD2-BF80-45063DF2EA4A")]
    public enum AcDimFractionType
    {
    }

    [Guid("8737B4B5-DE21-4C77-BD3E-DBAE1F08237B")]
    public enum AcDimHorizontalJustification
    {
    }

    [Guid("9CF8E389-E4B8-4D44-BB92-6C981005CAB1")]
    public enum AcDimLUnits
    {
    }

    /// <summary>
    /// A switch over this type has no named constants to use, so its case labels must be written as
    /// casts, such as case (AcDimPrecision)3:.
    /// </summary>
    [Guid("2ABDCE83-1859-4D41-8E9D-7944EE357F99")]
    public enum AcDimPrecision
    {
    }

    [Guid("43B8B424-3542-4827-AE34-B820847BCD7B")]
    public enum AcDimTextMovement
    {
    }

    [Guid("5D650818-1A2E-4452-B83B-309EB40DE5E0")]
    public enum AcDimToleranceJustify
    {
    }

    [Guid("79FFAC1E-D0D8-42BB-B772-E9C556DF6739")]
    public enum AcDimToleranceMethod
    {
    }

    [Guid("448FB581-B5F9-4699-842F-E701F4F39522")]
    public enum AcDimUnits
    {
    }

    [Guid("0E714893-9596-4703-A288-0E10CA6F0F58")]
    public enum AcDimVerticalJustification
    {
    }

    [Guid("85F1A322-29EA-4634-9B02-73AA09A8011C")]
    public enum AcDrawingAreaSCMCommand
    {
    }

    [Guid("86B27EF1-C7B8-42A5-B103-3475F359CDBE")]
    public enum AcDrawingAreaSCMDefault
    {
    }

    [Guid("75C64001-5C7D-414A-943E-AFBA2330847E")]
    public enum AcDrawingAreaSCMEdit
    {
    }

    [Guid("A4A73A5E-AB4C-495B-8626-0EC938CFB8AE")]
    public enum AcExtendOption
    {
    }

    [Guid("962FB5B8-F22D-4D71-844E-8362CEB6DD3C")]
    public enum AcFormatOption
    {
    }

    [Guid("E1A71356-8CBB-4359-AB09-B3BE29C0073C")]
    public enum AcGridLineType
    {
    }

    [Guid("AEFD83D0-FD3E-418C-8342-54DCBDD71E41")]
    public enum AcHatchObjectType
    {
    }

    [Guid("5059D088-C1A5-46AF-B437-E57E36586847")]
    public enum AcHatchStyle
    {
    }

    [Guid("842693CD-4993-4B40-8842-2A5DFE78F99F")]
    public enum AcHelixConstrainType
    {
    }

    [Guid("3E362D29-21F1-435A-8D58-FEAC2C947FD0")]
    public enum AcHelixTwistType
    {
    }

    [Guid("7088CE68-95AB-41A2-B66F-0B19652B6EC0")]
    public enum AcHorizontalAlignment
    {
    }

    [Guid("F7334E21-E38B-4873-82EA-56EBC9DBBCE4")]
    public enum AcISOPenWidth
    {
    }

    [Guid("1EC109AF-679B-4488-9522-D1756CCDC8F2")]
    public enum AcInsertUnits
    {
    }

    [Guid("5A50A495-93A7-4C36-A984-F0872BB48A05")]
    public enum AcKeyboardAccelerator
    {
    }

    [Guid("39BD8AB0-6F09-4B9C-9BA7-8EAF719EE9E6")]
    public enum AcKeyboardPriority
    {
    }

    [Guid("7A4C8417-11F4-4931-8274-E58888858C82")]
    public enum AcLeaderType
    {
    }

    [Guid("4C1CC7E0-6A10-43A1-B3D5-095F152D8481")]
    public enum AcLoopType
    {
    }

    [Guid("23CEA3D6-33DD-42AD-8634-5A7DE148E313")]
    public enum AcMLineJustification
    {
    }

    [Guid("6DAC0B70-F4ED-42CC-8059-EC96E7420ACA")]
    public enum AcOlePlotQuality
    {
    }

    [Guid("B0AB7CDC-05C3-4AB5-B3AA-D803C46E4746")]
    public enum AcOleQuality
    {
    }

    [Guid("551508AC-9F47-4242-9E38-64528D3C7E3A")]
    public enum AcOleType
    {
    }

    [Guid("4D14DA69-1D86-4013-ADEA-3A1F1A89D37D")]
    public enum AcParseOption
    {
    }

    [Guid("D286F554-DF81-4EE5-9FBB-E786884D561A")]
    public enum AcPatternType
    {
    }

    [Guid("3AB0E912-92DB-41CA-A3CA-EE5D3C673F96")]
    public enum AcPlotPaperUnits
    {
    }

    [Guid("48EFDA58-4993-465A-941C-F508B7634A3D")]
    public enum AcPlotPolicy
    {
    }

    [Guid("3C8688E4-2926-48FB-BF29-F72D03A6E848")]
    public enum AcPlotRotation
    {
    }

    [Guid("6630585D-81BF-4DCA-BB07-DC23EA84E732")]
    public enum AcPlotScale
    {
    }

    [Guid("72B826A6-5B9D-484D-A365-B3B4F732A5B2")]
    public enum AcPlotType
    {
    }

    [Guid("E55604FE-9214-49D0-A9D0-4871B894CAF4")]
    public enum AcPolymeshType
    {
    }

    [Guid("C11B0337-1E0E-4490-90B7-3E3EEF55F251")]
    public enum AcPrinterSpoolAlert
    {
    }

    [Guid("B829DDF6-C869-48C1-96C6-A687BE08BCB6")]
    public enum AcRotationAngle
    {
    }

    [Guid("180A350B-7E43-45B4-98CF-6963E4874644")]
    public enum AcRowType
    {
    }

    [Guid("C6AFBCF9-86DD-4878-8729-BAC9C2975F98")]
    public enum AcSectionGeneration
    {
    }

    [Guid("BC19A1F5-2155-46EA-BB99-ED1EAA6E1E2E")]
    public enum AcSectionState
    {
    }

    [Guid("4B9E8EC6-04DA-4151-B804-6817DFCA8E8D")]
    public enum AcSectionSubItem
    {
    }

    /// <summary>
    /// A variable of this type accepts any int through a cast, including negative ones, so range
    /// checks fall to the code that reads it.
    /// </summary>
    [Guid("AB5BC64C-252A-4018-ABC3-D577D477ECD3")]
    public enum AcSelectType
    {
    }

    [Guid("DCA8C424-B3AB-42F8-A22B-1A773C881FD5")]
    public enum AcTableDirection
    {
    }

    [Guid("07050615-8B34-44E4-835C-EA32480D14FF")]
    public enum AcValueDataType
    {
    }

    [Guid("40A7B865-9D36-4079-A330-51DC3B21277F")]
    public enum AcValueUnitType
    {
    }

    [Guid("6D14B002-316E-4F8B-9B67-689FC2DBD729")]
    public enum AcVerticalAlignment
    {
    }

    /// <summary>
    /// This is the parameter type of _DAcadDocumentEvents.WindowChanged and its handler delegate,
    /// both of which name it through ComAliasName. A handler compares the value against integers,
    /// for example (int)WindowChangeState == 2, since there are no members to compare with.
    /// </summary>
    [Guid("0FF45F7D-EBCF-418C-8DDA-8BD10EF7537A")]
    public enum AcWindowState
    {
    }

    /// <summary>
    /// default(AcZoomScaleType) and an unset field of this type are 0, and nothing here ties 0 to a
    /// meaning. Set the value explicitly before handing it to the host.
    /// </summary>
    [Guid("1BC28313-13E0-49F6-9003-1366569609A1")]
    public enum AcZoomScaleType
    {
    }
}
