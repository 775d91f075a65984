using System;

namespace FenreRia.Math
{
    /// <summary>
    /// Double precision vector in space. A value type: assigning it copies it. Angles are in
    /// degrees.
    /// </summary>
    [Serializable]
    public struct Vector3D
    {
        private double x;
        private double y;
        private double z;

        public static readonly Vector3D Zero = new Vector3D(0, 0, 0);
        public static readonly Vector3D XAxis = new Vector3D(1, 0, 0);
        public static readonly Vector3D YAxis = new Vector3D(0, 1, 0);
        public static readonly Vector3D ZAxis = new Vector3D(0, 0, 1);

        public Vector3D(double x, double y, double z)
        {
            this.x = x;
            this.y = y;
            this.z = z;
        }

        public Vector3D(Vector3D v)
            : this(v.X, v.Y, v.Z)
        {
        }

        public double X
        {
            get { return x; }
            set { x = value; }
        }

        public double Y
        {
            get { return y; }
            set { y = value; }
        }

        public double Z
        {
            get { return z; }
            set { z = value; }
        }

        /// <summary>
        /// 0 is X, 1 is Y, 2 is Z; any other index throws.
        /// </summary>
        public double this[int index]
        {
            get
            {
                switch (index)
                {
                    case 0: return x;
                    case 1: return y;
                    case 2: return z;
                    default: throw new IndexOutOfRangeException();
                }
            }
            set
            {
                switch (index)
                {
                    case 0: x = value; break;
                    case 1: y = value; break;
                    case 2: z = value; break;
                    default: throw new IndexOutOfRangeException();
                }
            }
        }

        /// <summary>
        /// A new array of the three components.
        /// </summary>
        public double[] XYZ
        {
            get { return new double[] { x, y, z }; }
        }

        public double GetLength()
        {
            return System.Math.Sqrt(x * x + y * y + z * z);
        }

        /// <summary>
        /// A zero-length vector throws DivideByZeroException.
        /// </summary>
        public void Normalize()
        {
            double length = GetLength();
            if (length == 0)
                throw new DivideByZeroException("Trying to normalize a vector with length of zero.");
            x /= length;
            y /= length;
            z /= length;
        }

        public Vector3D GetNormalized()
        {
            Vector3D v = this;
            v.Normalize();
            return v;
        }

        public static double DotProduct(Vector3D u, Vector3D v)
        {
            return u.x * v.x + u.y * v.y + u.z * v.z;
        }

        public static Vector3D CrossProduct(Vector3D u, Vector3D v)
        {
            return new Vector3D(u.y * v.z - u.z * v.y,
                                u.z * v.x - u.x * v.z,
                                u.x * v.y - u.y * v.x);
        }

        /// <summary>
        /// Angle between the two vectors, 0 to 180 degrees.
        /// </summary>
        public static double Angle(Vector3D u, Vector3D v)
        {
            double cos = DotProduct(u, v) / (u.GetLength() * v.GetLength());
            cos = System.Math.Max(-1.0, System.Math.Min(1.0, cos));
            return Geometry.RadToDeg(System.Math.Acos(cos));
        }

        /// <summary>
        /// True when every component differs by no more than tolerance.
        /// </summary>
        public static bool ApproxEqual(Vector3D u, Vector3D v, double tolerance)
        {
            return System.Math.Abs(u.x - v.x) <= tolerance
                && System.Math.Abs(u.y - v.y) <= tolerance
                && System.Math.Abs(u.z - v.z) <= tolerance;
        }

        /// <summary>
        /// Same or opposite direction: the sine of the angle between them is within
        /// Geometry._Comparison_Len_High_Tolerance.
        /// </summary>
        public static bool AreParallel(Vector3D u, Vector3D v)
        {
            double sine = CrossProduct(u, v).GetLength() / (u.GetLength() * v.GetLength());
            return sine <= Geometry._Comparison_Len_High_Tolerance;
        }

        /// <summary>
        /// Heading of the projection on XY, from +X towards +Y, -180 to 180 degrees.
        /// </summary>
        public double AngleInXY()
        {
            return Geometry.RadToDeg(System.Math.Atan2(y, x));
        }

