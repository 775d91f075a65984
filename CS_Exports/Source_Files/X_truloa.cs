/*
 * Turns every beam load in the held VIGN_REC into equivalent nodal loads at the beam's two end
 * nodes. For each load, X_calcul.BeamLocalSystem fills Uv with the beam's local axes.
 * A_SimpleMemberLoad then copies the load into buffs[0], turning relative positions into lengths
 * and resolving gravitational loads. ProduceLocalLoads splits a global load into local components
 * in buffs[1..3] and gets fixed-end forces and moments from LocalDistributedToJoint.
 * LocalJointToGlobal rotates these back to global axes and appends NODEL_REC entries. Both buffs
 * and Uv are overwritten for each load, so the three steps must run in that order for the same
 * load.
 */
using System;
using System.Linq;
using CS_Exports.Structures;

namespace CS_Exports.Source_Files
{
    public class X_truloa
    {
        private Structures.VIGN_REC Vign;
        /// <summary>
        /// Slot 0 holds the load as given; slots 1 to 3 hold its components along local axes 1 to 3
        /// after conversion.
        /// </summary>
        LBuff[] buffs = new LBuff[4];
        /// <summary>
        /// Indices 1 to 9 hold three unit vectors in global coordinates: 1 to 3 for local x, 4 to 6
        /// for local y, and 7 to 9 for local z, as LocalToGlobal reads them.
        /// </summary>
        private float[] Uv = new float[10];

        public X_truloa(Structures.VIGN_REC vignRec)
        {
            Vign = vignRec;

            for (int i = 0; i <= 3; i++)
            {
                buffs[i] = new LBuff();
            }
        }

        public Structures.VIGN_REC ConvertBeamLoadsToNodal()
        {
            /* Convert beam loads to equivalent nodal loads */
            foreach (var LBPtr in Vign.BLoadRoot)
            {
                // Uv must describe this load's beam before CovertToLocal and LocalToGlobal read
                // it.
                X_calcul.BeamLocalSystem(LBPtr.Bptr, ref Uv, Vign);
                A_SimpleMemberLoad(LBPtr);
                ProduceLocalLoads(LBPtr);
            }
            return Vign;
        }

        private void A_SimpleMemberLoad(Structures.BEAML_REC LoadPtr)
        {
            float Lng, Lxy, Lxz, Lyz;
            float x1, y1, z1, x2, y2, z2;

            x1 = LoadPtr.Bptr.Nptr1.x;
            y1 = LoadPtr.Bptr.Nptr1.y;
            z1 = LoadPtr.Bptr.Nptr1.z;
            x2 = LoadPtr.Bptr.Nptr2.x;
            y2 = LoadPtr.Bptr.Nptr2.y;
            z2 = LoadPtr.Bptr.Nptr2.z;

            // If the beam has an eccentricity record, its end offsets move the end coordinates
            // before the length is measured.
            var strEccIndex = GetStructEccByBeamNum(LoadPtr.Bptr.IntNum, Vign);
            if (strEccIndex >= 0)
            {
                var strEccRec = Vign.StructEccArr[strEccIndex];
                x1 += strEccRec.SE_Start.x;
                y1 += strEccRec.SE_Start.y;
                z1 += strEccRec.SE_Start.z;
                x2 += strEccRec.SE_End.x;
                y2 += strEccRec.SE_End.y;
                z2 += strEccRec.SE_End.z;
            }

            // These three values are the absolute coordinate differences along x, y and z, in that
            // order, and Lng is the resulting beam length.
            Lxy = (float)System.Math.Abs(x1 - x2);
            Lxz = (float)System.Math.Abs(y1 - y2);
            Lyz = (float)System.Math.Abs(z1 - z2);
            Lng = (float)System.Math.Sqrt(Lxy * Lxy + Lxz * Lxz + Lyz * Lyz);

            buffs[0].Num = LoadPtr.Bptr.IntNum;
            buffs[0].Lca = LoadPtr.LodCas;
            buffs[0].Dir = LoadPtr.Dir;
            buffs[0].Typ = LoadPtr.Type;
            buffs[0].L1 = LoadPtr.L1;
            buffs[0].L2 = LoadPtr.L2;
            buffs[0].P1 = LoadPtr.P1;
            buffs[0].P2 = LoadPtr.P2;
            // Defin = 2 means positions are fractions of the length, so 0.5 on a 4 m beam becomes
            // 2.
            if (LoadPtr.Defin == 2)
            {
                buffs[0].L1 *= Lng;
                buffs[0].L2 *= Lng;
            }

            // Types 1 and 4 use only one position and intensity, so the second pair is cleared.
            switch (LoadPtr.Type)
            {
                case 1:
                case 4:
                    buffs[0].L2 = 0;
                    buffs[0].P2 = 0;
                    break;
            }

            /* Local/global conversion */
            if (LoadPtr.System == 3)
            {/* gravitational */
                // A gravitational intensity is scaled by the share of the length lying across
                // direction Dir. For example, with Dir 3, a beam with x difference 3, z difference
                // 4 and length 5 gives a factor of 3/5 = 0.6.
                buffs[0].Sys = 1;/* Convert to global */
                switch (LoadPtr.Dir)
                {
                    case 1:
                        buffs[0].P1 = LoadPtr.P1 * ((float)System.Math.Sqrt(Lxz * Lxz + Lyz * Lyz) / Lng);
                        buffs[0].P2 = LoadPtr.P2 * ((float)System.Math.Sqrt(Lxz * Lxz + Lyz * Lyz) / Lng);
                        break;
                    case 2:
                        buffs[0].P1 = LoadPtr.P1 * ((float)System.Math.Sqrt(Lxy * Lxy + Lyz * Lyz) / Lng);
                        buffs[0].P2 = LoadPtr.P2 * ((float)System.Math.Sqrt(Lxy * Lxy + Lyz * Lyz) / Lng);
                        break;
                    case 3:
                        buffs[0].P1 = LoadPtr.P1 * ((float)System.Math.Sqrt(Lxy * Lxy + Lxz * Lxz) / Lng);
                        buffs[0].P2 = LoadPtr.P2 * ((float)System.Math.Sqrt(Lxy * Lxy + Lxz * Lxz) / Lng);
                        break;
                }
            }
            else
            {
                // System 1 becomes Sys 0, which ProduceLocalLoads uses directly as local; other
                // systems become global values that are resolved onto local axes.
                buffs[0].Sys = (short)(LoadPtr.System - 1);
            }
        }

