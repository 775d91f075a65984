/*
 * Three section merge modes: none, all, or only at the border.
 */
namespace BowStringApp.Composition
{
    public enum Section_Merge_Type { SMT_None, SMT_All, SMT_Border }
}
