// Stand-in data for the update server: writes a tiny I-section catalogue (.bdb) in the layout that
// 025 BdbReader reads (HeaderBlock, DeliveryBlock, StandardsBlock, CatalogueBlock, SeriesBlock,
// ProfileBlock): one standard, one series, one profile. Offsets stored in the file are 1-based.
using System.IO;
using System.Text;

namespace UpdateServer
{
    public static class BdbFile
    {
        const int nCs = 10; // series name width
        const int nCp = 20; // profile label width

        /// <param name="values">19 values in the reader's H_PROFILE_VALUES order (H, b, tf, tw, r, G, A, d, Iy, ...).</param>
        public static byte[] ISections(string version, string series, string label, float[] values)
        {
            var ms = new MemoryStream();
            var w = new BinaryWriter(ms);
            w.Write(Fixed(version, 7));
            w.Write((short)1);                      // Format
            w.Write(new byte[65 - 9]);               // AGB, ADB, ANB, ASF, nCs, nCp, nCSoft set below

            int adb = Offset(ms);                    // deliveries: none, no languages
            w.Write((short)0); w.Write((short)0);

            int anb = Offset(ms);                    // one standard
            w.Write((short)1); w.Write((short)1);
            w.Write((short)4); w.Write(Fixed("EN10", 4));

            int agb = Offset(ms);                    // one series: name, offset
            w.Write((short)1); w.Write(Fixed(series, nCs));
            int asbAt = (int)ms.Position; w.Write(0);

            int asb = Offset(ms);                    // series: nProf, TPRO, profiles
            int tpro = nCp + values.Length * 4 + 2;
            w.Write((short)1); w.Write(tpro);
            w.Write(Fixed(label, nCp));
            foreach (float v in values) w.Write(v);
            w.Write((short)1);                       // profile belongs to standard 1

            ms.Position = asbAt; w.Write(asb);
            ms.Position = 29; w.Write(agb); w.Write(adb); w.Write(anb); w.Write(0);
            ms.Position = 59; w.Write((short)nCs); w.Write((short)nCp); w.Write((short)0);
            w.Flush();
            return ms.ToArray();
        }

        static int Offset(MemoryStream ms) { return (int)ms.Position + 1; }

        static byte[] Fixed(string s, int width)
        {
            var b = new byte[width];
            Encoding.UTF8.GetBytes(s, 0, s.Length, b, 0);
            return b;
        }
    }
}
