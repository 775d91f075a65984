/*
 * Gives section families fixed integer codes. The enum uses the default int underlying type, so
 * each member's number is exactly the value written beside it.
 */
using BowStringApp;
using BuildingApp;
using BuildingApp.Structure.AM.Dynamic;
using DalsaRo;
using PelraNex;
using CS_Exports.Structures;
using BowStringApp.Struct;
using BowStringApp.Struct.Loadings;
using BuildingApp.Structure.AM;
using CS_Exports.RunAnalysis;


namespace CS_Exports.Source_Files
{
    /// <summary>
    /// Values are explicit and not contiguous, so a member can't be found from its position in the
    /// list.
    /// </summary>
    public enum SectionFamily
    {
        /// <summary>
        /// SEC_GENE is 0, the default value of the enum, so a SectionFamily field that is never
        /// assigned reads as SEC_GENE.
        /// </summary>
        SEC_GENE = 0,
        /// <summary>
        /// Codes 1 to 11 have no member. Casting such an int to SectionFamily still succeeds, but
        /// the result matches no named family.
        /// </summary>
        SEC_IPE = 12,
        SEC_IPEA = 13,
        SEC_IPER = 14,
        SEC_HD = 15,
        SEC_UB = 16,
        SEC_UC = 17,
        SEC_W = 18,
        SEC_IPN = 19,
        SEC_HEA = 21,
        SEC_HEAA = 22,
        SEC_HEB = 23,
        SEC_HEM = 24,
        SEC_LEQ = 31,
        SEC_LNE = 32,
        SEC_LEQ2 = 33,
        SEC_LNE2A = 34,
        SEC_LNE2B = 35,
        SEC_LEQAl = 36,
        SEC_LNEAl = 37,
        SEC_LEQ2Al = 38,
        SEC_LNE2AAl = 39,
        SEC_LNE2BAl = 40,
        SEC_TUB = 41,
        SEC_SQR = 42,
        SEC_RCT = 43,
        SEC_TUBAl = 44,
        SEC_TUBF = 46,
        SEC_SQRF = 47,
        SEC_RCTF = 48,
        SEC_IUC = 51,
        SEC_CSS = 55,
        SEC_SSS = 56,
        SEC_RSS = 57,
        SEC_UPN = 61,
        SEC_UU = 62,
        SEC_UAP = 63,
        SEC_KOC = 71,
        SEC_KOZ = 72,
        SEC_KOS = 73,
        SEC_KKB = 74,
        SEC_K2B = 75,
        SEC_TAP = 80,
        SEC_TAPI = 81,
        SEC_KALP_C = 91,
        SEC_KALP_S = 92,
        SEC_KALP_Z = 93,
        SEC_KALP_ZPLUS = 94,
        SEC_KAMARIDHS_C = 95,
        SEC_KAMARIDHS_Z = 96,
        SEC_T = 98,
        SEC_COMPOSITES = 99,
        SEC_CASTELLATED = 100,
        SEC_CAST_PIENER = 101,
        SEC_CAST_HOLE = 102,
        SEC_WALL = 103,
        SEC_EC4_STEEL = 108,
        SEC_EC4_COMPOSITE = 109,
        SEC_USER_DEFINED = 110,
        SEC_ISOBAU_C = 111,
        SEC_ISOBAU_Z = 112,
        SEC_DEXION_UPRIGHTS = 120,
        SEC_DEXION_U_BRACING = 121,
        SEC_DEXION_BEAMS = 122,
        SEC_DEXION_BRACING = 123,
        SEC_PREMIER_RACK_UPRIGHTS = 130,
        SEC_PREMIER_RACK_U_BRACING = 131,
        SEC_PREMIER_RACK_BEAMS = 132,
        SEC_PREMIER_RACK_BRACING = 133,
        /// <summary>
        /// The codes jump from 133 to 192 here, so no member has a value in 134 to 191.
        /// </summary>
        SEC_ELASTRON_S_MANIKIA = 192,
        SEC_ELASTRON_Z_MANIKIA = 193,
        SEC_ELASTRON_ZPLUS_MANIKIA = 194,
        /// <summary>
        /// 195 is the highest listed code. Enum.IsDefined tells a listed code from an unlisted one
        /// such as 196.
        /// </summary>
        SEC_KMS_SSB = 195
    }

}
