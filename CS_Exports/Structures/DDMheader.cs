/*
 * Serializes three ushort counts, then every LCpoints entry, then each MFORCES record in array
 * order, into a BinaryWriter.
 */
using CS_Exports.Source_Files;
using System.IO;

namespace CS_Exports.Structures
{
    public class DDMheader : WRITEABLE_REC
	{
		public ushort NDLC { get; set; }
		public ushort NNodes { get; set; }
		public ushort NBeams { get; set; }
		public ushort[] LCpoints { get; set; }
		public MFORCES[] Forces { get; set; }


		public DDMheader()
		{
			// LCpoints is sized MAX_ACT here, so all MAX_ACT entries are always written; Forces
			// must be assigned before Write.
			LCpoints = new ushort[X_declar.MAX_ACT];
		}

        public override void Write(BinaryWriter bw)
        {
            bw.Write(NDLC);
            bw.Write(NNodes);
            bw.Write(NBeams);
            foreach (ushort point in LCpoints)
                bw.Write(point);
            foreach (MFORCES mforce in Forces)
                mforce.Write(bw);
        }
    }
}
