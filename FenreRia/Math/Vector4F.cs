using System;

namespace FenreRia.Math
{
    /// <summary>
    /// Single precision homogeneous vector: a point has W = 1, so a matrix's translation applies.
    /// </summary>
    [Serializable]
    public struct Vector4F
    {
        private float x;
        private float y;
        private float z;
        private float w;

        public Vector4F(float x, float y, float z, float w)
        {
            this.x = x;
            this.y = y;
            this.z = z;
            this.w = w;
        }

        public float X
        {
            get { return x; }
        }

        public float Y
        {
            get { return y; }
        }

        public float Z
        {
            get { return z; }
        }

        public float W
        {
            get { return w; }
        }
    }
}
