/*
 * Builds families of parallel line segments. The second overload steps start points along one
 * vector and extends each along another. The first derives spacing and length from integer factors
 * and a fixed count of divisions.
 */
using System;
using System.Collections.Generic;
using FenreRia;

namespace DalsaRo
{
    public class GeometryWorkBench
    {
        #region Methods

        /// <summary>
        /// spaceN and spaceS scale X and Z only, Y passes unchanged; the lines are offset from p1
        /// along the direction turned 90 degrees about Y.
        /// </summary>
        public static List<ILine> UniformLines(IPoint p1, FenreRia.Math.Vector3D vector, int spaceN, int spaceS, double length)
        {
            FenreRia.Math.Vector3D direction = new FenreRia.Math.Vector3D(vector);
            List<ILine> lines = new List<ILine>();
            vector.RotateY(90);
            FenreRia.Math.Matrix3D matrix = new FenreRia.Math.Matrix3D(spaceN, 0, 0, 0, 1, 0, 0, 0, spaceN);
            vector = matrix * vector;
            FenreRia.Math.Vector3D v1, v2, v3, v4;
            v1 = p1.V;
            // The loop below runs 14 times, so 14 lines come back whatever the arguments. Each
            // line is offset in X and Z by a further step = length / 15 times the rotated, scaled
            // vector.
            int divisions = 15;
            double step = length / divisions;
            v3 = direction;
            matrix = new FenreRia.Math.Matrix3D(length / 2, 0, 0, 0, 1, 0, 0, 0, length / 2);
            v2 = v1 + matrix * v3;
            v4 = v1 - matrix * v3;
            matrix = new FenreRia.Math.Matrix3D(spaceS, 0, 0, 0, 1, 0, 0, 0, spaceS);
            vector = matrix * vector;
            for (int i = 0; i < divisions - 1; i++)
            {

                // This matrix zeroes Y, so each line's Y becomes the Y of the rotated vector that
                // is added just after.
                matrix = new FenreRia.Math.Matrix3D(1, 0, 0, 0, 0, 0, 0, 0, 1);
                v1 = matrix * v1;
                v2 = matrix * v2;
                v4 = matrix * v4;
                matrix = new FenreRia.Math.Matrix3D(step, 0, 0, 0, 1, 0, 0, 0, step);
                v4 += (matrix * vector);
                IPoint newStartPoint = new Point(v4.X, v4.Y, v4.Z);
                v2 += (matrix * vector);
                IPoint newEndPoint = new Point(v2.X, v2.Y, v2.Z);
                lines.Add(new Line(newStartPoint, newEndPoint));
            }
            return lines;
        }

        public static List<ILine> UniformLines(IPoint p1, FenreRia.Math.Vector3D vectorX, FenreRia.Math.Vector3D vectorY, double lengthX, double lenghtY, int divisions)
        {
            List<ILine> lines = new List<ILine>();
            // Returns divisions + 1 lines. For example, lenghtY 10 with 5 divisions puts the
            // starts at 0, 2, 4, 6, 8 and 10 times vectorY from p1, so vectorY must be unit length
            // for these to be distances.
            double step = lenghtY / divisions;
            IPoint newEndPoint, newStartPoint;
            FenreRia.Math.Vector3D vec1, vec2;
            for (int i = 0; i <= divisions; i++)
            {
                vec1 = i * step * vectorY + p1.V;
                newStartPoint = (Point)vec1;
                vec2 = vec1 + vectorX * lengthX;
                newEndPoint = (Point)vec2;
                lines.Add(new Line(newStartPoint, newEndPoint));
            }
            return lines;
        }

        #endregion
    }
}
