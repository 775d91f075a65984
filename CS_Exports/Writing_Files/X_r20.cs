using CS_Exports.Structures;
using CS_Exports.Source_Files;

namespace CS_Exports.Writing_Files
{
    /// <summary>
    /// Receives information about iteration for time integration and a flag which
    /// describes the global result file of eigenvalues
    /// </summary>
    public class X_r20
    {
        private VIGN_REC Vign;

        public X_r20(VIGN_REC vignRec)
        {
            Vign = vignRec;
        }

        public void A_Write_IR20()
        {
            Tools.CreateFile(X_declar.IR20Name);
            // The flags are fixed: NLTYPE 0 and LGLOB 1, with no dependence on Vign.
            IR20_REC ir20 = new IR20_REC
            {
                NLTYPE = 0,
                LGLOB = 1
            };

            Tools.WriteObjectToFile(ir20, X_declar.IR20Name);
        }
    }
}
