
/*
 * Declares getters for numeric factors, an importance value by cat, and horizontal and vertical
 * factors keyed by col and type.
 */
namespace BowstringStaticAnalysis
{
    public interface IEC8DataAdapter
    {
        double GetBeta();
        double GetCof();
        double GetCD();

        double GetImportance(string cat);
        double GetHorizontalFactor(string col, int type, int cat);
        double GetVerticalFactor(string col, int type);
    }
}
