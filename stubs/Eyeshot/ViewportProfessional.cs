// Stand-in for the devDept Eyeshot 3-D library (no registry serves it), written from this
// program's callers only. ViewportProfessional adds the CAD exchange the program calls:
// WriteAutodesk writes the entities it holds (block references expanded, visible ones only) to
// an ASCII DXF file (R12: HEADER, TABLES with the LAYER table, ENTITIES, EOF) as LINE, POLYLINE
// (3-D, with VERTEX/SEQEND), CIRCLE or ARC, POINT, 3DFACE for each face of a mesh and TEXT for
// the labels. ReadAutodesk reads LINE, LWPOLYLINE, POLYLINE, POINT, CIRCLE and ARC back from an
// ASCII DXF file; a DWG or binary DXF file is not read (it returns false).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.IO;
using devDept.Eyeshot.Labels;
using devDept.Eyeshot.Standard;

namespace devDept.Eyeshot
{
    public class ViewportProfessional : ViewportStandard
    {
        public enum unitsType { Millimeters, Inches }
        public enum autodeskExportType { _WriteAutodesk_Mode_To_DXF }

        public unitsType UnitsMode { get; set; }

        static readonly CultureInfo Inv = CultureInfo.InvariantCulture;

        /// <summary>
        /// The export type and password are not used here, and the result is true whenever the file
        /// gets written; an error opening or writing the file throws instead of giving false.
        /// </summary>
        public bool WriteAutodesk(string fileName, autodeskExportType type, string password, string layerName)
        {
            string layer = string.IsNullOrEmpty(layerName) ? "0" : layerName;
            using (StreamWriter w = new StreamWriter(fileName, false, System.Text.Encoding.ASCII))
            {
                w.NewLine = "\r\n";
                RescaleModel();
                Section(w, "HEADER");
                Pair(w, 9, "$ACADVER"); Pair(w, 1, "AC1009");
                Pair(w, 9, "$EXTMIN"); Xyz(w, 10, globalMin);
                Pair(w, 9, "$EXTMAX"); Xyz(w, 10, globalMax);
                Pair(w, 0, "ENDSEC");

                Section(w, "TABLES");
                List<string> layers = new List<string> { "0" };
                if (!layers.Contains(layer)) layers.Add(layer);
                Pair(w, 0, "TABLE"); Pair(w, 2, "LAYER"); Pair(w, 70, layers.Count.ToString(Inv));
                foreach (string l in layers)
                {
                    Pair(w, 0, "LAYER"); Pair(w, 2, l); Pair(w, 70, "0"); Pair(w, 62, "7"); Pair(w, 6, "CONTINUOUS");
                }
                Pair(w, 0, "ENDTAB");
                Pair(w, 0, "ENDSEC");

                Section(w, "ENTITIES");
                foreach (Entity e in DrawnEntities())
                    WriteEntity(w, e, layer);
                foreach (Base b in Labels)
                {
                    TextOnly t = b as TextOnly;
                    if (t == null || !t.Visible || t.AnchorPoint == null || string.IsNullOrEmpty(t.Text)) continue;
                    Pair(w, 0, "TEXT"); Pair(w, 8, layer); Xyz(w, 10, t.AnchorPoint);
                    Pair(w, 40, Num(t.TextFont != null ? t.TextFont.SizeInPoints : 10));
                    Pair(w, 1, t.Text);
                }
                Pair(w, 0, "ENDSEC");
                Pair(w, 0, "EOF");
            }
            return true;
        }

        static void WriteEntity(StreamWriter w, Entity e, string layer)
        {
            Point3D[] v = Array.FindAll(e.Vertices, p => p != null);
            Mesh mesh = e as Mesh;
            if (mesh != null)
            {
                // A triangle repeats its third corner as the fourth.
                foreach (int[] f in mesh.Faces)
                {
                    if (Array.Exists(f, i => i >= v.Length)) continue;
                    Pair(w, 0, "3DFACE"); Pair(w, 8, layer);
                    for (int k = 0; k < 4; k++) Xyz(w, 10 + k, v[f[Math.Min(k, f.Length - 1)]]);
                }
                return;
            }
            Arc arc = e as Arc;
            if (arc != null && Math.Abs(arc.Normal.X) < 1e-9 && Math.Abs(arc.Normal.Y) < 1e-9 && arc.Normal.Z > 0)
            {
                bool full = Math.Abs(arc.EndAngle - arc.StartAngle) >= 360;
                Pair(w, 0, full ? "CIRCLE" : "ARC"); Pair(w, 8, layer); Xyz(w, 10, arc.Center); Pair(w, 40, Num(arc.Radius));
                if (!full)
                {
                    Pair(w, 50, Num(arc.StartAngle)); Pair(w, 51, Num(arc.EndAngle));
                }
            }
            else if (v.Length == 1)
            {
                Pair(w, 0, "POINT"); Pair(w, 8, layer); Xyz(w, 10, v[0]);
            }
            else if (v.Length == 2)
            {
                Pair(w, 0, "LINE"); Pair(w, 8, layer); Xyz(w, 10, v[0]); Xyz(w, 11, v[1]);
            }
            else if (v.Length > 2)
            {
                Pair(w, 0, "POLYLINE"); Pair(w, 8, layer); Pair(w, 66, "1"); Xyz(w, 10, new Point3D(0, 0, 0)); Pair(w, 70, "8");
                foreach (Point3D p in v)
                {
                    Pair(w, 0, "VERTEX"); Pair(w, 8, layer); Xyz(w, 10, p); Pair(w, 70, "32");
                }
                Pair(w, 0, "SEQEND"); Pair(w, 8, layer);
            }
        }

