/*
 * Turns each member load that has a beam into IR03 load records, plus an IXXX index entry for each
 * record whose type is not 4. A_Write_IR03 resets the shared load totals and the per-case
 * counters, then returns before creating files when FormatType is 1. For each load,
 * A_SimpleMemberLoad fills buffs[0] in the load's own system. A_ExportMemberLoad then writes that
 * buffer directly for member-local loads, or has A_ConvertToLocal split it into buffs[1] to
 * buffs[3] and writes only the nonzero ones. The four buffers are shared state reused across
 * loads.
 */
using System;
using System.Linq;
using CS_Exports.Source_Files;
using CS_Exports.Structures;

namespace CS_Exports.Writing_Files
{
    public class X_r03
    {

        VIGN_REC Vign;
        LBuff[] buffs = new LBuff[4];

        public X_r03(VIGN_REC vignRec)
        {
            Vign = vignRec;
            for (int k = 0; k <= 3; k++)
            {
                buffs[k] = new LBuff();
            }
        }

        public void A_Write_IR03()
        {
            X_declar.SetTotalBeamLoads(0);
            X_declar.SetTotalCurvLoads(0);
            // Slot 0 holds the case count, and slots 1 to NLoCases count indexed loads per case,
            // so each load's LodCas must lie in that range.
            X_declar.CasIdx = new int[Vign.NLoCases + 1];
            X_declar.CasIdx[0] = Vign.NLoCases;
            if (X_main.FormatType == 1) // 1 input for context menu
                return; // For F [1] format is not necessary
            Tools.CreateFile(X_declar.IR03Name);
            Tools.CreateFile(X_declar.IXXXName);
            A_WriteMemberLoadings();
        }

        private void A_WriteMemberLoadings()
        {
            foreach (BEAML_REC LoadPtr in Vign.BLoadRoot)
            {
                if (LoadPtr.Bptr != null)
                {
                    A_SimpleMemberLoad(LoadPtr);
                    A_ExportMemberLoad();
                }
            }
        }

        private void A_SimpleMemberLoad(BEAML_REC LoadPtr)
        {

            float b;
            float c;
            float d;
            float L;

            // Both end coordinates are shifted by the beam's structural eccentricity, when it has
            // one, before the length is measured.
            float NX = LoadPtr.Bptr.Nptr1.x;
            float NY = LoadPtr.Bptr.Nptr1.y;
            float NZ = LoadPtr.Bptr.Nptr1.z;
            float MX = LoadPtr.Bptr.Nptr2.x;
            float MY = LoadPtr.Bptr.Nptr2.y;
            float MZ = LoadPtr.Bptr.Nptr2.z;

            int ecc = GetStructEccByBeamNum(LoadPtr.Bptr.IntNum);
            if (ecc >= 0)
            {
                STRUCT_ECC_REC ax6 = Vign.StructEccArr[ecc];
                NX += ax6.SE_Start.x;
                NY += ax6.SE_Start.y;
                NZ += ax6.SE_Start.z;
                MX += ax6.SE_End.x;
                MY += ax6.SE_End.y;
                MZ += ax6.SE_End.z;
            }

            // b, c and d are the absolute projections on X, Y and Z, and L is the length. Ends
            // (0,0,0) and (3000,4000,0) give b 3000, c 4000, d 0 and L 5000.
            b = (float)Math.Abs(NX - MX);
            c = (float)Math.Abs(NY - MY);
            d = (float)Math.Abs(NZ - MZ);

            L = (float)Math.Sqrt(b * b + c * c + d * d);
            buffs[0].Num = LoadPtr.Bptr.IntNum;
            buffs[0].Lca = LoadPtr.LodCas;
            buffs[0].Dir = LoadPtr.Dir;
            buffs[0].Typ = LoadPtr.Type;
            buffs[0].L1 = LoadPtr.L1;
            buffs[0].L2 = LoadPtr.L2;
            buffs[0].P1 = LoadPtr.P1;
            buffs[0].P2 = LoadPtr.P2;
            // Convert relative positions to actual distances
            if (LoadPtr.Defin == 2)
            {
                // With Defin 2 the positions are fractions of L, so L1 0.5 becomes 2500 on that
                // beam.
                buffs[0].L1 *= L;
                buffs[0].L2 *= L;
            }

            // Types 1 and 4 act at a single point, so their second position and intensity are
            // cleared.
            switch (LoadPtr.Type)
            {
                case 1: // Concentrated
                case 4:
                    buffs[0].L2 = 0.0f;
                    buffs[0].P2 = 0.0f;
                    break;
            }

            if (LoadPtr.System == 3) // Use 3D Global System
            {
                // Each intensity is scaled by the member length projected perpendicular to the
                // load direction, divided by L. On the beam above, a Dir 1 load of 10 becomes
                // 10*4000/5000 = 8, and a Dir 3 load is unchanged. For a non-global load, System 1
                // gives Sys 0 and System 2 gives Sys 1.
                buffs[0].Sys = 1;
                switch (LoadPtr.Dir)
                {
                    case 1:
                        buffs[0].P1 = LoadPtr.P1 * (float)Math.Sqrt(c * c + d * d) / L;
                        buffs[0].P2 = LoadPtr.P2 * (float)Math.Sqrt(c * c + d * d) / L;
                        break;
                    case 2:
                        buffs[0].P1 = LoadPtr.P1 * (float)Math.Sqrt(b * b + d * d) / L;
                        buffs[0].P2 = LoadPtr.P2 * (float)Math.Sqrt(b * b + d * d) / L;
                        break;
                    case 3:
                        buffs[0].P1 = LoadPtr.P1 * (float)Math.Sqrt(b * b + c * c) / L;
                        buffs[0].P2 = LoadPtr.P2 * (float)Math.Sqrt(b * b + c * c) / L;
                        break;
                }
            }
            else // Load along the Local system
                buffs[0].Sys = (short)(LoadPtr.System - 1); // 0 - Member, 1 - 3D Global
        }

