/*
 * Writes accidental eccentricity data for the modal analysis. When X_main.bJobEccen is positive,
 * four files named IR18Name with suffixes _1 to _4 are written. Each holds a count record, then
 * one record per eccentricity node with Ex, Ey and Ez scaled for that pass. Otherwise a single
 * default IR18_REC goes to the base file.
 */
using CS_Exports.Structures;
using CS_Exports.Source_Files;

namespace CS_Exports.Writing_Files
{
    /// <summary>
    /// Used as input file for the modal analysis process after eccentricity calculation
    /// 4 input files are generated
    /// </summary>
    public class X_r18
    {
        private VIGN_REC Vign;

        public X_r18(VIGN_REC vignRec)
        {
            Vign = vignRec;
        }
        public void A_Write_IR18()
        {
            // The base file is created in both branches, but when eccentricity is on it receives
            // no records.
            Tools.CreateFile(X_declar.IR18Name);
            // Accidential eccentricity included
            if (X_main.bJobEccen > 0)
            {
                for (int i = 1; i < 5; i++) //4 Modal analysis passes
                {
                    string file = string.Format("{0}_{1}", X_declar.IR18Name, i);
                    A_Write_AccEcc(i, file);
                }
            }
            else
            {
                IR18_REC Ir18 = new IR18_REC();
                Tools.WriteObjectToFile(Ir18,X_declar.IR18Name);
            }
        }
        /// <summary>
        /// Writes accidential eccentricities
        /// </summary>
        private void A_Write_AccEcc(int nEcc, string path)
        {
            IR18_REC Ir18;
            float x = 0, y = 0, z = 0;
            int i;
            Ir18 = new IR18_REC { Nd = Vign.NAccEcc };
            Tools.WriteObjectToFile(Ir18, path);

            // Pass 1 scales Ex by 0.001 and pass 2 by -0.001; passes 3 and 4 do the same for Ez,
            // and Ey is always multiplied by 0. For example, Ex 4000 gives 4 in pass 1 and -4 in
            // pass 2, with the other two values 0.
            switch(nEcc)
            {
                case 1:
                    x = 0.001f;
                    y = z = 0;
                    break;
                case 2:
                    x = -0.001f;
                    y = z = 0;
                    break;
                case 3:
                    x = y = 0;
                    z = 0.001f;
                    break;
                case 4:
                    x = y = 0;
                    z = -0.001f;
                    break;
                default:
                    x = y = z = 0f;
                    break;
            }

            for(i = 0;i < Vign.NAccEcc;i++)
            {
                Ir18 = new IR18_REC();
                Ir18.Nd = Vign.AccEccArr[i].pNode.IntNum;
                Ir18.Ex = Vign.AccEccArr[i].Ex * x;
                Ir18.Ey = Vign.AccEccArr[i].Ey * y;
                Ir18.Ez = Vign.AccEccArr[i].Ez * z;
                Tools.WriteObjectToFile(Ir18,path);
            }
        }
    }
}
