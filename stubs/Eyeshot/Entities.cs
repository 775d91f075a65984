// Stand-in for the devDept Eyeshot 3-D library (no registry serves it), written from this
// program's callers only: the entities the program builds (lines, arcs, points, polylines,
// meshes, blocks and block references) kept as plain vertex lists. Moves and rotations transform
// the vertices, so extents, picking and the DXF export see where an entity is; meshes keep
// their vertices, the outlines they are made from and the side faces that extruding or turning an
// outline gives (no end caps, normals or smoothing), and nothing is drawn with OpenGL.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using devDept.Eyeshot.Geometry;

namespace devDept.Eyeshot.Standard
{
    public class Entity
    {
        Point3D[] m_vertices = new Point3D[0];

        public Color Color;
        public float LineWeight = 1;
        public object EntityData;
        public bool Selectable = true;
        public bool Selected;
        public bool Visible = true;

        public Entity() { }
        public Entity(Color color) { Color = color; }

        public virtual Point3D[] Vertices
        {
            get { return m_vertices; }
            set { m_vertices = value ?? new Point3D[0]; }
        }

        public Point3D Start { get { var v = Vertices; return v.Length > 0 ? v[0] : null; } }
        public Point3D End { get { var v = Vertices; return v.Length > 0 ? v[v.Length - 1] : null; } }

        public virtual object Clone()
        {
            Entity e = (Entity)MemberwiseClone();
            e.m_vertices = new Point3D[m_vertices.Length];
            for (int i = 0; i < m_vertices.Length; i++)
                e.m_vertices[i] = m_vertices[i] == null ? null : new Point3D(m_vertices[i]);
            return e;
        }

        public void BoundingBox(ref Point3D min, ref Point3D max)
        {
            foreach (Point3D p in Vertices)
            {
                if (p == null) continue;
                if (min == null) min = new Point3D(p);
                if (max == null) max = new Point3D(p);
                min.X = Math.Min(min.X, p.X); min.Y = Math.Min(min.Y, p.Y); min.Z = Math.Min(min.Z, p.Z);
                max.X = Math.Max(max.X, p.X); max.Y = Math.Max(max.Y, p.Y); max.Z = Math.Max(max.Z, p.Z);
            }
        }

        public virtual void Move(double dx, double dy, double dz)
        {
            Transform(p => new Point3D(p.X + dx, p.Y + dy, p.Z + dz));
        }
        public void Move(Vector3D v) { Move(v.X, v.Y, v.Z); }
        public void Move(Point3D delta) { Move(delta.X, delta.Y, delta.Z); }
        public void MoveX(double d) { Move(d, 0, 0); }
        public void MoveY(double d) { Move(0, d, 0); }
        public void MoveZ(double d) { Move(0, 0, d); }

        /// <summary>Scales about the origin.</summary>
        public void Scale(double factor)
        {
            Transform(p => new Point3D(p.X * factor, p.Y * factor, p.Z * factor));
        }

        /// <summary>Rotations are about the global axes through the origin, angles in degrees.</summary>
        public void RotateX(double deg)
        {
            double c = Math.Cos(Utility.DegToRad(deg)), s = Math.Sin(Utility.DegToRad(deg));
            Transform(p => new Point3D(p.X, p.Y * c - p.Z * s, p.Y * s + p.Z * c));
        }
        public void RotateY(double deg)
        {
            double c = Math.Cos(Utility.DegToRad(deg)), s = Math.Sin(Utility.DegToRad(deg));
            Transform(p => new Point3D(p.X * c + p.Z * s, p.Y, -p.X * s + p.Z * c));
        }
        public void RotateZ(double deg)
        {
            double c = Math.Cos(Utility.DegToRad(deg)), s = Math.Sin(Utility.DegToRad(deg));
            Transform(p => new Point3D(p.X * c - p.Y * s, p.X * s + p.Y * c, p.Z));
        }

        protected virtual void Transform(Func<Point3D, Point3D> f)
        {
            for (int i = 0; i < m_vertices.Length; i++)
                if (m_vertices[i] != null)
                    m_vertices[i] = f(m_vertices[i]);
        }

