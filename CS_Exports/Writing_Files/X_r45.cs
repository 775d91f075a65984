/*
 * Writes the IR04 nodal-load file and the IR05 imposed-displacement file with one shared layout.
 * First comes a header record holding the number of load cases that carry the load type, with its
 * filler padded with spaces. Unless that number is 0, it is followed by one IR04B per such load
 * case, giving the 1-based case number and load count. Then come the IR04C records of every case,
 * in case order. Nodal loads use type 5 and the NJoin count; displacements use type 6 and NDisp.
 */
using System;
using System.Linq;
using CS_Exports.Source_Files;
using CS_Exports.Structures;

namespace CS_Exports.Writing_Files
{
    public class X_r45
    {
        private VIGN_REC Vign;
        private IR04A_REC ir04a;
        private IR04B_REC ir04b;

        public X_r45(VIGN_REC vignRec)
        {
            Vign = vignRec;
            ir04a = new IR04A_REC();
            ir04b = new IR04B_REC();
        }

        public void A_Write_IR04()
        {
            Tools.CreateFile(X_declar.IR04Name);
            A_WriteNodalLoads();
        }

        private void A_WriteNodalLoads()
        {
            // These locals hide the fields, so IR04 output uses fresh records while IR05 reuses
            // the fields.
            IR04A_REC ir04a = new IR04A_REC();
            IR04B_REC ir04b = new IR04B_REC();
            int nLCWithNodalLoads = A_LoadingCasesWithType(5);
            ir04a.NUML = nLCWithNodalLoads;
            for (int i = 0; i < ir04a.filler.Length; i++)
            {
                ir04a.filler[i] = Convert.ToChar(32);
            }
            Tools.WriteObjectToFile(ir04a, X_declar.IR04Name);
            // When no case holds the type, the file ends after the header.
            if (nLCWithNodalLoads == 0)
            {
                return;
            }
            // All count records are written in this first pass and the load records in the second,
            // so the file is grouped by record kind.
            for (int j = 0; j < Vign.NLoCases; j++)
            {
                if (Vign.LocArr[j].NJoin == 0)
                {
                    continue;
                }
                ir04b.LNC = j + 1;
                ir04b.NC = Vign.LocArr[j].NJoin;
                Tools.WriteObjectToFile(ir04b, X_declar.IR04Name);
            }
            for (int j = 0; j < Vign.NLoCases; j++)
            {
                if (Vign.LocArr[j].NJoin <= 0)
                {
                    continue;
                }
                A_WriteLCNodals(j + 1, 5, X_declar.IR04Name);
            }
        }

        /// <summary>
        /// Counts load cases whose counter for LoType is positive: 1 reads NConc, 2 NDist, 4 NTemp,
        /// 5 NJoin and 6 NDisp; any other code yields 0.
        /// </summary>
        private int A_LoadingCasesWithType(short LoType)
        {
            int LCWithLoad;
            int Count = 0;
            for (LCWithLoad = 0; LCWithLoad < Vign.NLoCases; LCWithLoad++)
            {
                switch (LoType)
                {
                    case 2:
                        if (Vign.LocArr[LCWithLoad].NDist > 0) Count++;
                        break;

                    case 1:
                        if (Vign.LocArr[LCWithLoad].NConc > 0) Count++;
                        break;

                    case 4:
                        if (Vign.LocArr[LCWithLoad].NTemp > 0) Count++;
                        break;

                    case 5:
                        if (Vign.LocArr[LCWithLoad].NJoin > 0) Count++;
                        break;

                    case 6:
                        if (Vign.LocArr[LCWithLoad].NDisp > 0) Count++;
                        break;

                    default:
                        break;
                }
            }
            return Count;
        }

        public void A_Write_IR05()
        {
            Tools.CreateFile(X_declar.IR05Name);
            A_WriteDisplacementLoads();
        }

        private void A_WriteDisplacementLoads()
        {
            int nLCWithNodalLoads = A_LoadingCasesWithType(6);
            ir04a.NUML = nLCWithNodalLoads;
            for (int i = 0; i < ir04a.filler.Length; i++)
            {
                ir04a.filler[i] = Convert.ToChar(32);
            }
            Tools.WriteObjectToFile(ir04a, X_declar.IR05Name);
            if (nLCWithNodalLoads == 0)
            {
                return;
            }
            for (int j = 0; j < Vign.NLoCases; j++)
            {
                if (Vign.LocArr[j].NDisp == 0)
                {
                    continue;
                }
                ir04b.LNC = j + 1;
                ir04b.NC = Vign.LocArr[j].NDisp;
                Tools.WriteObjectToFile(ir04b, X_declar.IR05Name);
            }
            for (int j = 0; j < Vign.NLoCases; j++)
            {
                if (Vign.LocArr[j].NDisp <= 0)
                {
                    continue;
                }
                A_WriteLCNodals(j + 1, 6, X_declar.IR05Name);
            }
        }

        private void A_WriteLCNodals(int LoCase, short LoType, string path)
        {
            IR04C_REC ir04c = new IR04C_REC();

            // Matches both load type and 1-based case number, so loads keep their NLoadRoot order
            // within a case.
            var loads = Vign.NLoadRoot.Where(load => load.Type.Equals(LoType) && load.LodCas.Equals(LoCase));
            foreach (NODEL_REC load in loads)
            {
                // The same record is reused for every load; IND and all six F entries are
                // overwritten each time.
                ir04c.IND = load.Nptr.IntNum;
                for (int j = 1; j <= 6; j++)
                {
                    ir04c.F[j - 1] = load.Data[j];
                }
                // The first three values are divided by 1000 and the last three by 1e6; for
                // example Data[1]=5000 gives F[0]=5, and Data[4]=2e6 gives F[3]=2.
                ir04c.F[0] /= 1000f;
                ir04c.F[1] /= 1000f;
                ir04c.F[2] /= 1000f;
                ir04c.F[3] /= 1e+06f;
                ir04c.F[4] /= 1e+06f;
                ir04c.F[5] /= 1e+06f;
                Tools.WriteObjectToFile(ir04c, path);
            }
        }


    }

}