        static void Section(StreamWriter w, string name) { Pair(w, 0, "SECTION"); Pair(w, 2, name); }
        static void Pair(StreamWriter w, int code, string value) { w.WriteLine(code.ToString(Inv).PadLeft(3)); w.WriteLine(value); }
        static string Num(double d) { return d.ToString("0.0###########", Inv); }
        static void Xyz(StreamWriter w, int code, Point3D p)
        {
            Pair(w, code, Num(p.X)); Pair(w, code + 10, Num(p.Y)); Pair(w, code + 20, Num(p.Z));
        }

        /// <summary>Reads the lines, polylines (as lines), points, circles and arcs of an ASCII DXF
        /// file into the list.</summary>
        public bool ReadAutodesk(ArrayList newEntities, string fileName, string password)
        {
            string[] lines;
            try { lines = File.ReadAllLines(fileName); }
            catch (IOException) { return false; }
            if (lines.Length < 2 || lines[0].Trim() != "0") return false;

            List<KeyValuePair<int, string>> pairs = new List<KeyValuePair<int, string>>();
            for (int i = 0; i + 1 < lines.Length; i += 2)
            {
                int code;
                if (!int.TryParse(lines[i].Trim(), NumberStyles.Integer, Inv, out code)) return false;
                pairs.Add(new KeyValuePair<int, string>(code, lines[i + 1].Trim()));
            }

            bool inEntities = false;
            List<Point3D> poly = null;
            bool polyClosed = false;
            for (int i = 0; i < pairs.Count; i++)
            {
                if (pairs[i].Key != 0) continue;
                string type = pairs[i].Value;
                // The entity's group codes, up to the next 0 code.
                Dictionary<int, List<string>> g = new Dictionary<int, List<string>>();
                for (int j = i + 1; j < pairs.Count && pairs[j].Key != 0; j++)
                {
                    if (!g.ContainsKey(pairs[j].Key)) g[pairs[j].Key] = new List<string>();
                    g[pairs[j].Key].Add(pairs[j].Value);
                }
                if (type == "SECTION") { inEntities = g.ContainsKey(2) && g[2][0] == "ENTITIES"; continue; }
                if (type == "ENDSEC") { inEntities = false; continue; }
                if (!inEntities) continue;

                // A missing group code reads as 0, and a value that is not a number makes
                // double.Parse throw instead of the method returning false.
                Func<int, int, double> d = (code, k) => g.ContainsKey(code) && g[code].Count > k ? double.Parse(g[code][k], Inv) : 0;
                // Every entity read gets gray; the DXF colour (group 62) and layer (group 8) of
                // the file are not read.
                Color c = Color.Gray;
                // Entity types not listed here, such as TEXT, 3DFACE or INSERT, are skipped, so
                // the texts and mesh faces WriteAutodesk puts out do not come back.
                switch (type)
                {
                    case "LINE":
                        newEntities.Add(new Line(d(10, 0), d(20, 0), d(30, 0), d(11, 0), d(21, 0), d(31, 0), c));
                        break;
                    case "POINT":
                        newEntities.Add(new Standard.Point(d(10, 0), d(20, 0), d(30, 0), c));
                        break;
                    case "CIRCLE":
                        newEntities.Add(new Arc(d(10, 0), d(20, 0), d(40, 0), 0, 360, c));
                        break;
                    case "ARC":
                        Arc a = new Arc(d(10, 0), d(20, 0), d(40, 0), d(50, 0), d(51, 0) < d(50, 0) ? d(51, 0) + 360 : d(51, 0), c);
                        a.MoveZ(d(30, 0));
                        newEntities.Add(a);
                        break;
                    case "LWPOLYLINE":
                        {
                            int n = g.ContainsKey(10) ? g[10].Count : 0;
                            List<Point3D> pts = new List<Point3D>();
                            // Bulge values (DXF group 42) are not read, so the arc segments of a
                            // lightweight polyline come back as straight lines; the elevation (38)
                            // gives every vertex the same Z.
                            for (int k = 0; k < n; k++) pts.Add(new Point3D(d(10, k), d(20, k), d(38, 0)));
                            AddSegments(newEntities, pts, ((int)d(70, 0) & 1) == 1, c);
                        }
                        break;
                    case "POLYLINE":
                        poly = new List<Point3D>();
                        polyClosed = ((int)d(70, 0) & 1) == 1;
                        break;
                    case "VERTEX":
                        if (poly != null) poly.Add(new Point3D(d(10, 0), d(20, 0), d(30, 0)));
                        break;
                    case "SEQEND":
                        if (poly != null) AddSegments(newEntities, poly, polyClosed, c);
                        poly = null;
                        break;
                }
            }
            return true;
        }

        static void AddSegments(ArrayList list, List<Point3D> pts, bool closed, Color c)
        {
            for (int k = 0; k + 1 < pts.Count; k++)
                list.Add(new Line(pts[k], pts[k + 1], c));
            if (closed && pts.Count > 2)
                list.Add(new Line(pts[pts.Count - 1], pts[0], c));
        }
    }
}
