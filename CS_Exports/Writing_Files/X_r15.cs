/*
 * Writes two files for the dynamic loads in Vign.D.DloArr: the IR15 file, with harmonic loads and
 * point tables, and the IR16 file, which links load cases and nodes to them. Loads are grouped by
 * HH, with 1 for harmonic and 2 for tables. T_MarkHH numbers one group through IntNum so that
 * T_GetHH can find its n-th member, and each call overwrites the previous numbering. IR15 records
 * are padded with spaces to the length from GetR15RecLen. A_Write_IR15 must run before
 * A_Write_IR16 on the same instance, because it fills DloIdx, which IR16 reads and then sets to
 * null.
 */
using System;
using System.Linq;
using CS_Exports.Structures;
using CS_Exports.Source_Files;

namespace CS_Exports.Writing_Files
{
    /// <summary>
    /// It is made up by external dynamic forces in time-history tables, 
    /// ground motions also in time-history tables or described by harmonic analysis 
    /// or response spectrum.
    /// </summary>
    public class X_r15
    {
        private VIGN_REC Vign;
        private string[] HistExt = { "", ".HFO", ".HMO", ".HAC", ".HAA" };
        /// <summary>
        /// Maps a 1-based DloArr index to the load's 1-based position within its own group, and is
        /// written as IADR in IR16. Entries for loads in neither group stay 0, and so does index 0,
        /// which is what an unassigned load slot looks up.
        /// </summary>
        private int[] DloIdx;