        /// <summary>
        /// Elevation above the XY plane, -90 to 90 degrees.
        /// </summary>
        public double AngleFromXY()
        {
            return Geometry.RadToDeg(System.Math.Atan2(z, System.Math.Sqrt(x * x + y * y)));
        }

        /// <summary>
        /// Elevation (AngleFromXY) and heading (AngleInXY) of the direction.
        /// </summary>
        public void GetNormalizedAngles(ref double angleVertToZ, ref double angleHorToX)
        {
            Vector3D n = GetNormalized();
            angleVertToZ = n.AngleFromXY();
            angleHorToX = n.AngleInXY();
        }

        /// <summary>
        /// Turns about the X axis, +Y towards +Z.
        /// </summary>
        public void RotateX(double angle)
        {
            double a = Geometry.DegToRad(angle);
            double ny = y * System.Math.Cos(a) - z * System.Math.Sin(a);
            double nz = y * System.Math.Sin(a) + z * System.Math.Cos(a);
            y = ny;
            z = nz;
        }

        /// <summary>
        /// Turns in the XZ plane, +X towards +Z, so that RotateY(-AngleFromXY()) brings a vector
        /// of heading 0 down onto +X.
        /// </summary>
        public void RotateY(double angle)
        {
            double a = Geometry.DegToRad(angle);
            double nx = x * System.Math.Cos(a) - z * System.Math.Sin(a);
            double nz = x * System.Math.Sin(a) + z * System.Math.Cos(a);
            x = nx;
            z = nz;
        }

        /// <summary>
        /// Turns about the Z axis, +X towards +Y.
        /// </summary>
        public void RotateZ(double angle)
        {
            double a = Geometry.DegToRad(angle);
            double nx = x * System.Math.Cos(a) - y * System.Math.Sin(a);
            double ny = x * System.Math.Sin(a) + y * System.Math.Cos(a);
            x = nx;
            y = ny;
        }

        /// <summary>
        /// Turns this point about the axis through center, clockwise as seen from the axis tip
        /// (the sense of RotateY about YAxis). A zero axis throws DivideByZeroException.
        /// </summary>
        public void RotateSegment(double angle, Vector3D center, Vector3D axis)
        {
            Vector3D k = axis.GetNormalized();
            Vector3D v = this - center;
            double a = -Geometry.DegToRad(angle);
            double cos = System.Math.Cos(a);
            double sin = System.Math.Sin(a);
            Vector3D r = v * cos + CrossProduct(k, v) * sin + k * (DotProduct(k, v) * (1 - cos));
            this = r + center;
        }

        public static Vector3D operator +(Vector3D u, Vector3D v)
        {
            return new Vector3D(u.x + v.x, u.y + v.y, u.z + v.z);
        }

        public static Vector3D operator -(Vector3D u, Vector3D v)
        {
            return new Vector3D(u.x - v.x, u.y - v.y, u.z - v.z);
        }

        public static Vector3D operator -(Vector3D v)
        {
            return new Vector3D(-v.x, -v.y, -v.z);
        }

        public static Vector3D operator *(Vector3D v, double s)
        {
            return new Vector3D(v.x * s, v.y * s, v.z * s);
        }

        public static Vector3D operator *(double s, Vector3D v)
        {
            return v * s;
        }

        /// <summary>
        /// Exact comparison of the components; ApproxEqual takes a tolerance.
        /// </summary>
        public static bool operator ==(Vector3D u, Vector3D v)
        {
            return u.x == v.x && u.y == v.y && u.z == v.z;
        }

        public static bool operator !=(Vector3D u, Vector3D v)
        {
            return !(u == v);
        }

        public override bool Equals(object obj)
        {
            return obj is Vector3D && this == (Vector3D)obj;
        }

        public override int GetHashCode()
        {
            return x.GetHashCode() ^ y.GetHashCode() ^ z.GetHashCode();
        }

        public static implicit operator FenreRia.Vector(Vector3D v)
        {
            return new FenreRia.Vector(v.x, v.y, v.z);
        }
    }
}