        public virtual void Animate(int frameNumber) { }
        public virtual void Draw() { }

        /// <summary>The drawing calls a subclass brackets its Draw with; nothing is drawn here.</summary>
        protected static class OpenGL
        {
            public static readonly GL gl = new GL();
            public class GL
            {
                public void PushMatrix() { }
                public void PopMatrix() { }
            }
        }
    }

    public class Line : Entity
    {
        public Line(Point3D start, Point3D end, Color color) : base(color)
        {
            Vertices = new[] { new Point3D(start), new Point3D(end) };
        }
        public Line(double x1, double y1, double z1, double x2, double y2, double z2, Color color)
            : this(new Point3D(x1, y1, z1), new Point3D(x2, y2, z2), color) { }

        public Point3D StartPoint { get { return Vertices[0]; } set { Vertices[0] = value; } }
        public Point3D EndPoint { get { return Vertices[1]; } set { Vertices[1] = value; } }
    }

    public class Point : Entity
    {
        public Point(double x, double y, double z, Color color) : base(color)
        {
            Vertices = new[] { new Point3D(x, y, z) };
        }
        public Point3D Position { get { return Vertices[0]; } }
    }

    /// <summary>An arc in the XY plane, kept as its centre, plane normal, radius and end angles
    /// (degrees), plus sampled vertices; the centre and normal follow the moves and rotations.</summary>
    public class Arc : Entity
    {
        public Point3D Center;
        public Vector3D Normal = new Vector3D(0, 0, 1);
        public double Radius;
        public double StartAngle;
        public double EndAngle;

        public Arc(double x, double y, double radius, double startAngle, double endAngle, Color color) : base(color)
        {
            Center = new Point3D(x, y, 0);
            Radius = radius;
            StartAngle = startAngle;
            EndAngle = endAngle;
            const int n = 32;
            Point3D[] v = new Point3D[n + 1];
            for (int i = 0; i <= n; i++)
            {
                double a = Utility.DegToRad(startAngle + (endAngle - startAngle) * i / n);
                v[i] = new Point3D(x + radius * Math.Cos(a), y + radius * Math.Sin(a), 0);
            }
            Vertices = v;
        }

        protected override void Transform(Func<Point3D, Point3D> f)
        {
            Point3D o = f(new Point3D(0, 0, 0));
            Point3D n = f(new Point3D(Normal.X, Normal.Y, Normal.Z)) - o;
            Normal = new Vector3D(n.X, n.Y, n.Z);
            Center = f(Center);
            base.Transform(f);
        }
    }

    public class LinearPath : Entity
    {
        public LinearPath(int count, Color color) : base(color)
        {
            Point3D[] v = new Point3D[count];
            for (int i = 0; i < count; i++) v[i] = new Point3D();
            Vertices = v;
        }

        /// <summary>The path swept along Z by the given length, as a mesh.</summary>
        public Mesh Extrude(double length)
        {
            Mesh m = new Mesh(Color);
            m.Add(Vertices);
            m.Extrude(length);
            return m;
        }
    }

    /// <summary>A solid kept as its vertices only.</summary>
    public class Mesh : Entity
    {
        public double SmoothingAngle;
        /// <summary>The outlines added (first vertex index, count) and the faces (3 or 4 vertex
        /// indices) between an outline and its moved copy.</summary>
        internal List<int[]> Rings = new List<int[]>();
        internal List<int[]> Faces = new List<int[]>();

        public Mesh() { }
        public Mesh(Color color) : base(color) { }

        public override object Clone()
        {
            Mesh m = (Mesh)base.Clone();
            m.Rings = new List<int[]>(Rings);
            m.Faces = new List<int[]>(Faces);
            return m;
        }

        /// <summary>Adds the points as one outline.</summary>
        internal int[] Add(IEnumerable<Point3D> points)
        {
            List<Point3D> v = new List<Point3D>(Vertices);
            if (v.Count == 0) { Rings = new List<int[]>(); Faces = new List<int[]>(); }
            int start = v.Count;
            foreach (Point3D p in points) if (p != null) v.Add(new Point3D(p));
            Vertices = v.ToArray();
            int[] ring = { start, v.Count - start };
            if (ring[1] > 0) Rings.Add(ring);
            return ring;
        }

