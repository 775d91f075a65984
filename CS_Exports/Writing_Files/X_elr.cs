/*
 * Writes the Euler analysis command file IR20 as a flat binary sequence. It holds two fixed ints,
 * the icomb and iadc values passed in, the root and geometry settings from AnalysisAdapter, one
 * case code per beam in BeamRoot order, and finally the mode type and shift. The file is opened
 * without truncation and written from offset 0, so any bytes past the new end remain from earlier
 * content. Unlike the Tools writers, nothing here catches exceptions.
 */
using System;
using System.Linq;
using System.IO;
using CS_Exports.Structures;
using CS_Exports.Source_Files;
using static CalveVia.ConfigurationAdapter;

namespace CS_Exports.Writing_Files
{
    /// <summary>
    /// Create a file called IR20.elr in the WorkSpace folder which contains all 
    /// the commands governing the Eulerian analysis run. 
    /// </summary>
    public class X_elr
    {
        private VIGN_REC Vign;
        public X_elr(VIGN_REC vignRec)
        {
            this.Vign = vignRec;
        }

        /// <summary>
        /// Writes IR20.elr
        /// </summary>
        public void WriteFile(int icomb, int iadc)
        {
            //create file if it does not exist
            Tools.CreateFile(X_declar.IR20Name);

            var ired = 1;
            var ifil = 1;
            var ecase = AnalysisAdapter.EULER_NROOT;
            var igeom = AnalysisAdapter.EULER_IGEOM;
            int ccase = AnalysisAdapter.EULER_CROSS_BEAMS;
            int hcase = AnalysisAdapter.EULER_HANGERS;
            int mtype = AnalysisAdapter.MTYPE_EU;
            float shift = AnalysisAdapter.SHIFT_EU;
            int dcase = 1;

            using (FileStream stream = File.Open(X_declar.IR20Name, FileMode.Open))
            {
                stream.Seek(0, SeekOrigin.Begin);
                using (BinaryWriter bw = new BinaryWriter(stream))
                {
                    bw.Write(ired);
                    bw.Write(ifil);
                    bw.Write(icomb);
                    bw.Write(iadc);
                    bw.Write(ecase);
                    bw.Write(igeom);
                    foreach (var beam in Vign.BeamRoot)
                    {
                        // Hanger is tested before CrossBeam with case-sensitive Contains, so a
                        // type naming both gets hcase. Any other beam gets dcase 1, and a null
                        // ElementType throws.
                        if (beam.ElementType.Contains("Hanger"))
                            bw.Write(hcase);
                        else if (beam.ElementType.Contains("CrossBeam"))
                            bw.Write(ccase);
                        else
                            bw.Write(dcase);
                    }
                    bw.Write(mtype);
                    bw.Write(shift);
                }
            }
        }

    }
}
