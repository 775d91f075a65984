/*
 * Builds one IR12_REC from the modal analysis settings in the VIGN_REC given to the constructor,
 * plus values from X_declar and AnalysisAdapter, and writes it as the only record of the file
 * named by X_declar.IR12Name once Tools.CreateFile has made that file.
 */
using CS_Exports.Structures;
using CS_Exports.Source_Files;
using static CalveVia.ConfigurationAdapter;

namespace CS_Exports.Writing_Files
{
    /// <summary>
    /// Setting/parameters record containing structural properties and
    /// modal analysis control arguments selected by the user.
    /// </summary>
    public class X_r12
    {
        private VIGN_REC Vign;

        public X_r12(VIGN_REC vignRec)
        {
            Vign = vignRec;
        }
        public void A_Write_IR12()
        {
            Tools.CreateFile(X_declar.IR12Name);

            // When AnalysisAdapter.MTYPE_FV is nonzero, IFSS is forced to 3 and the stored Sturm
            // setting is ignored; otherwise Sturm is passed through unchanged.
            IR12_REC Ir12 = new IR12_REC
            {
                MASMA = X_declar.MASMA,
                NROOT = Vign.D.Dp.Nroot,
                NC = Vign.D.Dp.Nc,
                NITMA = Vign.D.Dp.Nitma,
                RTOL = Vign.D.Dp.Rtol,
                IFSS = (AnalysisAdapter.MTYPE_FV != 0) ? 3 : Vign.D.Dp.Sturm,
                IFPR = Vign.D.Dp.Intres,
                MTYPE_FV = AnalysisAdapter.MTYPE_FV,
                SHIFT_FV = AnalysisAdapter.SHIFT_FV
            };

            Tools.WriteObjectToFile(Ir12, X_declar.IR12Name);
        }
    }
}
