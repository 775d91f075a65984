/*
 * Adds self-weight distributed loads to the load cases and removes cases that hold no loads. When
 * a case is removed, its loads are deleted and the loads of every later case are renumbered. Both
 * public methods change the model given to the constructor and return it.
 */
using CS_Exports.Structures;

// ReSharper disable once CheckNamespace
namespace CS_Exports.Source_Files
{
    public class X_ploads
    {
        private VIGN_REC Vign;

        public X_ploads(VIGN_REC vignRec)
        {
            this.Vign = vignRec;
        }

        /// <summary>
        /// When NSelf equals NBeams, every beam numbered 1 to NBeams is loaded. Otherwise the list
        /// SelfW[1..NSelf] is read 1-based, so NSelf = 3 uses SelfW[1], SelfW[2] and SelfW[3].
        /// </summary>
        public VIGN_REC T_CreateSelfWeightLoads()
        {
            int i = 0;
            while (i < Vign.NLoCases)
            {
                if (Vign.LocArr[i].NSelf == 0)
                {
                }
                else
                {
                    if (Vign.LocArr[i].NSelf == Vign.NBeams)
                    {
                        for (int j = 1; j <= Vign.NBeams; j++)
                        {
                            AppendOneSW(i, j);  // ALL BEAMS
                        }
                    }
                    else
                    {
                        for (int j = 1; j <= Vign.LocArr[i].NSelf; j++)
                        {
                            AppendOneSW(i, Vign.LocArr[i].SelfW[j]);  // ONLY those in LIST
                        }
                    }
                }

                i++;
            }

            return Vign;
        }
        private void AppendOneSW(int LCase, int Beam)
        {
            BEAM_REC pB = X_malloc.T_GetBeam(Vign.BeamRoot, Beam);

            BEAML_REC pLD = new BEAML_REC();
            pLD.IntNum = ++Vign.NBLoads;
            // LodCas is given the 1-based case number i + 1 here, while NDist on the next lines is
            // indexed by the 0-based i.
            pLD.LodCas = LCase + 1;
            pLD.Type = X_input.DISTRIBUTED;
            pLD.System = 2;
            pLD.Dir = 2;
            pLD.Defin = 2;
            pLD.L1 = 0f;
            pLD.L2 = 1f;

            float PX = 0, PY = 0;
            // The two values filled in by T_LinearSelfWeight become P1 and P2.
            X_calcul.T_LinearSelfWeight(pB, ref PX, ref PY, ref this.Vign);

            pLD.P1 = PX;
            pLD.P2 = PY;
            pLD.Appl = 1;
            pLD.Bptr = pB;
            pLD.Pptr = null;
            Vign.BLoadRoot.Add(pLD);
            Vign.LocArr[LCase].NDist++;
        }

        public VIGN_REC T_RemoveEmptyLoadingCases()
        {
            // Going from the last case down means removing case j doesn't shift the cases still to
            // be checked. NSelf is part of the sum, so a case with a self-weight entry is never
            // removed.
            int j = Vign.NLoCases - 1;
            while (j >= 0)
            {
                short ncaze = (short)(Vign.LocArr[j].NDist + Vign.LocArr[j].NConc + Vign.LocArr[j].NTemp
                + Vign.LocArr[j].NJoin + Vign.LocArr[j].NDisp + Vign.LocArr[j].NSelf);
                if (ncaze == 0)
                {
                    // Loads carry 1-based case numbers, so index j is case j + 1. NLoCases is
                    // lowered here, not in T_RemoveLoadingCase.
                    T_RemoveLoadingCase(j + 1);
                    Vign.NLoCases--;  // remove active LOADING CASE
                }
                j--;
            }

            return Vign;
        }

        /// <summary>
        /// Deletes the case's loads and moves each later case's loads down by one. For example,
        /// removing case 2 of 4 turns case 3 loads into case 2 and case 4 loads into case 3. The
        /// LocArr entry goes last, and the LCEx entry too when bJobEAK is set, so both lists keep
        /// the same indices.
        /// </summary>
        private void T_RemoveLoadingCase(int LoadCase)
        {
            for (int i = Vign.NBLoads - 1; i >= 0; i--)
            {
                BEAML_REC pBL = Vign.BLoadRoot[i];
                if (pBL.LodCas == LoadCase)
                {
                    Vign = X_malloc.T_RemoveBeamLoad(Vign, pBL, i);
                    continue;
                }

                if (pBL.LodCas > LoadCase)
                {
                    pBL.LodCas--;
                    continue;
                }
            }

            for (int j = Vign.NNLoads - 1; j >= 0; j--)
            {
                NODEL_REC pNL = Vign.NLoadRoot[j];
                if (pNL.LodCas == LoadCase)
                {
                    Vign = X_malloc.T_RemoveNodeLoad(Vign, pNL, j);
                    continue;
                }

                if (pNL.LodCas > LoadCase)
                {
                    pNL.LodCas--;
                    continue;
                }
            }

            int nRemove = LoadCase - 1;
            Vign.LocArr.RemoveAt(nRemove);
            if (X_main.bJobEAK != (byte)0)
            {
                Vign.LCEx.RemoveAt(nRemove);
            }
        }
    }
}
