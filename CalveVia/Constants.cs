namespace CalveVia
{
	/// <summary>
	/// Equality or size comparison constant.
	/// </summary>
	public enum COMPARISON
	{
		EQUAL,
		FIRST_IS_SMALLER,
		FIRST_IS_LARGER
	}

	public enum RESOURCE_TYPE
	{
		FULL, 
		COMPONENT,
		ANALYSIS,
		VPROF,
		REPORTS,
		UI_NON_LOCALIZABLE
	}

	/// <summary>
	/// Information event types.
	/// </summary>
	public enum MESSAGE_TYPE: int
	{
		INFORMATION,
		WARNING,
		ERROR,
		UNKNOWN,
		STATUS,
		RICH_STATUS
	}

	/// <summary>
	/// These correspond to "Profile" in GSA's API.
	/// This table may not be exhausuive. (eg STEEL long hole, short hole, ...)
	/// </summary>
	public enum STYPE 
	{
		IROLLED, 
		IWELDED, 
		HROLLED, 
		HWELDED, 
		IROLLEDDOUBLE, 
		HROLLEDDOUBLE, 
		WELDEDBOX, 
		IROLLEDBAR, 
		IWELDEDBAR, 
		IROLLED2BARS, 
		IWELDED2BARS, 
		WELDEDTABLE, 
		CROLLED, 
		CWELDED, 
		BARROLLED, 
		BARWELDED, 
		RODROLLED, 
		RODWELDED, 
		L2ROLLED, 
		L2WELDED, 
		CROSS, 
		RROLLED, 
		RWELDED, 
		TCONST, 
		TVARIA, 
		UNDEF
	}
	public enum  ELEMENTARY_PHYSICAL_UNITS
	{
		UNDEFINED, // i.e. not applicable
		PQLENGTH,
		PQANGLE,
		PQMASS,
		PQTIME,
		PQFORCE
	};

	public enum DERIVATIVE_PHYSICAL_UNITS
	{
		UNDEFINED, // i.e. not applicable
		ULENGTH,
		UFORCE,
		USURFACE,
		UMOMENT,
		UPRESSURE,
		USPEED,
		UACCELAR,
		UVOLUME,
		UINERTIA,
		UANGLE,
		UFORLEN,
		UMOMANG,
		UDENSITY,
		UMASS,
		UMASLEN,
		UTIME,
		UANGACC,
		UANGVEL,
		UFREQ,
		UROTMOM,
		UANGLEN,
		UINVLEN,
		UINVMASS,
		UFORVOL,
		UINERTIA_
	};

	public enum DIRECTION
	{
		/// <summary>
		/// Numbering starts at 1, so default(DIRECTION), which is 0, matches no named member.
		/// </summary>
		X = 1,
		Y = 2,
		Z = 3
	}

	public enum GRIDPLANE_PROJECTION
	{
		/// <summary>
		/// Numbering starts at 0, and PLANE_ALL is the last value, 3.
		/// </summary>
		PLANE_XY = 0,
		PLANE_YZ = 1,
		PLANE_ZX = 2,
		PLANE_ALL = 3
	}
	/// <summary>
	/// What the operator is going to do next.
	/// </summary>
	public enum PENDING_ACTION_TYPE
	{
		NONE,
		ADD_PRIMARYBEAM,
		ADD_SECONDARYBEAM,
		ADD_SHEARWALL,
		ADD_BRACING,
		ADD_DECK,
		ADD_COMPOSITESLAB,
		ADD_STEEL_COLUMN,
		/// <summary>
		/// Nine is also the value this member would get from its position, so the explicit value
		/// pins it and leaves later members unchanged. Inserting members above it moves the earlier
		/// values but not this one.
		/// </summary>
		ADD_CONCRETE_COLUMN = 9,
		ADD_SUPPORT,
		ADD_COMPOSITEPRIMARYBEAM,
		ADD_COMPOSITESECONDARYBEAM,
		ADD_CONCRETEBEAM,
		ADD_STRIPFOUNDATION,
		ADD_BASEELEMENT,
		ADD_GROUNDPART,
	}

	public enum LOAD_DIRECTION
	{
		X = 1,
		Y = 2,
		Z = 3
	}
}
