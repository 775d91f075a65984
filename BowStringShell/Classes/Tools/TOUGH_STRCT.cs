/*
 * A three-state result enum (OK, FAIL, NOT_CALCULATED) and a struct of parallel arrays, such as
 * Grade, Thick and Ok, alongside a Count field.
 */
namespace BowStringShell.Classes.Tools
{
    public enum TOUGH_STRCT_RES { OK, FAIL, NOT_CALCULATED }
    public struct TOUGH_STRCT
    {
        public int Count;
        public double[] MAX_YIELD_TO_STRENGTH;
        public string[] Combin;
        public string[] Grade;
        public double[] Thick;
        public double[] ElemThick;
        public double[] Ted;
        public TOUGH_STRCT_RES[] Ok;
        public bool[] USED_MIN_STRESS;
    }
}
