using System;
using System.Linq;
using CS_Exports.Structures;
using CS_Exports.Source_Files;

namespace CS_Exports.Writing_Files
{
    /// <summary>
    /// Receives input from the user:
    /// 1)Damping ratio, DAMP, for each mode to be used in the modal response analysis.
    /// 2)Time step and number of time steps to use in direct integration technique.
    /// </summary>
    public class X_r14
    {
        private VIGN_REC Vign;

        public X_r14(VIGN_REC vignRec)
        {
            Vign = vignRec;
        }

        public void A_Write_IR14()
        {
            Tools.CreateFile(X_declar.IR14Name);
            A_WriteDampingAndIntegrationTimes();
        }
        /// <summary>
        /// Writes damping ratio and time step information to r14.
        /// </summary>
        private void A_WriteDampingAndIntegrationTimes()
        {               
            int modeNumber = Vign.D.Dp.Ncrs;

            Tools.WriteValueToFile(modeNumber, X_declar.IR14Name);

            // The mode/damping block is padded to a fixed 252 bytes, and each pair uses 8 bytes.
            // For example, 3 modes leave 252 - 24 = 228 bytes of spaces. More than 31 modes would
            // wrap the ushort.
            ushort remainingBuffSize = 252;
            for (int i = 1; i <= Vign.D.Dp.Ncrs; i++)
            {
                int mode = Vign.D.Dp.ModArr[i];
                float damp = Vign.D.Dp.CrrArr[i];
                Tools.WriteValueToFile(mode, X_declar.IR14Name);
                Tools.WriteValueToFile(damp, X_declar.IR14Name);
                remainingBuffSize -= 8;
            }           

            //Writing buffer filled with spaces to pad the 252 byte block
            char[] buffer = new char[remainingBuffSize];
            for (int i = 0; i < buffer.Length; i++)
            {
                buffer[i] = Convert.ToChar(0x20);//Hexadecimal value for space
            }
            Tools.WriteArrayToFile(buffer, X_declar.IR14Name);

            for (int lcase = 0; lcase < Vign.D.NLoCases; lcase++)
            {
                IR14B_REC vRc = new IR14B_REC();
                vRc.NOMBI = Vign.D.LcaArr[lcase].NTimes;
                // Each time step is stored as a (TA, TB, TP) triple at 3*i, read from the 1-based
                // arrays T1Arr, T2Arr and PaArr.
                for (int i = 0; i < Vign.D.LcaArr[lcase].NTimes; i++)
                {
                    vRc.TA_TB_TP[3 * i] = Vign.D.LcaArr[lcase].T1Arr[i + 1];
                    vRc.TA_TB_TP[3 * i + 1] = Vign.D.LcaArr[lcase].T2Arr[i + 1];
                    vRc.TA_TB_TP[3 * i + 2] = Vign.D.LcaArr[lcase].PaArr[i + 1];
                }
                Tools.WriteObjectToFile(vRc, X_declar.IR14Name);
            }
        }
    }
}
