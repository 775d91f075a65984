// The BasicEnums namespace: no part of the first commit declares it. Written from its callers
// (001, 002, 015, 017, 019, 022, 028, 033, 035): each enum holds the member names they use.
using System;

namespace BasicEnums
{
	public enum BEAM_TYPE
	{
		BEAM,
		BS_MAIN_BEAM,
		CONTINUOUS_BEAM,
		MAIN,
		MAIN_BEAM,
		NORMAL,
		PRESTRESSED,
		PRIMARY,
		SECONDARY,
		SECONDARY_BEAM,
		SIMPLE_SUPPORTED_BEAM,
		Secondary
	}

	public enum CONSTRAINT_TYPE
	{
		// Two kinds of end fixity: the forms and presenters show a node as fixed or not, each file
		// under its own names (ENCASTRE/ROTULE, FIXED/UNION, FIXED/HINGED), and 017's
		// Constraint.GenerateConstraint builds FIXED and PINNED.
		FIXED,
		PINNED,
		SEMI_RIGID,
		Connection_Fixed = FIXED,
		ENCASTRE = FIXED,
		RIGID = FIXED,
		HINGED = PINNED,
		PINNED_SUPPORT = PINNED,
		PIN_JOINT_XYZ = PINNED,
		ROTULE = PINNED,
		SHARNIR = PINNED,
		SIMPLE_SUPPORTED = PINNED,
		UNION = PINNED
	}

	public enum CONSTRUCTION_METHOD
	{
		BETON,
		BY_DEMOUNTEABLE_HOLLOW_SHEET,
		BY_PREDALLE,
		MIXTE,
		ON_IRON_SHEET,
		ON_PREFABLAB,
		TEMPORARY_COVER
	}