        /// <summary>The faces between two outlines of one size (an outline of more than two points
        /// is closed), or between an outline and a single point.</summary>
        internal void Join(int[] a, int[] b)
        {
            int n = a[1];
            for (int i = 0; i < (n > 2 ? n : n - 1); i++)
            {
                int j = (i + 1) % n;
                if (b[1] == 1) Faces.Add(new[] { a[0] + i, a[0] + j, b[0] });
                else if (b[1] == n) Faces.Add(new[] { a[0] + i, a[0] + j, b[0] + j, b[0] + i });
            }
        }

        void JoinAll()
        {
            for (int k = 1; k < Rings.Count; k++) Join(Rings[k - 1], Rings[k]);
        }

        static IEnumerable<Point3D> Ring(double r, double z, int slices)
        {
            for (int i = 0; i < slices; i++)
            {
                double a = 2 * Math.PI * i / slices;
                yield return new Point3D(r * Math.Cos(a), r * Math.Sin(a), z);
            }
        }

        public void MakeBox(double width, double depth, double height)
        {
            Vertices = new Point3D[0];
            Add(new[] { new Point3D(0, 0, 0), new Point3D(width, 0, 0), new Point3D(width, depth, 0), new Point3D(0, depth, 0) });
            Extrude(height);
        }

        public void MakeCylinder(double radius, double height, int slices)
        {
            Vertices = new Point3D[0];
            Add(Ring(radius, 0, slices));
            Add(Ring(radius, height, slices));
            JoinAll();
        }

        public void MakeSphere(double radius, int slices, int stacks)
        {
            Vertices = new Point3D[0];
            for (int j = 0; j <= stacks; j++)
            {
                double phi = Math.PI * j / stacks - Math.PI / 2;
                Add(Ring(radius * Math.Cos(phi), radius * Math.Sin(phi), slices));
            }
            JoinAll();
        }

        /// <summary>An arrow along Z: a shaft of the given radius and length, then a cone.</summary>
        public void MakeArrow(double shaftRadius, double shaftLength, double headRadius, double headLength, int slices)
        {
            Vertices = new Point3D[0];
            Add(Ring(shaftRadius, 0, slices));
            Add(Ring(shaftRadius, shaftLength, slices));
            Add(Ring(headRadius, shaftLength, slices));
            Add(new[] { new Point3D(0, 0, shaftLength + headLength) });
            JoinAll();
        }

        public void MakeFace(PointF[] contour)
        {
            Vertices = new Point3D[0];
            Add(Array.ConvertAll(contour, p => new Point3D(p.X, p.Y, 0)));
        }

        public void MakeFace(Point2D[] contour) { MakeFace(contour, null); }

        public void MakeFace(Point2D[] contour, Point2D[][] holes)
        {
            Vertices = new Point3D[0];
            Add(Array.ConvertAll(contour, p => new Point3D(p.X, p.Y, 0)));
        }

        public void MakeFace(Point3D[] contour, Point3D[][] holes, Vector3D normal)
        {
            Vertices = new Point3D[0];
            Add(contour);
        }

        public void MakeFace(Entity[] contour, Vector3D normal, double tolerance)
        {
            Vertices = new Point3D[0];
            List<Point3D> v = new List<Point3D>();
            foreach (Entity e in contour) v.AddRange(e.Vertices);
            Add(v);
        }

        /// <summary>Adds a copy of the vertices moved along Z by the given amount.</summary>
        public void Extrude(double amount) { Extrude(new Vector3D(0, 0, amount)); }

        /// <summary>Adds a copy of each outline moved by the vector, joined to it by faces.</summary>
        public void Extrude(Vector3D amount)
        {
            Point3D[] v = Vertices;
            foreach (int[] r in Rings.ToArray())
            {
                List<Point3D> top = new List<Point3D>();
                for (int i = r[0]; i < r[0] + r[1]; i++) top.Add(new Point3D(v[i].X + amount.X, v[i].Y + amount.Y, v[i].Z + amount.Z));
                Join(r, Add(top));
            }
        }

