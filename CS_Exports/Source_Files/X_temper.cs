/*
 * Replaces each temperature load on a beam with concentrated end loads. These are an axial force
 * pair and a moment pair, built from the beam's material and section data.
 * T_CreateLoadsFromTemperature finds the temperature loads in the held VIGN_REC. For each one,
 * TemperatureConcentrated appends the new loads, and the record returned by
 * X_malloc.T_RemoveBeamLoad then replaces the held one. TemperatureConcentrated takes its values
 * from AnalyseTemperature, which reads E, alpha, area, inertia, height and fibre distance through
 * A_GetBeamAttributes. Vign is shared state changed by every step, so callers must use the
 * returned record.
 */
using System;

namespace CS_Exports.Source_Files
{
    public class X_temper
    {
        /// <summary>
        /// Changed in place by every method and replaced by the result of
        /// X_malloc.T_RemoveBeamLoad, so only the returned value reflects the work.
        /// </summary>
        private Structures.VIGN_REC Vign;

        public X_temper(Structures.VIGN_REC vignRec)
        {
            Vign = vignRec;
        }

        public Structures.VIGN_REC T_CreateLoadsFromTemperature()
        {

            // The start index is fixed once from the count before any loads are added, and the
            // loop runs downward. Concentrated loads appended during the loop sit above i, so they
            // are never revisited, and work at index i does not move the entries below it that are
            // still to be checked.
            for (int i = Vign.NBLoads - 1; i >= 0; i--)
            {
                var LBPtr = Vign.BLoadRoot[i];
                if (LBPtr.Type == X_input.TEMPERATURE)
                {
                    // The concentrated loads are built from LBPtr before the call that takes it
                    // and its index out of the record.
                    TemperatureConcentrated(LBPtr);
                    Vign = X_malloc.T_RemoveBeamLoad(Vign, LBPtr, i);
                }
            }
            return Vign;
        }

        private void TemperatureConcentrated(Structures.BEAML_REC LBeamPtr)
        {
            short i;
            // Only indices 1 to 4 are used, one slot each for start force, end force, start moment
            // and end moment; slot 0 stays unused.
            short[] Tdir = new short[5];
            float[] Tg = new float[5];
            float[] Td = new float[5];
            float F1 = 0.0f, F2 = 0.0f, M1 = 0.0f, M2 = 0.0f;

            Structures.BEAML_REC beamPtr = new Structures.BEAML_REC();

            // ANALYSE TEMPERATURE INTENSITY PROVIDED BY USER AS INPUT DATA :
            AnalyseTemperature(LBeamPtr, ref F1, ref F2, ref M1, ref M2);
            Tg[1] = F1;
            // Td holds relative positions along the beam, 0 for the start and 1 for the end; Defin
            // = 2 makes X_truloa multiply them by the beam length.
            Td[1] = 0.0f;
            Tdir[1] = 1;
            Tg[2] = F2;
            Td[2] = 1.0f;
            Tdir[2] = 1;
            Tg[3] = M1;
            Td[3] = 0.0f;
            Tdir[3] = 6;
            Tg[4] = M2;
            Td[4] = 1.0f;
            Tdir[4] = 6;

            for (i = 1; i <= 4; i++)
            {
                // Components below 0.001 in magnitude add no load, so a beam whose analysis
                // returns all zeros gets nothing new.
                if (System.Math.Abs(Tg[i]) < 0.001) continue;
                beamPtr = new Structures.BEAML_REC();
                // Each new load takes the next number from the shared count, which the caller's
                // loop does not re-read.
                beamPtr.IntNum = ++Vign.NBLoads;
                beamPtr.LodCas = LBeamPtr.LodCas;
                beamPtr.Type = 4; //CONCENTRATED LOAD Id
                beamPtr.System = 1;
                beamPtr.Defin = 2;
                beamPtr.Dir = Tdir[i];
                beamPtr.L1 = Td[i];
                beamPtr.P1 = Tg[i];
                beamPtr.L2 = 0;
                beamPtr.P2 = 0;
                beamPtr.Appl = 1; /* APPLIED */
                beamPtr.Bptr = LBeamPtr.Bptr;
                beamPtr.Pptr = null;

                // Load cases are numbered from 1, so case n updates LocArr[n - 1]; the
                // concentrated count stays in step with the loads added.
                Vign.LocArr[LBeamPtr.LodCas - 1].NConc++;

                Vign.BLoadRoot.Add(beamPtr);
            }
        }