	public enum LOAD_TYPE
	{
		ACCIDENTA,
		BA1,
		BA2,
		BA3,
		BRAKING_LOAD_LM71SW0_V1,
		BRAKING_LOAD_LM71SW0_V2,
		BRAKING_LOAD_SW2_V1,
		BRAKING_LOAD_SW2_V2,
		CABS_LOAD,
		CP,
		DEAD_LOAD,
		DERAIL_LOAD_LM71_V1,
		DERAIL_LOAD_LM71_V2,
		EARTH_PRESS,
		ERECT,
		FATIGUE,
		FATIGUE_CW,
		FATIGUE_DW,
		FATIGUE_R,
		FATIGUE_S1,
		FATIGUE_S2,
		FATIGUE_T,
		FATIGUE_UP,
		GENERIC,
		INITIAL_CON,
		INS,
		LDT_ROAD_LM1_CARRIAGEWAY,
		LDT_ROAD_LM1_fl1S,
		LDT_ROAD_LM1_fl2S,
		LDT_TRAM_BRAK_V1,
		LDT_TRAM_BRAK_V2,
		LDT_TRAM_HUNT_V1,
		LDT_TRAM_HUNT_V2,
		LDT_TRAM_V1,
		LDT_TRAM_V2,
		LM11,
		LM12,
		LM13,
		LM21,
		LM22,
		LM23,
		LM4,
		LOAD_ABN1,
		LOAD_ABN2,
		LOAD_ABN3,
		LOAD_ABN_1,
		LOAD_ABN_2,
		LOAD_ABN_3,
		LOAD_BA1,
		LOAD_BA2,
		LOAD_BA3,
		LOAD_LM11,
		LOAD_LM12,
		LOAD_LM13,
		LOAD_LM21,
		LOAD_LM22,
		LOAD_LM23,
		LOAD_LM31,
		LOAD_LM32,
		LOAD_LM33,
		LOAD_LM4,
		LOAD_LM71_V1,
		LOAD_LM71_V2,
		LOAD_LMF1_V1,
		LOAD_LMF2_V1,
		LOAD_LMF3_V1,
		LOAD_ROAD_LM31,
		LOAD_ROAD_LM32,
		LOAD_ROAD_LM33,
		LOAD_SV1,
		LOAD_SV2,
		LOAD_SW0_V1,
		LOAD_SW0_V2,
		LOAD_SW2_V1,
		LOAD_SW2_V2,
		LOAD_TRAM_BRAK_V1,
		LOAD_TRAM_BRAK_V2,
		LOAD_TRAM_HUNT_V1,
		LOAD_TRAM_HUNT_V2,
		LOAD_TRAM_V1,
		LOAD_TRAM_V2,
		LOAD_TROT,
		LOAD_UDL11,
		LOAD_UDL12,
		LOAD_UDL13,
		LOAD_UDL31,
		LOAD_UDL32,
		LOAD_UDL33,
		LOAD_UDLAB1,
		LOAD_UDLAB2,
		LOAD_UDLAB3,
		LOAD_UNL_V1,
		LOAD_UNL_V2,
		LOAD_WIND_WITHOUT_SELF_WEIGHT_KYKY,
		LOAD_WIND_WITHOUT_SELF_WEIGHT_KZKZ,
		LOAD_WIND_WITH_SELF_WEIGHT_KYKY,
		LOAD_WIND_WITH_SELF_WEIGHT_KZKZ,
		LT_RailsBraking_LM71SW0_t1,
		LT_RailsBraking_LM71SW0_t2,
		LT_RailsBraking_SW2_t1,
		LT_RailsBraking_SW2_t2,
		LT_RailsLM71_derail_t1,
		LT_RailsLM71_derail_t2,
		LT_RailsLM71_t1,
		LT_RailsLM71_t2,
		LT_RailsUnloadedTrain_t1,
		LT_RailsUnloadedTrain_t2,
		MODELSELF,
		NON_REV,
		NOSING_LOAD_V1,
		NOSING_LOAD_V2,
		OTHER,
		PRESTRESS,
		SDL1,
		SEISMIC,
		SEISMICSR,
		SEISMICT1,
		SEISMICT2,
		SELF_WEIGHT,
		SETTLEMENT,
		SHRINKAGE,
		SNOW,
		SNOWGRND,
		SNOWHIGH,
		SNOWNOR,
		SNOWNORBUILD,
		SSFW1,
		SSFW2,
		SSVA1,
		SSVA2,
		SSWT1,
		SSWT2,
		SSWW1,
		SSWW2,
		STRIKE,
		STR_CHAR_DEAD_LOAD,
		STR_CHAR_IMPOSED_LOAD,
		STR_CHAR_TEMP_LOAD,
		TEMP,
		TEMPERATU,
		TRACTION_LOAD_V1,
		TRACTION_LOAD_V2,
		TRAIN_V1M,
		TRAIN_V2M,
		VIB_1,
		VIB_2,
		WAK,
		WATER_LEVEL,
		WIND,
		WINDHOR,
		WINDHORF,
		WINDHORG,
		WINDHORH,
		WINDHORI,
		WINDHORJ,
		WINDI,
		WINDIA,
		WINDII,
		WINDIII,
		WINDVER,
		WINDVERA,
		WINDVERB,
		WINDVERC,
		WINDVERD,
		WIND_ICE,
		WIND_MOD,
		WIND_TMP,
		_Rail_Nosing_1,
		_Rail_Nosing_2,
		_Rail_SW0_1,
		_Rail_SW0_2,
		_Rail_SW2_1,
		_Rail_SW2_2,
		_Rail_Traction_1,
		_Rail_Traction_2,
		_Road_UDL11,
		_Road_UDL12,
		_Road_UDL13,
		_Road_UDL31,
		_Road_UDL32,
		_Road_UDL33,
		_Road_UDLABN1,
		_Road_UDLABN2,
		_Road_UDLABN3,
		人行天桥
	}

	public enum PSI_SELECTOR
	{
		Psi0,
		Psi1,
		Psi2
	}

	public enum PSI_SOURCE_SELECTOR
	{
		A,
		B,
		C,
		D,
		E,
		F,
		G,
		Roof,
		Snow_Above_1000,
		Snow_Below_1000,
		Temperature,
		Wind
	}

	public enum QUAKE_REGULATION
	{
		EC8,
		// The regulation of a new document (QuakeDataEC8 reads its importance classes).
		DEFAULT = EC8,
		Undefined
	}

	public enum ROOF_OR_FLOOR
	{
		ROOF
	}

	public enum ROOF_TYPE
	{
		H,
		I
	}

	public enum SLAB_TYPE
	{
		A1,
		A2,
		A3,
		B,
		C1,
		C2,
		C3,
		C4,
		C5,
		D1,
		D2,
		E,
		F,
		G
	}

	public enum ZONE
	{
		PING
	}

}
