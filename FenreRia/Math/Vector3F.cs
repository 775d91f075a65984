/*
 * Holds a three-component float vector with mutable components, and gives it in-place
 * normalization, dot and cross products, componentwise sums, differences and scaling, exact
 * equality, and explicit conversions to and from Vector3D. Because it is a struct, Normalize and
 * the setters change only the copy they are called on, so calling Normalize on a value read from a
 * property or a collection alters only a temporary.
 */
using System;

namespace FenreRia.Math
{
    /// <summary>
    /// Single precision vector in space, as planes keep their normals. A value type.
    /// </summary>
    [Serializable]
    public struct Vector3F
    {
        private float x;
        private float y;
        private float z;

        public Vector3F(float x, float y, float z)
        {
            this.x = x;
            this.y = y;
            this.z = z;
        }

        public float X
        {
            get { return x; }
            set { x = value; }
        }

        public float Y
        {
            get { return y; }
            set { y = value; }
        }

        public float Z
        {
            get { return z; }
            set { z = value; }
        }

        /// <summary>
        /// A zero-length vector throws DivideByZeroException.
        /// </summary>
        public void Normalize()
        {
            // The squares are summed in float and the root is taken in double, then narrowed back;
            // for example (3, 4, 0) has length 5 and becomes (0.6, 0.8, 0).
            float length = (float)System.Math.Sqrt(x * x + y * y + z * z);
            // Only an exactly zero length throws, and components so small that their squares
            // underflow to zero, such as 1e-23 on every axis, count as zero length too.
            if (length == 0)
                throw new DivideByZeroException("Trying to normalize a vector with length of zero.");
            x /= length;
            y /= length;
            z /= length;
        }

        /// <summary>
        /// Sum of the componentwise products, which is zero for perpendicular vectors, as with (1,
        /// 0, 0) and (0, 1, 0).
        /// </summary>
        internal static float DotProduct(Vector3F u, Vector3F v)
        {
            return u.x * v.x + u.y * v.y + u.z * v.z;
        }

        /// <summary>
        /// The result is perpendicular to both inputs, with (1, 0, 0) × (0, 1, 0) = (0, 0, 1);
        /// swapping the arguments negates it.
        /// </summary>
        internal static Vector3F CrossProduct(Vector3F u, Vector3F v)
        {
            return new Vector3F(u.y * v.z - u.z * v.y,
                                u.z * v.x - u.x * v.z,
                                u.x * v.y - u.y * v.x);
        }

        public static Vector3F operator +(Vector3F u, Vector3F v)
        {
            return new Vector3F(u.x + v.x, u.y + v.y, u.z + v.z);
        }

        public static Vector3F operator -(Vector3F u, Vector3F v)
        {
            return new Vector3F(u.x - v.x, u.y - v.y, u.z - v.z);
        }

        /// <summary>
        /// Only the scalar-on-the-left form is declared, so s * v compiles and v * s does not.
        /// </summary>
        public static Vector3F operator *(float s, Vector3F v)
        {
            return new Vector3F(v.x * s, v.y * s, v.z * s);
        }

        /// <summary>
        /// Exact comparison of the components.
        /// </summary>
        public static bool operator ==(Vector3F u, Vector3F v)
        {
            return u.x == v.x && u.y == v.y && u.z == v.z;
        }

        public static bool operator !=(Vector3F u, Vector3F v)
        {
            return !(u == v);
        }

        public override bool Equals(object obj)
        {
            // Null and boxed values of any other type give false, and a NaN component makes a
            // vector unequal even to itself.
            return obj is Vector3F && this == (Vector3F)obj;
        }

        public override int GetHashCode()
        {
            // Equal vectors always hash alike, and so do vectors holding the same component values
            // in another order.
            return x.GetHashCode() ^ y.GetHashCode() ^ z.GetHashCode();
        }

        /// <summary>
        /// Narrows each component to float.
        /// </summary>
        public static explicit operator Vector3F(Vector3D v)
        {
            return new Vector3F((float)v.X, (float)v.Y, (float)v.Z);
        }

        public static explicit operator Vector3D(Vector3F v)
        {
            return new Vector3D(v.x, v.y, v.z);
        }
    }
}
