/*
 * A three-component vector of doubles with arithmetic operators, a rotation in the XY plane,
 * normalization, equality and hashing within a tolerance, and custom serialization. Equals and
 * GetHashCode both round each component to Geometry._Decimals_Len_Tolerance decimals, so vectors
 * that compare equal also hash alike. The arithmetic operators return new instances. Set, Rotate,
 * Normalize, the indexer and the setters change the backing array in place.
 */
using System;
using System.Text;
using Microsoft.Win32;
using System.Runtime.Serialization;

namespace FenreRia
{
    [Serializable]
    public class Vector : ISerializable
    {
        /// <summary>
        /// Returns the backing array itself, not a copy, so writes through it change this vector
        /// and the hash it gives.
        /// </summary>
        public double[] XYZ
        {
            get { return m_Xyz; }
        }

        /// <summary>
        /// Holds three elements after construction; deserialization replaces it with the stored
        /// array.
        /// </summary>
        private double[] m_Xyz = new double[3]; // Vector positions

        public Vector(double ix, double iy, double iz)
        {
            m_Xyz[0] = ix;
            m_Xyz[1] = iy;
            m_Xyz[2] = iz;
        }

        public Vector()
        {
            m_Xyz[0] = 0;
            m_Xyz[1] = 0;
            m_Xyz[2] = 0;
        }

        /// <summary>
        /// Only the first three elements are read: a shorter array throws IndexOutOfRangeException
        /// and extra elements are ignored.
        /// </summary>
        public Vector(double[] xyz)
        {
            m_Xyz[0] = xyz[0];
            m_Xyz[1] = xyz[1];
            m_Xyz[2] = xyz[2];
        }

        /// <summary>
        /// Copies the components, so the new vector does not share the other vector's array.
        /// </summary>
        public Vector(Vector v)
        {
            m_Xyz[0] = v.X;
            m_Xyz[1] = v.Y;
            m_Xyz[2] = v.Z;
        }

        /// <summary>
        /// Hashing uses the same rounded components that Equals compares, so two equal
        /// vectors give the same hash code.
        /// </summary>
        public override int GetHashCode()
        {
            // Adding 0.0 turns a rounded -0 into +0 so both hash alike.
            double x = System.Math.Round(X, Geometry._Decimals_Len_Tolerance) + 0.0;
            double y = System.Math.Round(Y, Geometry._Decimals_Len_Tolerance) + 0.0;
            double z = System.Math.Round(Z, Geometry._Decimals_Len_Tolerance) + 0.0;
            // Unchecked lets the multiply by 397 wrap around instead of throwing when the build
            // checks arithmetic overflow.
            unchecked
            {
                int hash = x.GetHashCode();
                hash = (hash * 397) ^ y.GetHashCode();
                hash = (hash * 397) ^ z.GetHashCode();
                return hash;
            }
        }

        /// <summary>
        /// An out-of-range index reads as 0 and a write to it is dropped without an exception, so
        /// v[3] gives 0.
        /// </summary>
        public double this[int index]            // access vector xyz by index
        {
            get
            {
                if (index < 0 || index >= 3) { return 0; }
                else return m_Xyz[index];
            }
            set
            {
                if (index >= 0 && index < 3) { m_Xyz[index] = value; }
            }
        }         


        public double X   // property for x
        {
            get { return m_Xyz[0]; }
            set { m_Xyz[0] = value; }
        }

        public double Y  // property for y
        {
            get { return m_Xyz[1]; }
            set { m_Xyz[1] = value; }
        }

        public double Z  // property for z
        {
            get { return m_Xyz[2]; }
            set { m_Xyz[2] = value; }
        }

        public void Set(double iX, double iY, double iZ)
        {
            m_Xyz[0] = iX;
            m_Xyz[1] = iY;
            m_Xyz[2] = iZ;
        }

        

        /// <summary>
        /// A zero-length vector yields NaN in every component, since 0 divided by 0 is NaN for
        /// doubles.
        /// </summary>
        public void Normalize()
        {
            double dist = Length();
            m_Xyz[0] /= dist;
            m_Xyz[1] /= dist;
            m_Xyz[2] /= dist;
        }

        public double Length()
        {
            return System.Math.Sqrt(m_Xyz[0] * m_Xyz[0] + m_Xyz[1] * m_Xyz[1] + m_Xyz[2] * m_Xyz[2]);
        }

        public static Vector operator +(Vector v1, Vector v2)
        {
            return new Vector(v1[0] + v2[0], v1[1] + v2[1], v1[2] + v2[2]);
        }

        public static Vector operator -(Vector v1, Vector v2)
        {
            return new Vector(v1[0] - v2[0], v1[1] - v2[1], v1[2] - v2[2]);
        }

