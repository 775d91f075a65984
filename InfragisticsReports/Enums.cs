namespace InfragisticsReports
{
    public enum ELEMENTARY_PHYSICAL_UNITS
    {
        /// <summary>
        /// Zero is reserved for an unset category, so a default-initialized field never reads as a
        /// real unit.
        /// </summary>
        UNDEFINED = 0,
        PQLENGTH,
        PQANGLE,
        PQMASS,
        PQTIME,
        PQFORCE
    }

    /// <summary>
    /// Values follow declaration order from zero, so inserting a member shifts every later number;
    /// append new members instead.
    /// </summary>
    public enum DERIVATIVE_PHYSICAL_UNITS
    {
        UNDEFINED = 0,
        ULENGTH,
        UFORCE,
        USURFACE,
        UMOMENT,
        UPRESSURE,
        USPEED,
        UACCELAR,
        UVOLUME,
        UINERTIA,
        UANGLE,	// Yes, we consider the angle as a derived phisical unit
        UFORLEN,    //	force by length 	stress resultant N
        UMOMANG,    //	moment by angle 	stress resultant m
        UDENSITY,	//	density
        UMASS,		//	mass
        UMASLEN,	//	mass by length
        UTIME,		//	time
        UANGACC,	//	angular acceleration
        UANGVEL,	//	angular velocity
        UFREQ,		//	frequency
        UROTMOM,	//	rotational moment
        UANGLEN,	//	angle at a per length level
        UINVLEN,	//	angle at an inverse of a length level
        UINVMASS,	//	angle at an inverse of a mass level
        UFORVOL,	//	force per volume
        /// <summary>
        /// Distinct from UINERTIA only by name and value; both must stay.
        /// </summary>
        UINERTIA_,	//	area moment of inertia
    }
}