        /// <summary>Adds copies of the vertices turned about the axis through the point by the
        /// angle (degrees), in steps.</summary>
        public void Revolve(Point3D center, Vector3D axis, double angle, int slices)
        {
            Point3D[] v = Vertices;
            Vector3D k = new Vector3D(axis.X, axis.Y, axis.Z);
            k.Normalize();
            int n = Math.Max(1, slices);
            int[][] last = Rings.ToArray();
            for (int i = 1; i <= n; i++)
            {
                double a = Utility.DegToRad(angle * i / n), c = Math.Cos(a), s = Math.Sin(a);
                for (int r = 0; r < last.Length; r++)
                {
                    List<Point3D> ring = new List<Point3D>();
                    for (int q = Rings[r][0]; q < Rings[r][0] + Rings[r][1]; q++)
                    {
                        Point3D p0 = v[q];
                        double x = p0.X - center.X, y = p0.Y - center.Y, z = p0.Z - center.Z;
                        double d = k.X * x + k.Y * y + k.Z * z;
                        double cx = k.Y * z - k.Z * y, cy = k.Z * x - k.X * z, cz = k.X * y - k.Y * x;
                        ring.Add(new Point3D(center.X + x * c + cx * s + k.X * d * (1 - c),
                                             center.Y + y * c + cy * s + k.Y * d * (1 - c),
                                             center.Z + z * c + cz * s + k.Z * d * (1 - c)));
                    }
                    int[] next = Add(ring);
                    Join(last[r], next);
                    last[r] = next;
                }
            }
        }

        /// <summary>Adds the other mesh's vertices with its outlines and faces.</summary>
        public void MergeWith(Mesh other)
        {
            int o = Vertices.Length;
            List<int[]> rings = other.Rings, faces = other.Faces;
            if (Add(other.Vertices)[1] > 0) Rings.RemoveAt(Rings.Count - 1);
            foreach (int[] r in rings) Rings.Add(new[] { r[0] + o, r[1] });
            foreach (int[] f in faces) Faces.Add(Array.ConvertAll(f, i => i + o));
        }
        public void FlipNormal() { }
        public void Regen(double tolerance) { }
    }

    /// <summary>An anchor marker: a small sphere at a point.</summary>
    public class Joint : Mesh
    {
        public Joint(Point3D center, double radius, int slices, Color color) : base(color)
        {
            MakeSphere(radius, Math.Max(3, slices), Math.Max(2, slices));
            Move(center.X, center.Y, center.Z);
        }
    }

    /// <summary>An insertion of a named block of the viewport, placed by a transformation.</summary>
    public class BlockReference : Entity
    {
        public Transformation Transformation;
        public string BlockName;

        public BlockReference(Transformation t, string blockName)
        {
            Transformation = t ?? new Transformation();
            BlockName = blockName;
        }
    }

    /// <summary>The entity list of a viewport or a block: an ArrayList, since the callers insert
    /// and remove entities typed as object.</summary>
    public class EntityList : ArrayList
    {
        public void Regen(object entity) { }
        public void Compile(object entity) { }
        public void RegenAll() { }
        public void CompileAll() { }
    }
}

namespace devDept.Eyeshot
{
    using devDept.Eyeshot.Standard;

    /// <summary>A named group of entities; it is itself an entity, since the callers also put a
    /// block straight into a viewport's entity list.</summary>
    public class Block : Entity
    {
        public string Name;
        public EntityList Entities = new EntityList();

        public Block(string name) { Name = name; }

        public override Point3D[] Vertices
        {
            get
            {
                List<Point3D> v = new List<Point3D>();
                foreach (object o in Entities)
                    if (o is Entity e) v.AddRange(e.Vertices);
                return v.ToArray();
            }
            set { }
        }

        public override void Move(double dx, double dy, double dz)
        {
            foreach (object o in Entities)
                if (o is Entity e) e.Move(dx, dy, dz);
        }
    }
}
