/*
 * Holds one block of nodal point triples, six float values and per-beam records, and writes them
 * in that fixed order, each element through its own Write.
 */
using System.IO;

namespace CS_Exports.Structures
{
    public class MFORCES : WRITEABLE_REC
	{
		public POINT[] Points { get; set; }
		public float Maxial { get; set; }
		public float Mshear { get; set; }
		public float Mmom { get; set; }
		public float Mfz { get; set; }
		public float Mmx { get; set; }
		public float Mmy { get; set; }
		public MFORCES_POINTS[] ForcesPoints { get; set; }

        /// <summary>
        /// Array sizes are fixed here at six POINTs per node and two MFORCES_POINTS per beam, each
        /// default-constructed; for example nNodes=3 and nBeams=2 give 18 points and 4 records.
        /// </summary>
        public MFORCES(int nNodes, int nBeams)
        {
            Points = new POINT[6 * nNodes];
            for (int i = 0; i < Points.Length; i++)
            {
                Points[i] = new POINT();
            }

            ForcesPoints = new MFORCES_POINTS[2 * nBeams];
            for (int i = 0; i < ForcesPoints.Length; i++)
            {
                ForcesPoints[i] = new MFORCES_POINTS();
            }
        }

        public override void Write(BinaryWriter bw)
        {
            foreach (POINT point in Points)
            {
                point.Write(bw);
            }
            bw.Write(Maxial);
            bw.Write(Mshear);
            bw.Write(Mmom);
            bw.Write(Mfz);
            bw.Write(Mmx);
            bw.Write(Mmy);
            foreach (MFORCES_POINTS forcePoints in ForcesPoints)
            {
                forcePoints.Write(bw);
            }
        }
    }
}
