using CS_Exports.Structures;
using CS_Exports.Source_Files;

namespace CS_Exports.Writing_Files
{
    /// <summary>
    /// Create 2 binary files with names IR22.ddm and IR23.dmm that contain the assignments
    /// of loading to force arrays.These files are read by the subroutine DFORC,which assigns
    /// node/member force arrays for loading cases to each other.This allows the member/node forces
    /// to be used to infer new cases for dynamic load allowance , or combine the effects of new
    /// loading cases.See Note 10 of Page 12 of that characteristic in the Anasis manual.
    /// </summary>
    public class X_ddm
    {
        private VIGN_REC Vign;
        /// <summary>
        /// A DMM record is 52 bytes; the 156-short header is 312 bytes, i.e. six such records.
        /// </summary>
        private const int DMMrec = 52;  //Bytes in a DMM record
        private short[] DMMheader;
        private DDMheader ddm;


        public X_ddm(VIGN_REC vignRec)
        {
            this.Vign = vignRec;
            DMMheader = new short[156];
            ddm = new DDMheader();
        }

        public void WriteFile()
        {
            WriteDMMfile();
            WriteDDMfile();
        }


        private void WriteDMMfile()
        {
            Tools.CreateFile(X_declar.IDMMName);
            // The array is already zero after construction; clearing again keeps a second
            // WriteFile call writing zeros too.
            for (int i = 0; i < DMMheader.Length; i++)
                DMMheader[i] = 0;

            Tools.WriteArrayToFile(DMMheader, X_declar.IDMMName);
        }

        private void WriteDDMfile()
        {
            Tools.CreateFile(X_declar.IDDMName);
            // Two force sets per loading case, e.g. 5 loading cases give NDLC 10; the ushort casts
            // wrap silently for counts above 65535.
            ddm.NDLC = (ushort)(2 * Vign.D.NLoCases);
            ddm.NNodes = (ushort)Vign.NNodes;
            ddm.NBeams = (ushort)Vign.NBeams;
            ddm.Forces = new MFORCES[ddm.NDLC];
            for (int i = 0; i < ddm.Forces.Length; i++)
                ddm.Forces[i] = new MFORCES(ddm.NNodes, ddm.NBeams);

            // IDDMName must exist first because WriteObjectToFile opens it with FileMode.Open.
            Tools.WriteObjectToFile(ddm,X_declar.IDDMName);
        }
    }

}
