/*
 * Writes the IR11 beam-mass data: a header with the beam mass count, MASMA and DEN, then one IR11B
 * record per entry in MBeamRoot. Each record is written to the same file name as soon as it is
 * filled.
 */
using System;
using CS_Exports.Source_Files;
using CS_Exports.Structures;

namespace CS_Exports.Writing_Files
{
    public class X_r11
    {
        private VIGN_REC Vign;
        public X_r11(VIGN_REC vignRec)
        {
            Vign = vignRec;
        }
        
        public void A_Write_IR11()
        {
            Tools.CreateFile(X_declar.IR11Name);
            IR11A_REC rec11 = new IR11A_REC();
            rec11.NMAB = Vign.D.Dp.BMass;
            rec11.MASMA = X_declar.MASMA;
            rec11.DEN = Vign.D.Dp.Kapa;
            Tools.WriteObjectToFile(rec11, X_declar.IR11Name);
            A_WriteBeamMasses();
        }
        
        private void A_WriteBeamMasses()
        {
            float L;
            // One instance is reused for every entry; the five fields set below are reassigned on
            // each pass.
            IR11B_REC bm = new IR11B_REC();

            foreach (MBEAM_REC MBPtr in Vign.D.Dp.MBeamRoot) //Individual MASS
            {
                bm.IND = MBPtr.Bptr.IntNum;         //Int
                bm.COP = MBPtr.Factor;              //Int
                bm.PM = (float)(MBPtr.Mass / 1e6);  //Real
                if (MBPtr.Defin == 2)      // Distances are percentages w.r.t span
                {
                    L = MBPtr.Bptr.Len;
                    // E.g. L1 0.25 on a beam of Len 8000 gives PA 2000, then 2 after the division
                    // below.
                    bm.PA = MBPtr.L1 * L;   //Real
                    bm.PB = MBPtr.L2 * L;
                }
                else    // Distances are absolute
                {
                    bm.PA = MBPtr.L1;
                    bm.PB = MBPtr.L2;
                }
                bm.PA /= 1000;          //Real
                bm.PB /= 1000;
                // Type 2 keeps PB and scales PM up by 1000, e.g. Mass 3e6 gives PM 3 then 3000;
                // other types set PB to 0.
                if (MBPtr.Type == 2) 
                    bm.PM *= 1000; //Convert to tons m
                else 
                    bm.PB = 0.0f; //Uniform mass has no length attribute
                //L2 * stands for diameter for rotatory  inertia
                Tools.WriteObjectToFile(bm, X_declar.IR11Name);
            }
        }
    }   //X_r11 class
}
