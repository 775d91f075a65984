/*
 * Stores three float coordinates, zero by default, and writes them as x, y, z: twelve bytes in all
 * with BinaryWriter's four-byte floats.
 */
using System.IO;

namespace CS_Exports.Structures
{
    public class POINT : WRITEABLE_REC
    {
        public float x { get; set; }
        public float y { get; set; }
        public float z { get; set; }

        public POINT()
        {
            x = 0;
            y = 0;
            z = 0;
        }

        public POINT(float x1, float y1, float z1)
        {
            x = x1;
            y = y1;
            z = z1;
        }
        public override void Write(BinaryWriter bw)
        {
            bw.Write(x);
            bw.Write(y);
            bw.Write(z);
        }
    }
}
