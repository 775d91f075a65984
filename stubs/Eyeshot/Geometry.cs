// Stand-in for the devDept Eyeshot 3-D library (no registry serves it), written from this
// program's callers only: points, vectors, a translation-only Transformation, a plane and the
// degree/radian helper. Plain value holders with the arithmetic the callers use; no rendering.
using System;
using System.Drawing;

namespace devDept.Eyeshot
{
    [Serializable]
    public class Point2D
    {
        public double X;
        public double Y;

        public Point2D() { }
        public Point2D(double x, double y) { X = x; Y = y; }

        public static explicit operator Point2D(PointF p) { return new Point2D(p.X, p.Y); }
    }

    [Serializable]
    public class Point3D
    {
        public double X;
        public double Y;
        public double Z;

        public Point3D() { }
        public Point3D(double x, double y) { X = x; Y = y; }
        public Point3D(double x, double y, double z) { X = x; Y = y; Z = z; }
        public Point3D(double[] xyz) { X = xyz[0]; Y = xyz[1]; if (xyz.Length > 2) Z = xyz[2]; }
        public Point3D(Point3D p) { X = p.X; Y = p.Y; Z = p.Z; }
        public Point3D(Geometry.Vector3D v) { X = v.X; Y = v.Y; Z = v.Z; }

        public static Point3D operator -(Point3D a, Point3D b) { return new Point3D(a.X - b.X, a.Y - b.Y, a.Z - b.Z); }
        public static Point3D operator +(Point3D a, Point3D b) { return new Point3D(a.X + b.X, a.Y + b.Y, a.Z + b.Z); }

        public static bool operator ==(Point3D a, Point3D b)
        {
            if (ReferenceEquals(a, b)) return true;
            if (a is null || b is null) return false;
            return a.X == b.X && a.Y == b.Y && a.Z == b.Z;
        }
        public static bool operator !=(Point3D a, Point3D b) { return !(a == b); }

        public override bool Equals(object obj) { return obj is Point3D p && this == p; }
        public override int GetHashCode() { return X.GetHashCode() ^ (Y.GetHashCode() * 31) ^ (Z.GetHashCode() * 17); }
        public override string ToString() { return X + ", " + Y + ", " + Z; }
    }
}

namespace devDept.Eyeshot.Geometry
{
    [Serializable]
    public class Vector3D
    {
        public double X;
        public double Y;
        public double Z;

        public Vector3D() { }
        public Vector3D(double x, double y, double z) { X = x; Y = y; Z = z; }
        public Vector3D(double[] xyz) { X = xyz[0]; Y = xyz[1]; Z = xyz[2]; }

        public static Vector3D yAxis { get { return new Vector3D(0, 1, 0); } }
        public static Vector3D zAxis { get { return new Vector3D(0, 0, 1); } }

        public static explicit operator Vector3D(Point3D p) { return new Vector3D(p.X, p.Y, p.Z); }
        public static Vector3D operator *(double k, Vector3D v) { return new Vector3D(k * v.X, k * v.Y, k * v.Z); }

        public void Normalize()
        {
            double l = Math.Sqrt(X * X + Y * Y + Z * Z);
            if (l == 0) return;
            X /= l; Y /= l; Z /= l;
        }

        /// <summary>Angle of the projection on XY from the X axis, in degrees.</summary>
        public double AngleInXY() { return Utility.RadToDeg(Math.Atan2(Y, X)); }

        /// <summary>Elevation above the XY plane, in degrees.</summary>
        public double AngleFromXY() { return Utility.RadToDeg(Math.Atan2(Z, Math.Sqrt(X * X + Y * Y))); }
    }

    public static class Utility
    {
        public static double DegToRad(double deg) { return deg * Math.PI / 180.0; }
        internal static double RadToDeg(double rad) { return rad * 180.0 / Math.PI; }
    }

    /// <summary>Placement of a block reference: the callers only reset it and translate it.</summary>
    public class Transformation
    {
        double dx, dy, dz;

        public void Reset() { dx = dy = dz = 0; }
        public void Translate(double x, double y, double z) { dx += x; dy += y; dz += z; }
        public Point3D Apply(Point3D p) { return new Point3D(p.X + dx, p.Y + dy, p.Z + dz); }
    }

    /// <summary>A plane by a point and a normal, with the colour it is shown in.</summary>
    public class Plane
    {
        public Point3D Origin;
        public Vector3D Normal;
        public Color Color;

        public Plane(Point3D origin, Vector3D normal, Color color)
        {
            Origin = origin;
            Normal = normal;
            Color = color;
        }

        /// <summary>The plane through the origin with the given normal.</summary>
        public Plane(Vector3D normal, Color color) : this(new Point3D(0, 0, 0), normal, color) { }
    }
}
