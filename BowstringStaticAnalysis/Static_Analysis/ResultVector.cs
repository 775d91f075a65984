/*
 * Holds six doubles, f1 to f6, as one mutable value-type result record.
 */
namespace BowstringStaticAnalysis.Static_Analysis
{
    public struct ResultVector
    {
        public double f1;
        public double f2;
        public double f3;
        public double f4;
        public double f5;
        public double f6;
    }
}
