using System;

namespace FenreRia.Math
{
    /// <summary>
    /// Double precision 3x3 matrix; the constructor takes the entries row by row.
    /// </summary>
    [Serializable]
    public struct Matrix3D
    {
        private double m11, m12, m13;
        private double m21, m22, m23;
        private double m31, m32, m33;

        public Matrix3D(double m11, double m12, double m13,
                        double m21, double m22, double m23,
                        double m31, double m32, double m33)
        {
            this.m11 = m11; this.m12 = m12; this.m13 = m13;
            this.m21 = m21; this.m22 = m22; this.m23 = m23;
            this.m31 = m31; this.m32 = m32; this.m33 = m33;
        }

        /// <summary>
        /// Transposed a times b: entry (i, j) is column i of a dotted with column j of b. For two
        /// matrices whose columns are unit axes, these are the direction cosines between the axes.
        /// </summary>
        public static Matrix3D InnerMultiply(Matrix3D a, Matrix3D b)
        {
            return new Matrix3D(
                a.m11 * b.m11 + a.m21 * b.m21 + a.m31 * b.m31,
                a.m11 * b.m12 + a.m21 * b.m22 + a.m31 * b.m32,
                a.m11 * b.m13 + a.m21 * b.m23 + a.m31 * b.m33,
                a.m12 * b.m11 + a.m22 * b.m21 + a.m32 * b.m31,
                a.m12 * b.m12 + a.m22 * b.m22 + a.m32 * b.m32,
                a.m12 * b.m13 + a.m22 * b.m23 + a.m32 * b.m33,
                a.m13 * b.m11 + a.m23 * b.m21 + a.m33 * b.m31,
                a.m13 * b.m12 + a.m23 * b.m22 + a.m33 * b.m32,
                a.m13 * b.m13 + a.m23 * b.m23 + a.m33 * b.m33);
        }

        public static Vector3D operator *(Matrix3D m, Vector3D v)
        {
            return new Vector3D(m.m11 * v.X + m.m12 * v.Y + m.m13 * v.Z,
                                m.m21 * v.X + m.m22 * v.Y + m.m23 * v.Z,
                                m.m31 * v.X + m.m32 * v.Y + m.m33 * v.Z);
        }
    }
}
