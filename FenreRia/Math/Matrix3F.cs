using System;

namespace FenreRia.Math
{
    /// <summary>
    /// Single precision 3x3 matrix; the constructor takes the entries row by row.
    /// </summary>
    [Serializable]
    public struct Matrix3F
    {
        private float m11, m12, m13;
        private float m21, m22, m23;
        private float m31, m32, m33;

        public Matrix3F(float m11, float m12, float m13,
                        float m21, float m22, float m23,
                        float m31, float m32, float m33)
        {
            this.m11 = m11; this.m12 = m12; this.m13 = m13;
            this.m21 = m21; this.m22 = m22; this.m23 = m23;
            this.m31 = m31; this.m32 = m32; this.m33 = m33;
        }
    }
}
