/*
 * Writes a one-char marker, initially a space, then seven zero-initialised point triples.
 */
using System.IO;

namespace CS_Exports.Structures
{
    public class MFORCES_POINTS : WRITEABLE_REC
    {
        public char dlm { get; set; }
        public POINT[] Points { get; set; }

        public MFORCES_POINTS()
        {
            dlm = ' ';
            Points = new POINT[7];
            for (int i = 0; i < Points.Length; i++)
            {
                Points[i] = new POINT();
            }
        }

        public override void Write(BinaryWriter bw)
        {
            bw.Write(dlm);
            foreach (POINT point in Points)
            {
                point.Write(bw);
            }
        }
    }
}