        private int GetStructEccByBeamNum(int num, Structures.VIGN_REC Vign)
        {
            // Returns the list index of the beam's eccentricity record or -1; SingleOrDefault
            // throws if more than one record matches the beam number.
            var element = Vign.StructEccArr.SingleOrDefault(e => e.pBeam.Equals(num));
            if (element != null)
            {
                return Vign.StructEccArr.IndexOf(element);
            }
            return -1;
        }


        private void ProduceLocalLoads(Structures.BEAML_REC BeamLoadPtr)
        {
            short k;
            double[] J = new double[13];


            // The flags persist between loads, so they are cleared first; afterwards only slot 0
            // (local input) or the nonzero slots from CovertToLocal are processed.
            for (k = 0; k <= 3; k++)
            {
                buffs[k].Act = 0;
            }
            if (buffs[0].Sys == 0)
                buffs[0].Act = 1;
            else
                CovertToLocal();
            for (k = 0; k <= 3; k++)
            {
                if (buffs[k].Act != 0)
                {
                    // J uses indices 1 to 6 for the start node and 7 to 12 for the end node,
                    // forces first and then moments; each call rewrites all twelve.
                    LocalDistributedToJoint(buffs[k].Dir, BeamLoadPtr.Bptr.Len, buffs[k].L1, buffs[k].P1,
                       buffs[k].L2, buffs[k].P2, ref J);
                    LocalJointToGlobal(J, BeamLoadPtr);
                }
            }
        }

        private void CovertToLocal()
        {
            short j;
            short k;
            for (j = 1; j <= 3; j++)
            {
                buffs[j].Num = buffs[0].Num;
                buffs[j].Lca = buffs[0].Lca;
                buffs[j].Sys = 0;
                buffs[j].Typ = buffs[0].Typ;
                buffs[j].L1 = buffs[0].L1;
                buffs[j].L2 = buffs[0].L2;
                buffs[j].P1 = buffs[0].P1;
                buffs[j].P2 = buffs[0].P2;
                // Force directions map to local axes 1 to 3, and directions from 4 upward map to 4
                // to 6.
                if (buffs[0].Dir < 4) buffs[j].Dir = j; else buffs[j].Dir = 3 + j;
            }
            short d = (short)buffs[0].Dir;
            if (d > 3) d = (short)(d - 3);
            for (j = 1; j <= 3; j++)
            {
                // Local component j of global direction d is Uv[d + 3(j - 1)]. For example, a
                // global y load (d = 2) gets Uv[2], Uv[5] and Uv[8], the y parts of the three
                // local axes.
                k = (short)(d + 3 * (j - 1));
                buffs[j].P1 = buffs[0].P1 * Uv[k];
                buffs[j].P2 = buffs[0].P2 * Uv[k];
            }
            for (j = 1; j <= 3; j++)
            {
                // A component is skipped when both end intensities are near zero.
                if (System.Math.Abs(buffs[j].P1) + System.Math.Abs(buffs[j].P2) > 1.0E-5) buffs[j].Act = 1;
            }
        }

