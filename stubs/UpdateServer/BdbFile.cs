// Stand-in data for the update server: writes section catalogues (.bdb) in the layout that 025
// BdbReader reads (HeaderBlock, DeliveryBlock, StandardsBlock, CatalogueBlock, SeriesBlock,
// ProfileBlock) and steel grade files in the layout of its Steel readers (MaterialHeaderBlock,
// MaterialStandardsBlock, MaterialGradesBlock, MaterialSteelBlock). Offsets stored in the files are
// 1-based. FromAmdb writes the program's own catalogue, AMDB/AMDB.xml, as the three files 009 reads.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml;

namespace UpdateServer
{
    public static class BdbFile
    {
        const int nCs = 10; // series name width
        const int nCp = 20; // profile label width
        const int nCg = 10, nCq = 8, nCn = 4; // steel grade, quality and curve widths

        /// <summary>A catalogue of series of profiles, each profile a label and nValues values.</summary>
        public static byte[] Sections(string version, int nValues, params Tuple<string, Tuple<string, float[]>[]>[] series)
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

            int agb = Offset(ms);                    // the series: name, offset
            w.Write((short)series.Length);
            var asbAt = new List<int>();
            foreach (var s in series) { w.Write(Fixed(s.Item1, nCs)); asbAt.Add((int)ms.Position); w.Write(0); }

            int tpro = nCp + nValues * 4 + 2;
            for (int i = 0; i < series.Length; i++)
            {
                int asb = Offset(ms);                // series: nProf, TPRO, profiles
                w.Write((short)series[i].Item2.Length); w.Write(tpro);
                foreach (var p in series[i].Item2)
                {
                    w.Write(Fixed(p.Item1, nCp));
                    foreach (float v in p.Item2) w.Write(v);
                    w.Write((short)1);               // profile belongs to standard 1
                }
                long end = ms.Position;
                ms.Position = asbAt[i]; w.Write(asb);
                ms.Position = end;
            }

            ms.Position = 29; w.Write(agb); w.Write(adb); w.Write(anb); w.Write(0);
            ms.Position = 59; w.Write((short)nCs); w.Write((short)nCp); w.Write((short)0);
            w.Flush();
            return ms.ToArray();
        }

        /// <summary>A steel grade file: one standard; each steel its grade, quality, curve, standard
        /// and bands (upper thickness in mm, fy, fu in MPa, thinnest first).</summary>
        public static byte[] Steels(string version, string standard, params Tuple<string, string, string, short, float[][]>[] steels)
        {
            var ms = new MemoryStream();
            var w = new BinaryWriter(ms);
            w.Write(Fixed(version, 7));
            w.Write((short)1);                       // Format
            w.Write(new byte[35 - 9]);               // ASG, ASB, nCg, nCq, nCn set below

            int asb = Offset(ms);                    // standards: count, indices, then length and name
            w.Write((short)1); w.Write((short)1);
            w.Write((short)standard.Length); w.Write(Fixed(standard, standard.Length));

            int ranges = steels.Max(s => s.Item5.Length);
            int tste = nCg + nCq + nCn + 3 * 2 + 4 + 2 + ranges * 12;
            int asg = Offset(ms);                    // grades: count, record size, records
            w.Write((short)steels.Length); w.Write(tste);
            foreach (var s in steels)
            {
                long start = ms.Position;
                w.Write(Fixed(s.Item1, nCg)); w.Write(Fixed(s.Item2, nCq)); w.Write(Fixed(s.Item3, nCn));
                w.Write((short)0); w.Write((short)0); w.Write(s.Item4);   // iExpert, iBase, iStandard
                w.Write(s.Item5[s.Item5.Length - 1][0]);                  // EpLast: the last band's upper thickness
                w.Write((short)s.Item5.Length);
                for (int j = 0; j < s.Item5.Length; j++)                  // each range from the band below's thickness
                {
                    w.Write(j == 0 ? 0f : s.Item5[j - 1][0]); w.Write(s.Item5[j][1]); w.Write(s.Item5[j][2]);
                }
                w.Write(new byte[tste - (ms.Position - start)]);
            }

            ms.Position = 9; w.Write(asg); w.Write(asb);
            ms.Position = 29; w.Write((short)nCg); w.Write((short)nCq); w.Write((short)nCn);
            w.Flush();
            return ms.ToArray();
        }

        /// <summary>The catalogue of AMDB.xml as AM_HRProfiles.bdb (its I catalogs), AM_HRAngles.bdb
        /// (its angle catalogs: none) and AM_HRSteels.bdb (its steels). G, d, iy and iz, which AMDB.xml
        /// does not hold, are derived (G = 7850 kg/m3 x A, d = h - 2 tf - 2 r, i = sqrt(I / A)).</summary>
        public static Tuple<string, byte[]>[] FromAmdb(string amdbXml, string version)
        {
            var doc = new XmlDocument();
            doc.Load(amdbXml);
            var iSeries = new List<Tuple<string, Tuple<string, float[]>[]>>();
            foreach (XmlElement cat in doc.DocumentElement.SelectNodes("Catalog[@Shape='I']"))
            {
                var profiles = new List<Tuple<string, float[]>>();
                foreach (XmlElement s in cat.SelectNodes("Section"))
                {
                    Func<string, float> v = n => float.Parse(s.GetAttribute(n), CultureInfo.InvariantCulture);
                    profiles.Add(Tuple.Create(s.GetAttribute("Name"), new[] {
                        v("H"), v("b"), v("tf"), v("tw"), v("r"), 0.785f * v("Ax"), v("Ax"), v("h") - 2 * v("tf") - 2 * v("r"),
                        v("Iy"), v("Wely"), v("Wply"), (float)Math.Sqrt(v("Iy") / v("Ax")), v("Avz"),
                        v("Iz"), v("Welz"), v("Wplz"), (float)Math.Sqrt(v("Iz") / v("Ax")), v("It"), 1000f * v("Iw") }));
                }
                iSeries.Add(Tuple.Create(cat.GetAttribute("Name"), profiles.ToArray()));
            }
            var steels = new List<Tuple<string, string, string, short, float[][]>>();
            foreach (XmlElement m in doc.DocumentElement.SelectNodes("Material"))
                steels.Add(Tuple.Create(m.GetAttribute("Grade"), m.GetAttribute("Quality"), m.GetAttribute("Curve"),
                    short.Parse(m.GetAttribute("Standard"), CultureInfo.InvariantCulture),
                    m.SelectNodes("Band").Cast<XmlElement>().Select(b => new[] { "T", "fy", "fu" }
                        .Select(a => float.Parse(b.GetAttribute(a), CultureInfo.InvariantCulture)).ToArray()).ToArray()));
            return new[] {
                Tuple.Create("AM_HRProfiles.bdb", Sections(version, 19, iSeries.ToArray())),
                Tuple.Create("AM_HRAngles.bdb", Sections(version, 27)),
                Tuple.Create("AM_HRSteels.bdb", Steels(version, "EN 10025", steels.ToArray())) };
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
