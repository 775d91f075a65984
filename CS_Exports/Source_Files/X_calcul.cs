/*
 * Computes beam section properties, self-weight end loads and beam local axes from the section,
 * material and node data held in a VIGN_REC. ComputePrsSection and T_ComputeSurfaces both treat a
 * section as three stacked rectangles: e1 by w1 at one face, e2 by w2 at the other, and a middle
 * part of width a over the remaining height. T_LinearSelfWeight turns those areas into load
 * intensities, and BeamLocalSystem passes node coordinates and a rotation to E_LocSys. Results are
 * returned through ref parameters.
 */
using System;

using CS_Exports.Structures;
using CS_Exports.Source_Files;


namespace CS_Exports.Source_Files
{
    public class X_calcul
    {
        /// <summary>
        /// Fills the area, inertias and centroid distances for the section of height H1 and returns
        /// 1, or returns 0 when the area is not positive. For PrsTyp 2 it sets only A and checks
        /// the H2 area, leaving Iy, Iz, Yb and Yu untouched. Example: H1=1, e1=e2=0.1, w1=w2=0.5
        /// and a=0.2 give A1=0.16, W1=W2=0.05 and A=0.26; the first moment is 0.13, so Yb=Yu=0.5,
        /// as expected for a symmetric section.
        /// </summary>
        public static short ComputePrsSection(short PrsTyp, float H1, float H2, float w1, float w2, float e1 , float e2, float a , 
            ref float A, ref float Iy, ref float Iz, ref float Yb, ref float Yu)
        {
            float A1, A2, hl, Yt, Yt1, Yt2, Yt3;
            float W1, W2;

            A1 = a * (H1 - e1 - e2);
            W1 = e1 * w1;
            W2 = e2 * w2;

            A = A1 + W1 + W2;
            if (A <= 0)
                return 0;

            // if it's H section
            if (PrsTyp == 2)
            {
                A2 = a * (H2 - e1 - e2);
                // The H2 area fails only when it is negative, so zero is accepted here, whereas
                // the H1 area must be positive.
                if (A2 + W1 + W2 < 0)
                    return 0;

                return 1; // nothing to compute from h
            }

            // First moment about the e1 face: the e1 rectangle's centroid lies at e1/2, the e2
            // rectangle's at H1 - e2/2, and the middle part's at e1 plus half its height.
            Yt1 = W2 * (H1 - e2 / 2) + W1 * (e1 / 2) + A1 * ((H1 + e1 - e2) / 2);
            Yt = Yt1 / (A1 + W1 + W2);

            // distances from the centroid to the extreme fibres
            Yb = Yt;
            Yu = H1 - Yt;

            // moments of inertia of the subsurfaces about the centroid
            hl = H1 - Yb;
            // hl is the distance from the centroid to the e2 face. Each term is a rectangle's area
            // times its squared offset from the centroid, and the /12 term adds each rectangle's
            // own inertia, giving Iz by the parallel axis theorem.
            Yt1 = W2 * (hl - e2 / 2) * (hl - e2 / 2);
            Yt2 = A1 * (hl - e2 - (H1 - e1 - e2) / 2) * (hl - e2 - (H1 - e1 - e2) / 2);
            Yt3 = W1 * (hl - e2 - (H1 - e1 - e2) - e1 / 2) * (hl - e2 - (H1 - e1 - e2) - e1 / 2);
            Iz = Yt1 + Yt2 + Yt3 + (W2 * e2 * e2 + A1 * (H1 - e1 - e2) * (H1 - e1 - e2) + W1 * e1 * e1) / 12;

            // Iy sums each rectangle's own inertia (width cubed times thickness over 12) with no
            // offset terms, so the three rectangles are treated as centred on a common line.
            Yt1 = (float)(e2 * w2 * w2 * w2) / 12;
            Yt2 = (float)(e1 * w1 * w1 * w1) / 12;
            Yt3 = (float)((H1 - e1 - e2) * a * a * a) / 12;
            Iy = Yt1 + Yt2 + Yt3;

            return 1;
        }