        private void LocalDistributedToJoint(int DIR, float PL, double L1, double P1, double L2, double P2, ref double[] J)
        {
            short i;
            double[] F = new double[13];

            for (int j = 0; j < F.Length; j++)
                F[j] = 0;

            double P, A, B, P1P, FI, FJ, MI, MJ, PP;

            // Axial share of a trapezoidal load from A to B. For example, a uniform intensity of 2
            // over the whole of a 6 m beam gives F[1] = 6 * (24 + 12) / 36 = 6, and F[7] = 12 - 6
            // = 6.
            if (DIR == 1)
            {
                A = L1; /* Load length from left end of element */
                B = L2; /* Load extension from left end of element */
                P = P1; /* Load intensity at A */
                P1P = P2; /* Load intesity at B */
                PP = B - A; /* Actual load length */
                F[1] = (float)(PP * ((P * (3 * PL - 2 * A - B) + P1P * (3 * PL - A - 2 * B)) / PL / 6.0));
                F[7] = (float)(PP * (P + P1P) / 2 - F[1]);
            }

            if (DIR == 2)
            {
                A = L1; /* Load length from left end of element */
                B = L2; /* Load extension from left end of element */
                P = P1; /* Load intensity at A */
                P1P = P2; /* Load intesity at B */

                // A load along local y gives shears in slots 2 and 8 and moments about local z in
                // slots 6 and 12.
                EQFLFF(PL, P, A, P1P, B, out FI, out FJ, out MI, out MJ);
                F[2] = FI;
                F[8] = FJ;
                F[6] = MI;
                F[12] = MJ;
            }

            if (DIR == 3)
            {
                A = L1; /* Load length from left end of element */
                B = L2; /* Load extension from left end of element */
                P = P1; /* Load intensity at A */
                P1P = P2; /* Load intesity at B */
                EQFLFF(PL, P, A, P1P, B, out FI, out FJ, out MI, out MJ);
                F[3] = FI;
                F[9] = FJ;
                F[5] = MI;
                F[11] = MJ;
                // A load along local z gives moments about local y, whose sign is opposite to the
                // y-load case.
                F[5] = -F[5];
                F[11] = -F[11];
            }

            // Values of 1e-6 or less become exactly 0.
            for (i = 1; i <= 12; i++)
            {
                if (System.Math.Abs(F[i]) > 0.000001)
                    J[i] = F[i];
                else
                    J[i] = 0;
            }
        }

        /// <summary>
        /// Gives fixed-end shears and moments for a load varying linearly from P1 at PA to P2 at
        /// PB. For example, a uniform load q over the full span L gives M1P = -qL²/24 and M2P =
        /// qL²/24, hence end moments +qL²/12 and -qL²/12 and shears of qL/2 at each end.
        /// </summary>
        private void EQFLFF(double PL, double P1, double PA, double P2, double PB, out double F1, out double F2, out double M1, out double M2)
        {
            /*
P1 Load intensity at start of loading
P2 Load intensity at end of loading
PA Start point of loading, length from A
PB End point of loading, length from A
*/
            double M1q, M2q, fi, fj;
            double LA = PL - PA;
            double P1P2 = P1 + P2;
            double PL2 = PL * PL;
            double BMA = PB - PA;
            double BMA2 = BMA * BMA;
            double BMA3 = BMA2 * BMA;
            double BML = PL - PB;
            double BAB = PL + PB;
            BAB = BML * BAB;
            double BML2 = BML * BML;
            double BML3 = BML2 * BML;
            double M1P = -BMA * (P1 * (20.0 * BMA * PL2 - 60.0 * BML2 * BMA + 30.0 * BML * PL2
                  - 30.0 * BML3 + 33.0 * BMA3 - 45.0 * LA * BMA2) + P2 * (10.0 * BMA * PL2
                  - 30.0 * BML2 * BMA + 30.0 * BML * PL2 - 30.0 * BML3 + 12.0 * BMA3 - 15.0 * LA * BMA2))
                  / PL2 / 360.0;
            double M2P = BMA * ((P1 * (40.0 * BMA * PL2 - 30.0 * BAB * (PB - 2.0 * PA)
                    - 3.0 * BMA2 * (11.0 * PB + 4.0 * PA))
                  + P2 * (20.0 * BMA * PL2 + 30.0 * PA * BAB
                   - 3.0 * BMA2 * (PA + 4.0 * PB)))
                  / PL2 / 360.0);
            M1q = -(M1P * 4.0 + M2P * 2.0);
            M2q = -(M2P * 4.0 + M1P * 2.0);
            // The start shear comes from moment balance about the far end, and the end shear is
            // the total load minus the start shear.
            fi = (M1q + M2q) / PL
              + BMA * ((2.0 * P1 + P2) * BMA / 3.0 + BML * P1P2) / PL / 2.0;
            fj = BMA * P1P2 / 2.0 - fi;
            F1 = fi;
            F2 = fj;
            M1 = M1q;
            M2 = M2q;
        }


