/*
 * Collects the beams whose section has Type 2, builds one IR06 record from each beam's composite
 * section data and writes the whole list to the IR06 file in one call. A_Write_IR06 creates the
 * file and sizes X_declar.CompositeSec before A_SaveCompositeSections runs. That method then
 * stores each composite beam's ordinal in the array while records are appended to the list in the
 * same order.
 */
using System;
using System.Linq;
using CS_Exports.Source_Files;
using CS_Exports.Structures;

namespace CS_Exports.Writing_Files
{
    public class X_r06
    {
        private VIGN_REC Vign;
        private IR06_LIST_REC ir06_list;
        public X_r06(VIGN_REC vignRec)
        {
            Vign = vignRec;
            ir06_list = new IR06_LIST_REC();
        }   //X_r06 Constructor

        public void A_Write_IR06()
        {
            Tools.CreateFile(X_declar.IR06Name);
            // Size NBeams+1 lets beam IntNum values up to NBeams index directly; beams that are
            // not composite keep 0.
            X_declar.CompositeSec = new short[Vign.NBeams + 1]; // 0th element used as counter 
            A_SaveCompositeSections();
            Tools.WriteObjectToFile(ir06_list, X_declar.IR06Name);
        }
        private void A_SaveCompositeSections()
        {
            foreach (BEAM_REC BeamPtr in Vign.BeamRoot.Where(beam => Vign.SecArr[beam.Section].Type == 2))
            {
                A_SaveOneCompositeSection(BeamPtr);
                // The counter is bumped before it is stored, so ordinals start at 1: if the first
                // composite beam has IntNum 5, CompositeSec[5] becomes 1, matching its position in
                // ir06_list.
                X_declar.CompositeSec[0]++;
                X_declar.CompositeSec[BeamPtr.IntNum] = X_declar.CompositeSec[0];
            }
        }
        private void A_SaveOneCompositeSection(BEAM_REC BeamPtr)
        {
            IR06_REC record;
            record = new IR06_REC();
            record.NTYPE = (int)BeamPtr.CompSectionData["ntype"];
            if (BeamPtr.CompSectionData["ntype"] == 12f)
            {
                record.D[0] = BeamPtr.CompSectionData["bu"];
                record.D[1] = BeamPtr.CompSectionData["bl"];
                record.D[2] = BeamPtr.CompSectionData["h"];
                record.D[3] = BeamPtr.CompSectionData["tu"];
                record.D[4] = BeamPtr.CompSectionData["tl"];
                record.D[5] = BeamPtr.CompSectionData["tw"];
                record.D[6] = BeamPtr.CompSectionData["b"];
                record.D[7] = BeamPtr.CompSectionData["c"];
            }
            else if (BeamPtr.CompSectionData["ntype"] == 13f)
            {
                record.D[0] = BeamPtr.CompSectionData["bu"];
                record.D[1] = BeamPtr.CompSectionData["bl"];
                record.D[2] = BeamPtr.CompSectionData["h"];
                record.D[3] = BeamPtr.CompSectionData["tu"];
                record.D[4] = BeamPtr.CompSectionData["tl"];
                record.D[5] = BeamPtr.CompSectionData["tw"];
                record.D[6] = BeamPtr.CompSectionData["b"];
                record.D[7] = BeamPtr.CompSectionData["c"];
                // Extra value for type 13, e.g. c=300, h=500, tl=20 gives 300-500+20 = -180.
                record.D[8] = BeamPtr.CompSectionData["c"] - BeamPtr.CompSectionData["h"] + BeamPtr.CompSectionData["tl"];
            }
            // An ntype other than 12 or 13 still yields a record with only NTYPE filled; the first
            // 15 D entries all go through mmTom, set or not.
            for (int j = 0; j < 15; j++)
            {
                record.D[j] = X_ANASIS.mmTom(record.D[j]);
            }
            ir06_list.Data.Add(record);
        }
    }   //X_r06 class
}
