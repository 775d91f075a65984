/*
 * Stores a 3D point as a Vector3D whose slots 0, 1 and 2 are X, Y and Z. Coordinates are rounded
 * to Geometry._Decimals_Len_Load_Tolerance decimals whenever a point is built from values, another
 * point, a vector or an array. Setters, Move and rotation write to the vector without rounding.
 * Equality compares each coordinate within Geometry._Comparison_Len_Tolerance.
 */
using System;
using System.Text;
using FenreRia.Math;
using FenreRia;

namespace DalsaRo
{
    /// <summary>
    ///  Implementation of Point as a base class for all geometry in this namespace.
    /// </summary>
    [Serializable, PersistAtrribute(true)]
    public class Point : IPoint, ICloneable
    {
        /// <summary>
        /// Coordinates of the point. Create new Vector3D in constructor.
        /// </summary>
        protected Vector3D x;
        /// <summary>
        /// Some point propertie, wich is used for some specified purposes.
        /// </summary>
        protected int id;
        [field: NonSerialized] //Keyword field to set attribute in front of the autoimplemented event
        public event EventHandler<PersistEventArgs> OnModify;
        public virtual int Id
        {
            get
            {
                return this.id;
            }
            set
            {
                this.id = value;
            }
        }

        /// <summary>
        /// Every other value-taking constructor, Clone, CreatePoint and the conversions into Point
        /// pass through here, so all of them round.
        /// </summary>
        public Point(double x, double y, double z) :
                this()
        {
            this.x = new Vector3D();
            //round coordinates
            this.x[0] = System.Math.Round(x, Geometry._Decimals_Len_Load_Tolerance);
            this.x[1] = System.Math.Round(y, Geometry._Decimals_Len_Load_Tolerance);
            this.x[2] = System.Math.Round(z, Geometry._Decimals_Len_Load_Tolerance);
        }

        public Point(IPoint point)
            : this(point.X, point.Y, point.Z)
		{
		}

        public Point(Vector3D point)
            : this(point.X, point.Y, point.Z)
		{
		}

        public Point()
		{
            
		}

        public void RotateToZero(Vector3D angles)
        {
            this.RotateToPoint(new Point(0, 0, 0), angles);
        }

        /// <summary>
        /// Rotate this Point by known angles around specified point
        /// </summary>
        /// <param name="point">Point wich is center of rotation</param>
        /// <param name="angles">Angles in degree around every coordinate axes</param>
        /// <seealso cref="Geometry3D.Transformation.GetRotationMatrix"/>
        public void RotateToPoint(IPoint point, Vector3D angles)
        {
            Matrix4F coef = FenreRia.Math.Geometry3D.Transformation.GetRotationMatrix(angles);
            // Offsets from the center are narrowed to float with w = 1 so the 4x4 matrix applies;
            // for this (3, 4, 5) about (1, 1, 1) the offset is (2, 3, 4, 1), and precision beyond
            // float is lost.
            Vector4F diff = new Vector4F((float)(this.X - point.X), (float)(this.Y - point.Y), (float)(this.Z - point.Z), 1);
            Vector4F res = coef * diff;
            Vector3D res1 = new Vector3D((double)res.X, (double)res.Y, (double)res.Z);
            // Adding the center back gives absolute coordinates; X, Y and Z are written only after
            // the whole result exists, so the offsets read above stay consistent.
            res1 = res1 + point.V;
            this.X = res1.X;
            this.Y = res1.Y;
            this.Z = res1.Z;
        }
        /// <summary>
        /// Move the point by the coordinates of the vector.
        /// </summary>
        /// <returns>Always true.</returns>
        public bool Move(FenreRia.Vector vector)
        {
            this.X += vector.X;
            this.Y += vector.Y;
            this.Z += vector.Z;
            return true;
        }

        /// <summary>
        /// Adds raw offsets without rounding, unlike the constructor, and always returns true.
        /// </summary>
        public bool Move(double dx, double dy, double dz)
        {
            this.X += dx;
            this.Y += dy;
            this.Z += dz;
            return true;
        }

        public double this[int i]
        {
            get
            {
                // Only indices 0 to 2 reach the vector: this[3] returns -1, and a set such as
                // this[5] = 2 is ignored without an error.
                if (i < 3&&i>=0)
                    return this.x[i];
                else
                    return -1;
            }
            set
            {
                if (i < 3 && i >= 0)
                    this.x[i] = value;
            }
        }