        public X_r15(VIGN_REC vignRec)
        {
            Vign = vignRec;
        }
        public void A_Write_IR15()
        {
            Tools.CreateFile(X_declar.IR15Name);
            A_WriteHarmonicsAndHistories();
        }
        /// <summary>
        /// Writes the component loadings and time histories, or component
        /// response spectra, or harmonic loadings.
        /// </summary>
        private void A_WriteHarmonicsAndHistories()
        {           
            HDRW_REC DrawTool = new HDRW_REC();
            // GetR15RecLen leaves IntNum marking the table group, so the harmonic group is marked
            // again below before T_GetHH is used.
            int recLen = GetR15RecLen();
            int hh = 0, i;
            uint length;
            DloIdx = new int[(Vign.D.NDynLoads + 1)];

            hh = T_MarkHH(1); //Write components of harmonic loading
            int count1 = hh;
            
            Tools.WriteValueToFile(count1, X_declar.IR15Name);
            // The harmonic block is one record of recLen bytes: the 4-byte count, then 24 bytes
            // per harmonic for its six values, then spaces. Example: 2 harmonics and a longest
            // table of 10 points give recLen 88, so 88 - 4 - 48 leaves 36 spaces.
            length = (uint)(recLen - 4);

            for (int ix = 1; ix <= hh; ix++)
            {
                IR15A_REC Ir15 = new IR15A_REC();
                i = T_GetHH(ix);
                Ir15.COF = Vign.D.DloArr[i].Factor;
                Ir15.T1 = Vign.D.DloArr[i].Time1;
                Ir15.T2 = Vign.D.DloArr[i].Time2;
                Ir15.AMP = Vign.D.DloArr[i].Amplitude;
                Ir15.PUL = Vign.D.DloArr[i].Frequency;
                Ir15.DPH = Vign.D.DloArr[i].Phase;
                length -= 24;
                Tools.WriteObjectToFile(Ir15,X_declar.IR15Name);
                // Stores the harmonic's position so IR16 can point at it.
                DloIdx[i] = ix;
            }
            char[] buffer = new char[(int)length];
            for (int ix = 0; ix < buffer.Length; ix++)
            {
                buffer[ix] = Convert.ToChar(0x20);//Hexadecimal value for space
            }
            Tools.WriteArrayToFile(buffer, X_declar.IR15Name);
            hh = T_MarkHH(2); //Write time histories and response spectra
            for (int ix = 1; ix <= hh; ix++)
            {
                // A table record starts with 8 bytes for the point count and factor, then 8 bytes
                // per x,y pair, padded to recLen. The longest table fills it exactly: 10 points
                // with recLen 88 leave 88 - 8 - 80 = 0, so no padding is written.
                length = (uint)(recLen - 8);
                i = T_GetHH(ix);
                DLOAD_REC pDlo = Vign.D.DloArr[i];
                int points;
                float factor;

                // Points are copied into DrawTool.P starting at index 1, leaving index 0 unused,
                // because InitDrawTool sizes the array one larger than the point count. When Pts
                // is null, T_ReadHistory is called instead, and a negative result ends the loop,
                // leaving the remaining tables unwritten.
                if (pDlo.Pts != null)
                {
                    InitDrawTool(ref DrawTool, pDlo.Points);
                    for (int p = 1; p <= pDlo.Points; p++)
                    {
                        DrawTool.P[p] = pDlo.Pts[p-1];
                    }
                }
                else
                    if (T_ReadHistory(pDlo) < 0) break;

                points = pDlo.Points;
                factor = Vign.D.DloArr[i].Factor;
                Tools.WriteValueToFile(points, X_declar.IR15Name);
                Tools.WriteValueToFile(factor, X_declar.IR15Name);

                for (int j = 1; j <= pDlo.Points; j++)
                {
                    // x is written unchanged. y is divided by the factor for the load type and
                    // stored back into DrawTool.P before being written; for example, an E_MOMENT
                    // value of 2000000 is written as 2. Types outside the four cases are written
                    // unscaled.
                    Tools.WriteValueToFile(DrawTool.P[j].x, X_declar.IR15Name);

                    switch (pDlo.Type)
                    {
                    case (int)DLO_REC.E_TIMEHIST:        /*kN  ->     N*/
                        DrawTool.P[j].y /= 1000;
                        break;
                    case (int)DLO_REC.E_MOMENT:          /*kNm ->     Nmm*/
                        DrawTool.P[j].y /= 1000000;
                        break;
                    case (int)DLO_REC.E_GACCEL:          /*m/s2->     mm/s2*/
                        DrawTool.P[j].y /= 1000;
                        break;
                    case (int)DLO_REC.E_STREBLT:         /*no units factor*/
                        break;
                    }

                    Tools.WriteValueToFile(DrawTool.P[j].y, X_declar.IR15Name);
                }

                length -= (uint)(8 * pDlo.Points);
                // Padding is written only when this table is shorter than the longest one.
                if (length != 0)
                {
                    buffer = new char[(int)length];
                    for (int ix2 = 0; ix2 < buffer.Length; ix2++)
                    {
                        buffer[ix2] = Convert.ToChar(0x20);//Hexadecimal value for space
                    }
                    Tools.WriteArrayToFile(buffer, X_declar.IR15Name);
                }
                DloIdx[i] = ix;
            }        
            if (DrawTool.P != null) DrawTool.P = null;
        }
        public int GetR15RecLen()
        {
            // hlen is one count plus six values per harmonic; hslen is the count and factor plus
            // two values per point of the longest table, at 4 bytes each. Example: 3 harmonics
            // give 76 and a 20-point table gives 168, so 168 is returned.
            int hlen = (1 + 6 * T_MarkHH(1)) * 4;
            int hslen = (2 + 2 * GetMaxNHP()) * 4;

            return Math.Max(hlen, hslen);
        }
        private int T_MarkHH(int what)
        {
            // Numbers the matching loads 1, 2, 3 and so on in DloArr order, resets every other
            // load to 0, and returns the count. DloArr is read from index 1 to NDynLoads.
            int num = 0;
            for (int i = 1; i <= Vign.D.NDynLoads; i++)
            {
                if (Vign.D.DloArr[i].HH == what)
                {
                    num++;
                    Vign.D.DloArr[i].IntNum = num;
                }
                else Vign.D.DloArr[i].IntNum = 0;
            }
            return num;
        }
        private int GetMaxNHP()
        {
            int maxp = 0;

            // Marks the table group as a side effect and returns 0 when there are no tables.
            int num = T_MarkHH(2);
            for (int i = 1; i <= num; i++)
            {
                int record = T_GetHH(i);
                maxp = Math.Max(maxp, Vign.D.DloArr[record].Points);
            }
            return maxp;
        }
        private int T_GetHH(int Num)
        {
            // Linear search on IntNum that depends on the most recent T_MarkHH call; returns 0
            // when no load carries Num.
            for (int i = 1; i <= Vign.D.NDynLoads; i++)
            {
                if (Vign.D.DloArr[i].IntNum == Num) return i;
            }
            return 0;
        }
        private void InitDrawTool(ref HDRW_REC dt, int points)
        {
            // With a null dt nothing is allocated; otherwise the extents are reset to zero for the
            // new point count.
            if (dt == null) return;

            dt.P = new POS_REC[points + 1];
            dt.nPoints = points;
            dt.ymax = dt.ymin = dt.tmax = dt.tmin = 0;
        }
        private int T_ReadHistory(DLOAD_REC DloadRec)
        {
            return 0;
        }
        #region Write r16
        public void A_Write_IR16()
        {
            Tools.CreateFile(X_declar.IR16Name);
            A_WriteDynamicLoads();
        }
        /// <summary>
        /// Writes loadings into the r16 input file in the analysis execution folder.
        /// </summary>
        private void A_WriteDynamicLoads()
        {               
            #region r16 preamble write/Cosinus population
            int[] oldir = new int[Vign.D.NLoCases + 1];
            int j, k;

            // LONHAR and LONHIS repeat the two sizes compared in GetR15RecLen. Computing LONHIS
            // through GetMaxNHP marks the table group, and NUMBH marks it again to get the table
            // count.
            IR16A_REC Ir16 = new IR16A_REC { LONHAR = (1 + 6 * T_MarkHH(1)) * 4 };

            Ir16.LONHIS = (2 + 2 * GetMaxNHP()) * 4;
            Ir16.PLL = X_main.PLL;
            Ir16.PLR = X_main.PLR;
            Ir16.NCAS = Vign.D.NLoCases;
            Ir16.NUMBM = Vign.D.Modes;
            Ir16.NUMBH = T_MarkHH(2);

            Tools.WriteObjectToFile(Ir16, X_declar.IR16Name);

            if (Vign.D.NLoCases > 0) //Offset according to the # of initial conditions by LC, offset vector start
            {                    
                // oldir is a 1-based running offset: case j starts after the count of earlier
                // cases plus their initial conditions. It is read at j + 1 for the 0-based j, and entries
                // for cases without initial conditions are set to 0.
                oldir = new int[Vign.D.NLoCases + 1];
                oldir[1] = 1;

                for (j = 2; j <= Vign.D.NLoCases; j++)
                    oldir[j] = 1 + Vign.D.LcaArr[j - 2].Ninits;

                // Example with Ninits 2, 0, 4: the first loop gives 1, 3, 1, the running sum gives
                // 1, 4, 5, and the zeroing loop below turns this into 1, 0, 5.
                for (j = 2; j <= Vign.D.NLoCases; j++)
                    oldir[j] += oldir[j - 1];
            }

            // A case without initial conditions therefore gets IADC 0.
            for (j = 0; j < Vign.D.NLoCases; j++)
            {
                if (Vign.D.LcaArr[j].Ninits == 0) oldir[j + 1] = 0;
            }

            for (j = 0; j < Vign.D.NLoCases; j++) //Check if ground acceleration is enabled
            {
                // A positive sum over the six AccLoad slots is taken as ground acceleration on the
                // case. That adds the IND 0 row written in the body, which is why NC is raised by
                // one.
                k = 0;
                for (int i = 0; i < 6; i++)
                    k += Vign.D.LcaArr[j].AccLoad[i];

                IR16B_REC Ir16B = new IR16B_REC
                {
                    LCN = j + 1,
                    NC = Vign.D.LcaArr[j].NLoads
                };

                if (k > 0)
                    Ir16B.NC = Ir16B.NC + 1;

                Ir16B.IADC = oldir[j + 1];
                Ir16B.IADI = j + 1;
                Tools.WriteObjectToFile(Ir16B, X_declar.IR16Name);
            }
            #endregion

            #region r16 body writing
            // Body records follow all IR16B records, in the same case order: for each case, the
            // optional ground acceleration row first, then one row per loaded node.
            for (j = 0; j < Vign.D.NLoCases; j++)
            {
                k = 0;
                for (int i = 0; i < 6; i++)
                {
                    k += Vign.D.LcaArr[j].AccLoad[i];
                }

                if (k > 0)
                {
                    // IND 0 marks the ground acceleration row. Each of the six slots takes its
                    // type from A_LoadType and its position from DloIdx; an empty slot (load 0)
                    // gives type 0 and reads DloIdx[0].
                    IR16C_REC Ir16C = new IR16C_REC { IND = 0 };

                    // AccLoad is summed over indexes 0-5 above and read at 0-5 here.
                    Ir16C.LI1 = A_LoadType(Vign.D.LcaArr[j].AccLoad[0], (short)Vign.D.LcaArr[j].Cosinus[0]);
                    Ir16C.IADR1 = DloIdx[Vign.D.LcaArr[j].AccLoad[0]];
                    Ir16C.LI2 = A_LoadType(Vign.D.LcaArr[j].AccLoad[1], (short)Vign.D.LcaArr[j].Cosinus[1]);
                    Ir16C.IADR2 = DloIdx[Vign.D.LcaArr[j].AccLoad[1]];
                    Ir16C.LI3 = A_LoadType(Vign.D.LcaArr[j].AccLoad[2], (short)Vign.D.LcaArr[j].Cosinus[2]);
                    Ir16C.IADR3 = DloIdx[Vign.D.LcaArr[j].AccLoad[2]];
                    Ir16C.LI4 = A_LoadType(Vign.D.LcaArr[j].AccLoad[3], (short)Vign.D.LcaArr[j].Cosinus[3]);
                    Ir16C.IADR4 = DloIdx[Vign.D.LcaArr[j].AccLoad[3]];
                    Ir16C.LI5 = A_LoadType(Vign.D.LcaArr[j].AccLoad[4], (short)Vign.D.LcaArr[j].Cosinus[4]);
                    Ir16C.IADR5 = DloIdx[Vign.D.LcaArr[j].AccLoad[4]];
                    Ir16C.LI6 = A_LoadType(Vign.D.LcaArr[j].AccLoad[5], (short)Vign.D.LcaArr[j].Cosinus[5]);
                    Ir16C.IADR6 = DloIdx[Vign.D.LcaArr[j].AccLoad[5]];

                    Tools.WriteObjectToFile(Ir16C, X_declar.IR16Name);
                }

                foreach(var dNode in Vign.D.LcaArr[j].DNodeRoot)
                {
                    // Each loaded node gets its own row, with IND set to the node's number. Only
                    // the slot chosen by Dir 1-6 is filled, and a Dir outside that range writes a
                    // row with no slot set.
                    IR16C_REC Ir16C = new IR16C_REC { IND = dNode.Nptr.IntNum };

                    switch (dNode.Dir)
                    {
                        case 1:
                            Ir16C.LI1 = A_LoadType(dNode.Load, dNode.Cosinus);
                            Ir16C.IADR1 = DloIdx[dNode.Load];
                            break;
                        case 2:
                            Ir16C.LI2 = A_LoadType(dNode.Load, dNode.Cosinus);
                            Ir16C.IADR2 = DloIdx[dNode.Load];
                            break;
                        case 3:
                            Ir16C.LI3 = A_LoadType(dNode.Load, dNode.Cosinus);
                            Ir16C.IADR3 = DloIdx[dNode.Load];
                            break;
                        case 4:
                            Ir16C.LI4 = A_LoadType(dNode.Load, dNode.Cosinus);
                            Ir16C.IADR4 = DloIdx[dNode.Load];
                            break;
                        case 5:
                            Ir16C.LI5 = A_LoadType(dNode.Load, dNode.Cosinus);
                            Ir16C.IADR5 = DloIdx[dNode.Load];
                            break;
                        case 6:
                            Ir16C.LI6 = A_LoadType(dNode.Load, dNode.Cosinus);
                            Ir16C.IADR6 = DloIdx[dNode.Load];
                            break;
                    }
                    Tools.WriteObjectToFile(Ir16C, X_declar.IR16Name);
                }
            }
            #endregion

            // DloIdx is released here, so IR16 can be written only once after each IR15 write.
            if (DloIdx.Length != 0) DloIdx = null;
            if (oldir.Length != 0) oldir = null;
        }

        /// <summary>
        /// Load types→
        ///     None(U)=0,
        ///     Harmonic(H)=1,
        ///     Time History(T)=2,
        ///     Response Spectra(R)=3
        /// </summary>
        private short A_LoadType(int Load, short Cosinus)
        {
            // Load 0 gives 0. A harmonic load (HH 1) gives 1 when Cosinus is 1 and 2 otherwise,
            // and any other load gives 3.
            if (Load == 0) return 0;
            else
                if (Vign.D.DloArr[Load].HH == 1)
            {
                if (Cosinus == 1) return 1;
                else return 2;
            }
            else
                return 3;
        }
        #endregion
    }
}