        private void LocalJointToGlobal(double[] F, Structures.BEAML_REC BeamLoadPtr)
        {
            double Xloc, Yloc, Zloc;
            short i;
            double[] JI = new double[7];
            double[] JJ = new double[7];
            Structures.NODEL_REC NodelPtr;
            for (int j = 0; j < JI.Length; j++)
            {
                JI[j] = 0;
            }
            for (int j = 0; j < JJ.Length; j++)
            {
                JJ[j] = 0;
            }
            JI[0] = 0;
            JJ[0] = 0;
            // Each set of three values, forces or moments at either end, is rotated separately
            // with the same axes.
            LocalToGlobal(Uv, F[1], F[2], F[3], out Xloc, out Yloc, out Zloc);

            JI[1] = Xloc;
            JI[2] = Yloc;
            JI[3] = Zloc;
            LocalToGlobal(Uv, F[4], F[5], F[6], out Xloc, out Yloc, out Zloc);
            JI[4] = Xloc;
            JI[5] = Yloc;
            JI[6] = Zloc;

            LocalToGlobal(Uv, F[7], F[8], F[9], out Xloc, out Yloc, out Zloc);
            JJ[1] = Xloc;
            JJ[2] = Yloc;
            JJ[3] = Zloc;
            LocalToGlobal(Uv, F[10], F[11], F[12], out Xloc, out Yloc, out Zloc);
            JJ[4] = Xloc;
            JJ[5] = Yloc;
            JJ[6] = Zloc;
            for (i = 1; i <= 6; i++)
            {
                // Slot 0 of each array collects the sum of absolute values and is used only to
                // decide whether that end gets a nodal load.
                JI[0] = JI[0] + System.Math.Abs(JI[i]);
                JJ[0] = JJ[0] + System.Math.Abs(JJ[i]);
            }

            // Each end with a nonzero result adds a type 5 nodal load to the end node and bumps
            // the case's joint count. One beam load can therefore add up to six entries, two per
            // active component.
            if (System.Math.Abs(JI[0]) > 0.000001)
            {
                NodelPtr = new Structures.NODEL_REC();
                NodelPtr.IntNum = ++Vign.NNLoads;
                NodelPtr.LodCas = BeamLoadPtr.LodCas;
                NodelPtr.Type = 5;
                for (i = 1; i <= 6; i++)
                    NodelPtr.Data[i] = (float)JI[i];
                NodelPtr.Nptr = BeamLoadPtr.Bptr.Nptr1;
                Vign.LocArr[BeamLoadPtr.LodCas - 1].NJoin++;
                Vign.NLoadRoot.Add(NodelPtr);
            }
            if (System.Math.Abs(JJ[0]) > 0.000001)
            {
                NodelPtr = new Structures.NODEL_REC();
                NodelPtr.IntNum = ++Vign.NNLoads;
                NodelPtr.LodCas = BeamLoadPtr.LodCas;
                NodelPtr.Type = 5;
                for (i = 1; i <= 6; i++)
                    NodelPtr.Data[i] = (float)JJ[i];
                NodelPtr.Nptr = BeamLoadPtr.Bptr.Nptr2;
                Vign.LocArr[BeamLoadPtr.LodCas - 1].NJoin++;
                Vign.NLoadRoot.Add(NodelPtr);
            }
        }


        /// <summary>
        /// Multiplies the local vector by the columns of Uv, giving its components in global x, y
        /// and z.
        /// </summary>
        private void LocalToGlobal(float[] uv, double xl, double yl, double zl, out double x, out double y, out double z)
        {
            x = xl * uv[1] + yl * uv[4] + zl * uv[7];
            y = xl * uv[2] + yl * uv[5] + zl * uv[8];
            z = xl * uv[3] + yl * uv[6] + zl * uv[9];
        }

    }
}
