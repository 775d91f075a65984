/*
 * Enumerations that pick code options and layout choices for the structure model: national annex,
 * load and terrain categories, hanger, cross-beam and brace types and styles, hanger and
 * cross-beam construction variants, and the error codes of composition checks. A second namespace
 * holds the earthquake frame type and ground category. Several enums reuse member names such as
 * NONE, FIXED or A, which are separate values in each enum.
 */
namespace BowStringApp.Struct
{
    /// <summary>
    /// National annex kinds
    /// </summary>
    public enum NA { UNDEF, EC, LUX, FR, BEL, GE, IT, UK, POL, PT_LG }

	public enum BP_LDS_TYPE { A, B, C, D, E, F };

	public enum BP_HANGER_TYPE { VERTICAL, RADIAL, FAN, TRUSS, NETWORK }

	public enum BP_CB_KIND { Steel, Composite, Filler, NONE, CBK_RAIL, I, Box, LightCb, TrainCb, BP_CB_TIE, BP_CB_ARCH, CAISSON, CB_250_S, CB_180_ArcelorMittal, BrivefenMethod };

	public enum TERRAIN_CATEGORY { O, I, II, III, IV }

	/// <summary>
	/// The 16 members are every four-letter string of B and L, listed in binary order from BBBB to
	/// LLLL.
	/// </summary>
	public enum BP_HANGERCONSTR_TYPE { BBBB, BBBL, BBLB, BBLL, BLBB, BLBL, BLLB, BLLL, LBBB, LBBL, LBLB, LBLL, LLBB, LLBL, LLLB, LLLL }


	public enum BP_BHINGE_TYPE { BH_0, BH_12, BH_23 }

	/// <summary>
	/// NONE has a different underlying value here than in BP_CB_KIND or BP_BRACE_TYPE, so members
	/// must never be cast or compared between these enums by number.
	/// </summary>
	public enum BP_CB_TYPE { FIXED, FIXED1, FIXED2, FREALLIGNED, FREE, CONTINU, CONTINU_RAID, SURTANT, SOUS_TABLIER, KINGPOST, NONE, ONLY_ENDING, EVERY_SECOND_ENDING, NONORM, FULL }

	public enum BP_BRACE_TYPE { FIXED, FIXEDORTHO, FREE, NONE, TYPE_1, TYPE_2, PRATT }

	public enum BP_BRACE_STYLE { X, I, K, XI, KI, NONE, RECTANGULAR, PERPENDICULAR, MINERVE }

	/// <summary>
	/// OK is the first member, so it has the value zero and is what an unassigned
	/// BP_Composition_Error holds; every other member names one failed check.
	/// </summary>
	public enum BP_Composition_Error {OK,
		ERROR_NEGLEN,
		ERROR_NEGDENS,
		ERROR_AS,
		ERROR_AB,
		ERROR_AA,
		ERROR_HANGER_NH,
		ERROR_HANGER_AH1,
		ERROR_HANGER_AFS,
		ERROR_HANGER_NST,
		ERROR_HANGER_B,
		ERROR_HANGER_AND,
		ERROR_HANGER_ANH,
		ERROR_INCLIN_VS_BIAIS,
		ERROR_CB_X,
		ERROR_CBTYP_VS_CBKIND,
		ERROR_CB_FILLER_HEIGHT,
		ERROR_ECB_FILLER_HEIGHT,
		ERROR_CBHING_VS_CBKIND,
		ERROR_CBTYP_VS_HANGERTYP,
		ERROR_BRACETYP_VS_HANGERTYP,
		ERROR_BRACE_EVENONLY,
		ERROR_BRACE_STYLE,
		ERROR_BRACE_TYPE,
		ERROR_BRACE_BRN,
		ERROR_BRACE_ABRI,
		ERROR_BRACE_YBR,
		ERROR_BRACE_BREM,
		ERROR_SEC_ATCS,
		ERROR_SEC_AACS,
		ERROR_LOAD_OVERHANG,
		ERROR_LOAD_WALKWAY,
		ERROR_LOAD_LIVE_DATA,
		ERROR_ROAD_DATA,
		ERROR_RAIL_DATA,
		ERROR_FOOT_DATA,
		ERROR_TEMP,
		ERROR_ABNORMAL_WIDTH,
		ERROR_LM3_WIDTH,
		ERROR_SV_WIDTH,
		ERROR_PERC,
		ERROR_TRAM,
		ERROR_COMP
	};
	

	public enum BP_LOAD_TRAFFIC_DIR { LHS, RHS, BOTH, PARALLEL, OPPOSITE }

	public enum BP_LOAD_BRCLASS_ENUM { CLASS_1, CLASS_2, CLASS_3 }

	public enum BP_ECCE_TYPE { TOP, BOTTOM, CENTER }

	public enum BP_TRAM_PED_TYPE { LEFT, RIGHT, BOTH, MIDDLE, SIDE, INSIDE, OUTSIDE, TPT_NO_SA, TPT_NO_TTP, TPT_TNS }

	/// <summary>
	/// Hanger arrangements shown by the composition forms (pictures A to E).
	/// </summary>
	public enum BP_HAN_TYPE { BP_HA_VER, BP_HA_VI, BP_HA_VIP, BP_HA_MI, BP_HA_K }

	/// <summary>
	/// Dewatering bar layouts shown by the composition forms (pictures A to E).
	/// </summary>
	public enum BP_BARLAYOUT { A, B, C, D, E }
}

namespace BowStringApp.Quake
{
	/// <summary>
	/// These two enums sit in BowStringApp.Quake, not BowStringApp.Struct, so code using them needs
	/// that namespace.
	/// </summary>
	public enum QUAKE_FRAMETYPE { Type1, Type2 }

	public enum QUAKE_GROUND_CATEGORY { A, B, C, D, E }
}