        /// <summary>
        /// Returns the index of the first record among the first NStructEcc that names this beam,
        /// or -1.
        /// </summary>
        private int GetStructEccByBeamNum(int num)
        {
            if (Vign.StructEccArr.Count() > 0)
                for (int n = 0; n < Vign.NStructEcc; n++)
                    if (Vign.StructEccArr[n].pBeam == num)
                        return n;
            return -1;
        }

        private void A_ExportMemberLoad()
        {
            short point;
            INT_REC ixxx = new INT_REC();

            // The flags are cleared for every load. buffs[0] is active only for member-local
            // loads, so a converted global load writes only its local components.
            for (point = 0; point <= 3; point++)
                buffs[point].Act = 0;
            if (buffs[0].Sys == 0)
                buffs[0].Act = 1; // Load in local frame
            else
            {
                A_ConvertToLocal(); // Simply convert to local system
            }

            for (point = 0; point <= 3; point++) // 1 record into 2, each with a condition for actual loads
            {
                IR03_REC record03 = new IR03_REC();
                if (buffs[point].Act > 0)
                {
                    record03.IND = buffs[point].Num;        //Int
                    record03.LDC = buffs[point].Lca;        //Int
                    record03.LFT = buffs[point].Dir;        //Int
                    record03.LFS = buffs[point].Sys;        //Int
                    record03.P1 = (float)buffs[point].P1;          //Real
                    record03.P2 = (float)buffs[point].P2;          //Real
                    record03.PA = (float)buffs[point].L1;          //Real
                    record03.PB = (float)buffs[point].L2;          //Real

                    // Type 2 moment intensities and type 1 forces are divided by 1000, and type 1
                    // moments (Dir above 3) by 1e6, so 2e6 becomes 2. Other types keep P as they
                    // are, while PA and PB are always divided by 1000.
                    switch (buffs[point].Typ) // Convert units from N.mm to KN.m
                    {
                        case 2: // Uniform load (intensities conversion, if force oriented N/mm2->KN/m2, if moment oriented N/mm -> KN/m)
                            if (buffs[point].Dir > 3) // For moment oriented
                            {
                                record03.P1 /= 1000; //N-mm to KN-m
                                record03.P2 /= 1000; //N-mm to KN-m
                            }
                            break;
                        case 1: // Concentrated load/moment
                            record03.P1 /= 1000;
                            if (buffs[point].Dir > 3) record03.P1 /= 1000; //  N.mm to KN.m
                            break;
                    }
                    record03.PA /= 1000; // L1(LCM) for all cases
                    record03.PB /= 1000; // L2(CAL) for all cases
                    Tools.WriteObjectToFile(record03, X_declar.IR03Name);

                    //IXXX
                    if (buffs[point].Typ != 4)// Not for concentrated moments
                    {
                        // key packs beam and case as Num + 10000*Lca, so beam 12 in case 3 gives
                        // 30012; keys are unique only for beam numbers below 10000. pos is the
                        // number of IR03 records written before this one, which is why
                        // TotalBeamLoads is increased only afterwards. dir is 6*(Typ-1)+Dir, so
                        // type 2 with Dir 3 gives 9.
                        X_declar.CasIdx[buffs[point].Lca]++; //Number of beam loads per load case
                        ixxx.key = buffs[point].Num + 10000 * buffs[point].Lca;
                        ixxx.pos = (uint)X_declar.TotalBeamLoads;
                        ixxx.dir = (ushort)(6 * (buffs[point].Typ - 1) + buffs[point].Dir);
                        X_declar.SetTotalCurvLoads(X_declar.TotalCurvLoads + 1);    //Total number of new beam loads
                        Tools.WriteObjectToFile(ixxx, X_declar.IXXXName);
                    }

                    X_declar.SetTotalBeamLoads(X_declar.TotalBeamLoads + 1);    //Total number of same type beam loads
                }
            }
        }
        
