using System;

namespace FenreRia.Math.Geometry3D
{
    public static class Transformation
    {
        /// <summary>
        /// Rotation by angles.X degrees about X, then angles.Y about Y, then angles.Z about Z, each
        /// right-handed (counter-clockwise seen from the axis tip), about the origin.
        /// </summary>
        public static Matrix4F GetRotationMatrix(Vector3D angles)
        {
            double ax = Geometry.DegToRad(angles.X);
            double ay = Geometry.DegToRad(angles.Y);
            double az = Geometry.DegToRad(angles.Z);
            float cx = (float)System.Math.Cos(ax), sx = (float)System.Math.Sin(ax);
            float cy = (float)System.Math.Cos(ay), sy = (float)System.Math.Sin(ay);
            float cz = (float)System.Math.Cos(az), sz = (float)System.Math.Sin(az);

            // Rz * Ry * Rx
            return new Matrix4F(
                cz * cy, cz * sy * sx - sz * cx, cz * sy * cx + sz * sx, 0,
                sz * cy, sz * sy * sx + cz * cx, sz * sy * cx - cz * sx, 0,
                -sy, cy * sx, cy * cx, 0,
                0, 0, 0, 1);
        }
    }
}
