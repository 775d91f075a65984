/*
 * Pairs a distance with a value in a plain mutable struct.
 */
namespace BowstringStaticAnalysis.Static_Analysis
{
    public struct DataPoint
    {
        public double dist;
        public double value;
    }
}
