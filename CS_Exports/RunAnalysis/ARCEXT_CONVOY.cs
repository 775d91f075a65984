/*
 * Holds a name together with LC_Start and LC_End values; the constructor sets all three and each
 * can be reassigned afterwards.
 */
using System;

using CS_Exports.Structures;
using CS_Exports.Source_Files;


namespace CS_Exports.RunAnalysis
{
    public class ARCEXT_CONVOY
    {
        public ARCEXT_CONVOY(String name, int lC_Start, int lC_End)
        {
            Name = name;
            LC_Start = lC_Start;
            LC_End = lC_End;
        }

        public string Name { get; set; }
        public int LC_Start { get; set; }
        public int LC_End { get; set; }
    }
}
