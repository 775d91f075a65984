/*
 * Builds the IR08 file of variable-section data. A_Write_IR08 creates the file, sizes the shared
 * X_declar.VarSec table, collects one IR08_REC for each beam whose section Type is 1, and writes
 * the whole list in one call. Each record takes integer defaults from VIconst, real defaults from
 * VRconst, and up to twelve dimensions converted by mmTom. VarSec maps each such beam's IntNum to
 * the 1-based position of its record.
 */
using System.Linq;
using CS_Exports.Source_Files;
using CS_Exports.Structures;

namespace CS_Exports.Writing_Files
{
    public class X_r08
    {
        private VIGN_REC Vign;
        private IR08_LIST_REC ir08_list;
        /// <summary>
        /// IntF defaults; entry 0 is always replaced by the beam's ntype.
        /// </summary>
        private int[] VIconst = new int[7] { 0, 4, 4, 4, 8, 8, 8 }; 
        private float[] VRconst = new float[6] { 1, 1, 1, 1, 1, 1 };

        public X_r08(VIGN_REC vignRec)
        {
            Vign = vignRec;
            ir08_list = new IR08_LIST_REC();
        }

        public void A_Write_IR08()
        {
            Tools.CreateFile(X_declar.IR08Name);
            // Index 0 is the running record count and the other slots are keyed by beam IntNum, so
            // IntNum must lie within 0..NBeams.
            X_declar.VarSec = new short[Vign.NBeams + 1];
            A_SaveVariableSections();
            Tools.WriteObjectToFile(ir08_list, X_declar.IR08Name);
        }

        private void A_SaveVariableSections()
        {
            var variableBeams = Vign.BeamRoot.Where(beam => Vign.SecArr[beam.Section].Type == 1);
            foreach (BEAM_REC beam in variableBeams)
            {
                A_SaveOneVariableSection(beam);
                // The counter is bumped after the record is added, so the first variable beam gets
                // 1; for example, the second such beam, with IntNum 7, gets VarSec[7]=2.
                X_declar.VarSec[0]++;
                X_declar.VarSec[beam.IntNum] = X_declar.VarSec[0];
            }
        }

        private void A_SaveOneVariableSection(BEAM_REC BeamPtr)
        {
            IR08_REC ir08 = new IR08_REC();

            for (int i = 0; i < 7; i++)
            {
                ir08.IntF[i] = VIconst[i];
            }
            ir08.IntF[0] = (int)BeamPtr.VarSectionData["ntype"];
            for (int i = 0; i < 6; i++)
            {
                ir08.RealF[i] = VRconst[i];
            }
            // A rectangle stores the start width, the midpoint average and the end width, then the
            // same three for height; w=200 and w_=300 give VD[1]=250.
            if (BeamPtr.VarSectionData["ntype"] == 3) // Rectangle
            {
                ir08.VD[0] = BeamPtr.VarSectionData["w"];
                ir08.VD[1] = (BeamPtr.VarSectionData["w_"] + BeamPtr.VarSectionData["w"]) / 2.0f;
                ir08.VD[2] = BeamPtr.VarSectionData["w_"];
                ir08.VD[3] = BeamPtr.VarSectionData["h"];
                ir08.VD[4] = (BeamPtr.VarSectionData["h_"] + BeamPtr.VarSectionData["h"]) / 2.0f;
                ir08.VD[5] = BeamPtr.VarSectionData["h_"];
            }
            else if (BeamPtr.VarSectionData["ntype"] == 4) // Composite I
            {
                ir08.VD[0] = BeamPtr.VarSectionData["h1"];
                ir08.VD[1] = BeamPtr.VarSectionData["h2"];
                ir08.VD[2] = BeamPtr.VarSectionData["h3"];
                ir08.VD[3] = BeamPtr.VarSectionData["b1"];
                ir08.VD[4] = (BeamPtr.VarSectionData["b1"] + BeamPtr.VarSectionData["b2"]) / 2.0f;
                ir08.VD[5] = BeamPtr.VarSectionData["b2"];
                ir08.VD[6] = ir08.VD[7] = ir08.VD[8] = BeamPtr.VarSectionData["tw"];
                ir08.VD[9] = ir08.VD[10] = ir08.VD[11] = BeamPtr.VarSectionData["tf"];
            }
            else if (BeamPtr.VarSectionData["ntype"] == 11) // EC4 steel I
            {
                ir08.VD[0] = BeamPtr.VarSectionData["b1"];
                ir08.VD[1] = (BeamPtr.VarSectionData["b1"] + BeamPtr.VarSectionData["b1_"]) / 2.0f;
                ir08.VD[2] = BeamPtr.VarSectionData["b1_"];
                ir08.VD[3] = BeamPtr.VarSectionData["b2"];
                ir08.VD[4] = (BeamPtr.VarSectionData["b2"] + BeamPtr.VarSectionData["b2_"]) / 2.0f;
                ir08.VD[5] = BeamPtr.VarSectionData["b2_"];
                ir08.VD[6] = ir08.VD[7] = ir08.VD[8] = BeamPtr.VarSectionData["t1"];
                ir08.VD[9] = ir08.VD[10] = ir08.VD[11] = BeamPtr.VarSectionData["t2"];
            }
            // All twelve slots are converted, including any this ntype left unset; an ntype other
            // than 3, 4 or 11 gets no dimensions from VarSectionData.
            for (int i = 0; i < 12; i++)
            {
                ir08.VD[i] = X_ANASIS.mmTom(ir08.VD[i]);
            }
            ir08_list.Data.Add(ir08);
        }
    }
}
