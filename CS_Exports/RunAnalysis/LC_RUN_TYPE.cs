/*
 * Run scope and mass-set selectors; the facades pass ALL together with HIGH or LOW.
 */
namespace CS_Exports.RunAnalysis
{

    public enum LC_RUN_TYPE : int
    {
        ALL,
        STEEL,
        SHORT,
        LONG,
        EULER
    }

    public enum LC_MASS_TYPE : int
    {
        NORMAL,
        HIGH,
        LOW
    }

}