        private void A_ConvertToLocal()
        {
            short i, Direction, dir;
            // Single throws unless exactly one beam carries the load's number.
            BEAM_REC member = Vign.BeamRoot.Single(beam => beam.IntNum.Equals(buffs[0].Num));
            float[] dircos = new float[10];

            X_calcul.BeamLocalSystem(member, ref dircos, Vign); // Dircos array adress

            for (i = 1; i <= 3; ++i)
            {
                buffs[i].Num = buffs[0].Num;
                buffs[i].Lca = buffs[0].Lca;
                buffs[i].Sys = 0;
                buffs[i].Typ = buffs[0].Typ;
                buffs[i].L1 = buffs[0].L1;
                buffs[i].L2 = buffs[0].L2;
                buffs[i].P1 = buffs[0].P1;
                buffs[i].P2 = buffs[0].P2;
                // Forces map to local directions 1 to 3 and moments to local 4 to 6, whichever
                // global axis the load used.
                if (buffs[0].Dir < 4)
                    buffs[i].Dir = i; // 1-Fx,2-Fy,3-Fz >> 1,2,3; >> 4-Mx,5-My,6-Mz >> 4,5,6
                else
                    buffs[i].Dir = (short)(3 + i);
            }
            // Local component i uses dircos[Direction + 3(i-1)], as filled by BeamLocalSystem. A
            // global Dir 2 or Dir 5 load uses dircos[2], [5] and [8].
            Direction = (short)buffs[0].Dir; // Global direction to point to local array
            if (Direction > 3) Direction -= 3; // 4,5,6 to 1,2,3
            for (i = 1; i <= 3; i++)
            { // Component in global direction
                dir = (short)(Direction + 3 * (i - 1));
                buffs[i].P1 = buffs[0].P1 * dircos[dir];
                buffs[i].P2 = buffs[0].P2 * dircos[dir];
            }
            // Actual forces applied
            if (buffs[0].Typ == 1 || buffs[0].Typ == 4) // 1-FC,4-MC
            {
                // Point types test only P1. Distributed loads count when |P1| + |P2| exceeds 1e-5.
                for (i = 1; i <= 3; i++)
                    if (Math.Abs(buffs[i].P1) > 0.00001)
                        buffs[i].Act = 1;
            }
            else
            {
                for (i = 1; i <= 3; i++) // For distributed loads
                    if (Math.Abs(buffs[i].P1) + Math.Abs(buffs[i].P2) > 0.00001)
                        buffs[i].Act = 1;
            }
        }
    }
}