        [System.ComponentModel.Description("Point X"), System.ComponentModel.Category("Coordinates")]
        [PersistAtrribute]
        public double X
        {
            get
            {
                return this.x[0];
            }
            set
            {
                this.x[0] = value;
            }
        }

        [System.ComponentModel.Description("Point Y"), System.ComponentModel.Category("Coordinates")]
        [PersistAtrribute]
        public double Y
        {
            get
            {
                return this.x[1];
            }
            set
            {
                this.x[1] = value;
            }
        }

        [System.ComponentModel.Description("Point Z"), System.ComponentModel.Category("Coordinates")]
        [PersistAtrribute]
        public double Z
        {
            get
            {
                return this.x[2];
            }
            set
            {
                this.x[2] = value;
            }
        }

        /// <summary>
        /// Exposes the backing field without rounding; the setter replaces all three coordinates at
        /// once.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public Vector3D V
        {
            get
            {
                return this.x;
            }
            set
            {
                this.x = value;
            }
        }

        /// <summary>
        /// Length of the coordinate difference, e.g. (0, 0, 0) to (3, 4, 0) gives 5.
        /// </summary>
        public double distancePoint(IPoint point)
        {
            return (this.V - point.V).GetLength();
        }

        public static explicit operator Point(Vector3D point)
        {
            return new Point(point.X, point.Y, point.Z);
        }

        public static explicit operator Vector3D(Point point)
        {
            return new Vector3D(point.X, point.Y, point.Z);
        }

        /// <summary>
        /// Implicit, and copies coordinates without rounding.
        /// </summary>
        public static implicit operator Vector(Point point)
        {
            return new Vector(point.X, point.Y, point.Z);
        }

        /// <summary>
        /// Reads only X[0] to X[2]; extra items are ignored and a shorter array throws
        /// IndexOutOfRangeException.
        /// </summary>
        public static explicit operator Point(double[] X)
        {
            return new Point(X[0], X[1], X[2]);
        }

        public static explicit operator Point(Vector V)
        {
            return new Point(V.X, V.Y, V.Z);
        }

        public static bool operator ==(Point point1, Point point2)
        {
            // Two nulls are equal and one null is not; otherwise each difference must be strictly
            // below the tolerance, so with a tolerance of 0.001, x values 0 and 0.0005 match but 0
            // and 0.001 do not.
            double eps=Geometry._Comparison_Len_Tolerance;
            // The object casts test null by reference; comparing as Point would call this operator
            // again.
            if ((object)point1 == null && (object)point2 == null)
                return true;
            else if ((object)point1 == null)
                return false;
            else if ((object)point2 == null)
                return false;
            else if ((System.Math.Abs(point1.X - point2.X) < eps) && (System.Math.Abs(point1.Y - point2.Y) < eps) && ((System.Math.Abs(point1.Z - point2.Z) < eps)))
                return true;
            else
                return false;
        }

        public static bool operator !=(Point point1, Point point2)
        {
            return !(point1 == point2);
        }

        public override bool Equals(object obj)
        {
            // Null, or any object that is not a Point, even another IPoint, is unequal.
            if (obj is Point)
                return this == (Point)obj;
            else
                return false;
        }

        public override int GetHashCode()
        {
            // A constant keeps points that are equal within tolerance, yet differ in raw
            // coordinates, on the same hash code.
            return 0;
        }

        public object Clone()
        {
            // Built through the rounding constructor, so unrounded coordinates come back rounded,
            // and id is left at 0.
            return new Point(this.X, this.Y, this.Z);
        }

        public override string ToString()
        {
            // Produces e.g. "Point ID : 0 X : 1 Y : 2 Z : 3"; a subclass shows its own type name.
            StringBuilder sb = new StringBuilder(128);
            sb.Append(this.GetType().Name);
            sb.Append(" ID : ");
            sb.Append(this.id);
            sb.Append(" X : ");
            sb.Append(this.X);
            sb.Append(" Y : ");
            sb.Append(this.Y);
            sb.Append(" Z : ");
            sb.Append(this.Z);
            return sb.ToString();
        }

        /// <summary>
        /// Like Clone but accepts any IPoint and returns Point; id is not carried over.
        /// </summary>
        public static Point CreatePoint(IPoint point) 
        {
            return new Point(point.X, point.Y, point.Z);
        }
    }
}