        private void AnalyseTemperature(Structures.BEAML_REC LBeamPtr, ref float Fo1, ref float Fo2, ref float Mo1, ref float Mo2)
        {
            Structures.BEAM_REC BeamPtr;
            float Bh = 0.0f, BA = 0.0f, BIz = 0.0f, BE = 0.0f, Balpha = 0.0f, By1 = 0.0f, By2 = 0.0f;
            float dT, Dx, Dt, L;
            float Mg = 0.0f, Mi=0.0f, Fg=0.0f, Fi=0.0f;
           
            // Without a beam, or when the height is not positive, all four outputs stay 0 and
            // TemperatureConcentrated adds no loads.
            if (LBeamPtr.Bptr != null)
            {
                BeamPtr = LBeamPtr.Bptr;
                A_GetBeamAttributes(BeamPtr, ref Bh, ref BA, ref BIz, ref BE, ref Balpha, ref By1, ref By2);
                dT = LBeamPtr.P1;
                Dx = LBeamPtr.P2;
                
                // Section sizes are given in millimetres and are converted here to metres, square
                // metres and metres to the fourth power.
                Bh *= 0.001f;/*mm to metres*/
                By1 *= 0.001f;
                By2 *= 0.001f;/*mm to metres*/
                BA *= 0.000001f;/*mm2 to metres2*/
                BIz *= 0.000000000001f;/*mm4 to metres4*/
                BE *= 1000.0f;
                if (Bh > 0d)
                {
                    L = Dx - dT;
                    // Dt interpolates linearly over the height from P1 at one face to P2 at the
                    // other, evaluated at fibre distance By1. For example, P1 = 10, P2 = 30, By1 =
                    // 0.2 and Bh = 0.5 give L = 20 and Dt = 20 * 0.4 + 10 = 18.
                    Dt = ((L) * (By1) / Bh + dT);

                    // The end moments and end forces are equal and opposite, so each pair is
                    // self-balancing over the beam.
                    Mg = Balpha * BE * BIz * L/Bh;
                    Mi = -Mg;

                    Fg = -BE * BA * Balpha * Dt;
                    Fi = -Fg;
                }
            }
            Fo1 = Fg; Fo2 = Fi; Mo1 = Mg; Mo2 = Mi;
        }

        private void A_GetBeamAttributes(Structures.BEAM_REC BeamPtr, ref float Bh, ref float BA, ref float BIz, ref float BE, ref float Balpha, ref float By1, ref float By2)
        {
            int j, k;
            float BA1 = 0.0f, BIz1 = 0.0f, B11 = 0.0f, B12 = 0.0f, BA2 = 0.0f, BIz2 = 0.0f, B21 = 0.0f, B22 = 0.0f, ys = 0.0f;
            float ye = 0.0f;
            float[] PRS = new float[10]; /* dimensions de la section */

            j = BeamPtr.Section;
            k = BeamPtr.Material;
            BE = Vign.MatArr[k].E;
            Balpha = Vign.MatArr[k].Alpha;
            // A directly given section uses its stored height, area and inertia, with both fibre
            // distances at half the height.
            if (Vign.SecArr[j].Type == X_input.SECDIRECT)
            {
                Bh = Vign.SecArr[j].H;
                By1 = Vign.SecArr[j].H * 0.5f; By2 = By1;
                BA = Vign.SecArr[j].Ax;
                BIz = Vign.SecArr[j].Iz;
            }
            else
            {/* Preset section */
                // Only indices 1 to 7 are filled; they feed X_calcul.ComputePrsSection in the
                // argument order shown below.
                PRS[1] = Vign.SecArr[j].Prs.H1;
                PRS[2] = Vign.SecArr[j].Prs.H2;
                PRS[3] = Vign.SecArr[j].Prs.a;
                PRS[4] = Vign.SecArr[j].Prs.w1;
                PRS[5] = Vign.SecArr[j].Prs.w2;
                PRS[6] = Vign.SecArr[j].Prs.e1;
                PRS[7] = Vign.SecArr[j].Prs.e2;
            }
            if (Vign.SecArr[j].Prs != null)
            {
                /* 1 = I_BEAM, 2 = I_BEAM_WITH_VARIABLE_HEIGHT */
                if (Vign.SecArr[j].Prs.Type == 1)
                {/* CALCUL DES PROP section */
                    X_calcul.ComputePrsSection(1, PRS[1], PRS[2], PRS[4], PRS[5], PRS[6], PRS[7], PRS[3], ref BA, ref ys, ref BIz, ref By1, ref By2);
                    Bh = Vign.SecArr[j].Prs.H1;
                }

                if (Vign.SecArr[j].Prs.Type == 2)
                {
                    // A variable-height section is evaluated once at height H1 and once at H2, and
                    // each property is the mean of the two. For example, H1 = 400 and H2 = 600
                    // give Bh = 500.
                    PRS[1] = Vign.SecArr[j].Prs.H1;
                    X_calcul.ComputePrsSection(1, PRS[1], PRS[2], PRS[4],
                       PRS[5], PRS[6], PRS[7], PRS[3], ref BA1, ref ys, ref BIz1, ref B11, ref B12);
                    PRS[1] = Vign.SecArr[j].Prs.H2;
                    X_calcul.ComputePrsSection(1, PRS[1], PRS[2], PRS[4],
                       PRS[5], PRS[6], PRS[7], PRS[3], ref BA2, ref ye, ref BIz2, ref B21, ref B22);
                    BA = (BA1 + BA2) * 0.5f;
                    BIz = (BIz1 + BIz2) * 0.5f;
                    By1 = (B11 + B21) * 0.5f; By2 = (B12 + B22) * 0.5f;
                    Bh = (Vign.SecArr[j].Prs.H1 + Vign.SecArr[j].Prs.H2) * 0.5f;
                }
            }
        }

    }
}
