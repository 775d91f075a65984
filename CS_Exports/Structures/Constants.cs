/*
 * A single compile-time constant; as a const, it is inlined wherever it is used.
 */
using PelraNex;
using CS_Exports.RunAnalysis;
using CS_Exports.Source_Files;



namespace CS_Exports.Structures
{
    internal static class Constants
    {
        public const double MAXCR = 20.0; // For masses & accelerations printouts
    }

}