        public static Vector operator *(Vector v1, double num)
        {
            return new Vector(v1[0] * num, v1[1] * num, v1[2] * num);
        }

        /// <summary>
        /// Division by zero gives infinities or NaN rather than an exception, because the
        /// components are doubles.
        /// </summary>
        public static Vector operator /(Vector v1, double num)
        {
            return new Vector(v1[0] / num, v1[1] / num, v1[2] / num);
        }

        /// <summary>
        /// Angle is in degrees, turning X and Y counter-clockwise about the Z axis while Z stays
        /// unchanged; (1,0,0) turned by 90 becomes about (6e-17, 1, 0).
        /// </summary>
        public void Rotate(double angle)
        {
            double cos = System.Math.Cos(angle * System.Math.PI / 180);
            double sin = System.Math.Sin(angle * System.Math.PI / 180);
            // X is saved before it is overwritten, because the new Y still needs the old X.
            double tmpX = X;
            double tmpY = Y;
            X = tmpX * cos - tmpY * sin;
            Y = tmpX * sin + tmpY * cos;
        }

        public static bool operator ==(Vector v1, Vector v2)
        {
            // Casting to object makes the null checks compare references, so they do not call this
            // operator again.
            object o1 = v1;
            object o2 = v2;
            if (o1 == null && o2 == null) { return true; }
            if (o1 == null || o2 == null) { return false; }
            return v2.Equals(v1);
        }
        public static bool operator !=(Vector v1, Vector v2)
        {
            return !(v1 == v2);
        }

        public override bool Equals(object ob)
        {
            // A null argument is not a Vector, so it returns false.
            if (!(ob is Vector)) { return false; }
            Vector v = ob as Vector;
            double thisX = System.Math.Round(X, Geometry._Decimals_Len_Tolerance);
            double thisY = System.Math.Round(Y, Geometry._Decimals_Len_Tolerance);
            double thisZ = System.Math.Round(Z, Geometry._Decimals_Len_Tolerance);
            double vX = System.Math.Round(v.X, Geometry._Decimals_Len_Tolerance);
            double vY = System.Math.Round(v.Y, Geometry._Decimals_Len_Tolerance);
            double vZ = System.Math.Round(v.Z, Geometry._Decimals_Len_Tolerance);
            // With a tolerance of 3, 0.9996 and 1.0004 both round to 1.000 and are equal, while
            // 1.0004 and 1.0006 differ even though they are closer together.
            return thisX == vX && thisY == vY && thisZ == vZ;
        }

        public override string ToString()
        {
            return "X: " + X + " Y " + Y + " Z " + Z;
        }

        public string ToString(int decimals)
        {
            // The "N" format adds the culture's group separators, so ToString(2) gives "1,234.50"
            // under en-US.
            string p = "N" + decimals;
            return "X: " + X.ToString(p) + " Y " + Y.ToString(p) + " Z " + Z.ToString(p);
        }

        public static implicit operator Vector(double[] coord)
        {
            return new Vector(coord[0], coord[1], coord[2]);
        }

        //----------------------------------------------
        // Serialisation

        protected Vector(SerializationInfo info, StreamingContext context)
        {
            // Obtain the version number
            string version = info.GetString("VectorVersion");
            // Check for any version later than the first version as this is an invalid version
            if (string.Compare(version, "1.0") > 0)
            {
                // string.Compare here is culture-sensitive; any version that sorts after "1.0" is
                // rejected.
                throw new Exception("Invalid file version! - " + GetType().Name);
            }

            // A version that sorts before "1.0" skips this block and leaves the zero array from
            // the field initializer.
            if (string.Compare(version, "1.0") >= 0)
            {
                m_Xyz = (double[])info.GetValue("m_Xyz", typeof(double[]));
                // Round to avoid floating point errors
                m_Xyz[0] = System.Math.Round(m_Xyz[0], Geometry._Decimals_Len_Load_Tolerance);
                m_Xyz[1] = System.Math.Round(m_Xyz[1], Geometry._Decimals_Len_Load_Tolerance);
                m_Xyz[2] = System.Math.Round(m_Xyz[2], Geometry._Decimals_Len_Load_Tolerance);
            }
            
        }

        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            // Vector version written to file to preserve backwards compatibility
            info.AddValue("VectorVersion", "1.0");

            info.AddValue("m_Xyz", m_Xyz);

        }

        public static explicit operator FenreRia.Math.Vector3D(Vector v)
        {
            // Copies the components into a new Vector3D, so later changes to this vector do not
            // reach it.
            return new FenreRia.Math.Vector3D(v.X, v.Y, v.Z);
        }
    }
}