        /// <summary>
        /// Returns the self-weight intensities at the two beam ends as area × Rho × 9810 × 1e-6,
        /// negated. Example: area 0.26 and Rho 2500 give 650 × 9810 = 6376500, which times 1e-6
        /// gives -6.3765 at both ends of a SECDIRECT section.
        /// </summary>
        public static void T_LinearSelfWeight(BEAM_REC BeamPtr, ref float w1, ref float w2, ref VIGN_REC Vign)
        {
            float No, a, b;
            float A1 = 0, A2 = 0;
            int sidx, midx;

            midx = BeamPtr.Material;
            sidx = BeamPtr.Section;
            No = Vign.MatArr[midx].Rho;

            // A direct section has a single area Ax, so both ends get the same load.
            if (Vign.SecArr[sidx].Type == X_input.SECDIRECT)
            {
                A1 = Vign.SecArr[sidx].Ax;

                a = A1 * No * 9810.0f;      //    kg  * m/s2 /m3 
                a = (float)-(a * 1e-6);

                b = a;
            }
            else
            {
                // A1 and A2 start at 0, so if T_ComputeSurfaces returns early because Prs is
                // missing, both loads come out as zero.
                T_ComputeSurfaces(sidx, ref A1, ref A2, Vign);

                a = (A1 * No * 9810.0f);    //    kg  * m/s2 /m3 
                b = (A2 * No * 9810.0f);  //    kg  * m/s2 /m3 

                a = (float)-(a * 1e-6);
                b = (float)-(b * 1e-6);

            }

            w1 = a;
            w2 = b;
        }

        /// <summary>
        /// Computes the section area at heights H1 and H2 with the same three-rectangle formula as
        /// ComputePrsSection. For direct sections or a null Prs it returns early, leaving A1 and A2
        /// as the caller passed them.
        /// </summary>
        public static void T_ComputeSurfaces(int Sec, ref float A1, ref float A2, VIGN_REC Vign)
        {
            float H1, H2, e1, e2, w1, w2, a;
            if (Vign.SecArr[Sec].Type == X_input.SECDIRECT)
                return;
            if (Vign.SecArr[Sec].Prs == null)
                return;

            H1 = Vign.SecArr[Sec].Prs.H1;
            H2 = Vign.SecArr[Sec].Prs.H2;
            w1 = Vign.SecArr[Sec].Prs.w1;
            w2 = Vign.SecArr[Sec].Prs.w2;
            e1 = Vign.SecArr[Sec].Prs.e1;
            e2 = Vign.SecArr[Sec].Prs.e2;
            a = Vign.SecArr[Sec].Prs.a;

            A1 = w1 * e1 + w2 * e2 + (H1 - e1 - e2) * a;
            A2 = w1 * e1 + w2 * e2 + (H2 - e1 - e2) * a;
        }

        /// <summary>
        /// Writes the beam's local axes into Uv, which needs at least ten elements because indices
        /// 1 to 9 are used. The rotation is the beam's Beta plus the section's bint whenever the
        /// section Code is non-zero.
        /// </summary>
        public static void BeamLocalSystem(BEAM_REC BeamPtr, ref float[] Uv, VIGN_REC Vign)
        {
            int sidx;
            float[] Ble = new float[10];
            float
                XP, YP, ZP,
                XK, YK, ZK,
                FAC,
                BETA;

            XP = BeamPtr.Nptr1.x;
            YP = BeamPtr.Nptr1.y;
            ZP = BeamPtr.Nptr1.z;
            XK = BeamPtr.Nptr2.x;
            YK = BeamPtr.Nptr2.y;
            ZK = BeamPtr.Nptr2.z;
            BETA = BeamPtr.Beta;

            sidx = Vign.SecArr[BeamPtr.Section].Code;
            if (sidx != 0)		// for 1d sections
            {
                BETA += Vign.SecArr[BeamPtr.Section].bint;
            }

            // With FAC 0, every point E_LocSys writes to Ble equals the beam midpoint; Ble is
            // local and is discarded, so only Uv reaches the caller.
            FAC = 0.0f;

            E_LocSys(XP, YP, ZP, XK, YK, ZK, ref Ble, ref Uv, FAC, BETA);
            return;

        }

