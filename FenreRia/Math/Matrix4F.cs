using System;

namespace FenreRia.Math
{
    /// <summary>
    /// Single precision 4x4 matrix acting on column vectors; the constructor takes the entries
    /// row by row, the translation in the last column.
    /// </summary>
    [Serializable]
    public struct Matrix4F
    {
        private float[] m;

        public Matrix4F(float m11, float m12, float m13, float m14,
                        float m21, float m22, float m23, float m24,
                        float m31, float m32, float m33, float m34,
                        float m41, float m42, float m43, float m44)
        {
            m = new float[] { m11, m12, m13, m14, m21, m22, m23, m24, m31, m32, m33, m34, m41, m42, m43, m44 };
        }

        internal float this[int row, int col]
        {
            get { return m[row * 4 + col]; }
        }

        public static Vector4F operator *(Matrix4F a, Vector4F v)
        {
            float[] c = { v.X, v.Y, v.Z, v.W };
            float[] r = new float[4];
            for (int i = 0; i < 4; i++)
                for (int k = 0; k < 4; k++)
                    r[i] += a[i, k] * c[k];
            return new Vector4F(r[0], r[1], r[2], r[3]);
        }
    }
}
