/*
 * For every load case, in case order, writes an IR13A_REC with its initial-condition count to the
 * IR13Name file. Each header is followed by one IR13B_REC per initial condition, carrying the node
 * number and twelve values. A case with a zero count contributes only its header record.
 * A_Write_IR13 creates the file first, and the records are then appended.
 */
using CS_Exports.Structures;
using CS_Exports.Source_Files;

namespace CS_Exports.Writing_Files
{
    /// <summary>
    /// Set of floating point values describing initial conditions for each
    /// time-history loading in the plane structural model.
    /// Initial conditions are assigned at specified nodes.
    /// </summary>
    public class X_r13
    {
        private VIGN_REC Vign;

        public X_r13(VIGN_REC vignRec)
        {
            Vign = vignRec;
        }

        public void A_Write_IR13()
        {
            Tools.CreateFile(X_declar.IR13Name);
            A_WriteDynamicInitial();
        }
        /// <summary>
        /// Writes initial conditions to r13.
        /// </summary>
        private void A_WriteDynamicInitial()
        {
            for (short LCase = 0; LCase < Vign.D.NLoCases; LCase++)
            {
                IR13A_REC Ir13A = new IR13A_REC
                {
                    NUMNI = Vign.D.LcaArr[LCase].Ninits
                };

                Tools.WriteObjectToFile(Ir13A, X_declar.IR13Name);
                
                if (Vign.D.LcaArr[LCase].Ninits == 0) continue;

                foreach (var pInit in Vign.D.LcaArr[LCase].DInitRoot)
                {
                    IR13B_REC Ir13B = new IR13B_REC
                    {
                        NO = pInit.NPtr.IntNum
                    };

                    // Data is read from index 1 to 12 and stored in D from 0 to 11. Indexes 1-3
                    // and 6-8 are divided by 1000 in place, so pInit.Data itself is changed as
                    // well as written; for example, 2500 is stored back and written as 2.5.
                    for (short i = 1; i <= 12; i++)
                    {
                        switch (i)
                        {
                            case 1:
                            case 2:
                            case 3:
                                pInit.Data[i] /= 1000;
                                break;
                            case 6:
                            case 7:
                            case 8:
                                pInit.Data[i] /= 1000;
                                break;
                        }
                        Ir13B.D[i - 1] = pInit.Data[i];
                    }

                    Tools.WriteObjectToFile(Ir13B, X_declar.IR13Name);
                }
            }
        }
    }
}
