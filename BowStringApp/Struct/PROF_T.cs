/*
 * Profile kinds named by member type, from TIE and ARCH through CB, HANGER and BR1 to BR3 to CB2T.
 */
namespace BowStringApp.Struct
{
	public enum PROF_T { TIE, TIES, ARCH, ARCHS, CB, ECB, HANGER, BR1, BR2, BR3, CB2T }
}