        /// <summary>
        /// Writes the unit local x axis along the beam to SUV[1..3], local y to SUV[4..6] and local
        /// z to SUV[7..9]; BLS then holds the midpoint offset by FAC along each axis. Example: a
        /// beam along global X gives x=(1,0,0), y=(0,1,0) and z=(0,0,1).
        /// </summary>
        private static void E_LocSys(float XINTS, float YINTS,
                        float ZINTS, float XINTE,
                        float YINTE, float ZINTE,
                        ref float[] BLS, ref float[] SUV,
                        float FAC, float BETA)

        {
            float TOL = (float)0.00001;
            float A, B, C, D, E, F, G, H, I;
            float SYL;
            float DX, DY, DZ;

            DX = XINTE - XINTS;
            DY = YINTE - YINTS;
            DZ = ZINTE - ZINTS;
            // The two end points must not coincide, because the direction is divided by this
            // length.
            SYL = (float)Math.Sqrt((DX * DX) + (DY * DY) + (DZ * DZ));
            A = DX / SYL;
            B = DY / SYL;
            C = DZ / SYL;
            // A beam within 1e-5 of parallel to global Y has no usable horizontal reference, so
            // fixed axes are used instead: y=(-B,0,0) and z=(0,0,1).
            if (Math.Abs(Math.Abs(B) - 1.0f) < TOL)
            {
                D = -B;
                E = 0;
                F = 0;
                G = 0;
                H = 0;
                I = 1;
            }
            else
            {
                // Otherwise z is horizontal and perpendicular to the beam, (-C,0,A)/SQ, and y = z
                // × x lies in the vertical plane through the beam; E simplifies to SQ.
                float H1 = (A * A) + (C * C);
                float SQ = (float)Math.Sqrt(H1);
                D = -A * B / SQ;
                E = H1 / SQ;
                F = -B * C / SQ;
                G = -C / SQ;
                H = 0;
                I = A / SQ;
            }
            SUV[1] = A;
            SUV[2] = B;
            SUV[3] = C;
            SUV[4] = D;
            SUV[5] = E;
            SUV[6] = F;
            SUV[7] = G;
            SUV[8] = H;
            SUV[9] = I;
            // Rotations larger than 1e-6 turn y and z about the beam axis by BETA: y' = y·cos +
            // z·sin and z' = z·cos − y·sin.
            if (Math.Abs(BETA) > 0.000001)
            {
                float CB = (float)Math.Cos(BETA);
                float SB = (float)Math.Sin(BETA);
                SUV[4] = D * CB + G * SB;
                SUV[5] = E * CB + H * SB;
                SUV[6] = F * CB + I * SB;
                SUV[7] = G * CB - D * SB;
                SUV[8] = H * CB - E * SB;
                SUV[9] = I * CB - F * SB;
            }

            DX = (XINTS + XINTE) * 0.5f;
            DY = (YINTS + YINTE) * 0.5f;
            DZ = (ZINTS + ZINTE) * 0.5f;

            BLS[1] = DX + SUV[1] * FAC;
            BLS[2] = DY + SUV[2] * FAC;
            BLS[3] = DZ + SUV[3] * FAC;
            BLS[4] = DX + SUV[4] * FAC;
            BLS[5] = DY + SUV[5] * FAC;
            BLS[6] = DZ + SUV[6] * FAC;
            BLS[7] = DX + SUV[7] * FAC;
            BLS[8] = DY + SUV[8] * FAC;
            BLS[9] = DZ + SUV[9] * FAC;
        }
    }
}
