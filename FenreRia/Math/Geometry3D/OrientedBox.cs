using System;

namespace FenreRia.Math.Geometry3D
{
    /// <summary>
    /// Box about a centre, sized from a bounding cube (row 0 the minimum X, Y, Z, row 1 the
    /// maximum). The centre does not enter the extents, which are the full edge lengths along
    /// X (1) and Z (3).
    /// </summary>
    public class OrientedBox
    {
        private float extent1;
        private float extent3;

        public OrientedBox(Vector3F center, double[,] cube)
        {
            extent1 = (float)(cube[1, 0] - cube[0, 0]);
            extent3 = (float)(cube[1, 2] - cube[0, 2]);
        }

        public float Extent1
        {
            get { return extent1; }
        }

        public float Extent3
        {
            get { return extent3; }
        }
    }
}
