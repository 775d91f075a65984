/*
 * Static 3D helpers working in degrees: a plane's unit normal from three points, a point on a
 * circle, the Y- and X-axis angles of the line from point 1 to point 2, and rotations of a point
 * about each global axis. No state is shared between calls.
 */
using System;


namespace FenreRia
{
    public class Tranformations3D
    {
        /// <summary>
        /// Normal of the plane through the three points from (P0-P1) x (P1-P2), scaled to unit
        /// length; collinear or repeated points give the zero vector.
        /// </summary>
        public static double[] calcNormal(double[] x, double[] y, double[] z)
        {
            double v1x, v1y, v1z, v2x, v2y, v2z;

            v1x = x[0] - x[1];
            v1y = y[0] - y[1];
            v1z = z[0] - z[1];

            v2x = x[1] - x[2];
            v2y = y[1] - y[2];
            v2z = z[1] - z[2];

            double[] res = new double[3];

            res[0] = v1y * v2z - v1z * v2y;
            res[1] = v1z * v2x - v1x * v2z;
            res[2] = v1x * v2y - v1y * v2x;


            ReduceNormalToInit(ref res[0], ref res[1], ref res[2]);

            return res;
        }

        /// <summary>
        /// A zero vector is left zero instead of being divided by zero.
        /// </summary>
        public static void ReduceNormalToInit(ref double x, ref double y, ref double z)
        {
            double sum = System.Math.Sqrt(x * x + y * y + z * z);

            if (sum == 0)
                sum = 1;

            x = x / sum;
            y = y / sum;
            z = z / sum;
        }

        /// <summary>
        /// Angle a is in degrees, counterclockwise from +x.
        /// </summary>
        public static void E_CirclePoint(double xc, double yc, double r, double a, out double x, out double y)
        {
            x = xc + r * System.Math.Cos(a * System.Math.PI / 180);
            y = yc + r * System.Math.Sin(a * System.Math.PI / 180);

        }

        /// <summary>
        /// The two angles are computed independently, so the order of the calls does not matter.
        /// </summary>
        public static void ExtractAngles(double x1, double y1, double z1, double x2, double y2, double z2, ref double AngleX, ref double AngleY)
        {
            AngleY  = GetRotationAnglePerYAxis(x1, y1, z1, x2, y2, z2);
            AngleX = GetRotationAnglePerXAxis(x1, y1, z1, x2, y2, z2);
        }

        /// <summary>
        /// Angle in degrees from +Z toward +X of the line's horizontal projection; y does not
        /// matter. A third point 100 above P2 gives a plane holding the line and the vertical,
        /// whose horizontal normal yields atan(-dx/dz), and the branches move that into (-90, 270).
        /// E.g. dx=1, dz=1 gives 45; dx=-1, dz=-1 gives 225. Same z gives 90 or -90, same x gives 0
        /// or 180, and fully equal ends give 90.
        /// </summary>
        public static double GetRotationAnglePerYAxis(double x1, double y1, double z1, double x2, double y2, double z2)
        {
            if (z1 == z2)
            {
                if (x1 > x2)
                    return -90;
                return 90;
            }
            if (x1 == x2)
            {
                if (z1 > z2)
                    return 180;
                return 0;
            }
            double[] tempX = { x1, x2, x2 };
            double[] tempY = { y1, y2, y2+100 };
            double[] tempZ = { z1, z2, z2 };

            double[] temp = calcNormal(tempX, tempY, tempZ);
            double asin = System.Math.Atan(temp[2] / temp[0]);

            double Deg;
            if (x1 <= x2 && z2 <= z1)
                Deg = 180 - Geometry.RadToDeg(asin);
            else if (x2 <= x1 && z1 <= z2)
                Deg = -Geometry.RadToDeg(asin);
            else if (x1 <= x2 && z1 <= z2)
                Deg = -Geometry.RadToDeg(asin);
            else if (x2 <= x1 && z2 <= z1)
                Deg = 180 - Geometry.RadToDeg(asin);
            else
                Deg = 0;

            return Deg;
        }

        /// <summary>
        /// Returns 0 for a horizontal line, and 90 going down or -90 going up for a vertical one.
        /// Otherwise atan of dy over the horizontal run gives the elevation, and the x/z quadrant
        /// and direction decide between -elevation and 180-elevation. E.g. (0,0,0) to (1,1,0):
        /// elevation 45, x and z not decreasing, result 135.
        /// </summary>
        public static double GetRotationAnglePerXAxis(double x1, double y1, double z1, double x2, double y2, double z2)
        {
            if (y1 == y2)
                return 0;
            if (z1 == z2 && x1 == x2)
            {
                if (y1 > y2)
                    return 90;
                
                return -90;
            }
            double distance = System.Math.Sqrt((x2 - x1) * (x2 - x1) + (z2 - z1) * (z2 - z1));
            double asin = System.Math.Atan((y2 - y1) / distance);

            double Deg;
            if (y2 > y1)
            {
                if (x2 >= x1 && z2 >= z1)
                    Deg = 180 - Geometry.RadToDeg(asin);

                else if (x1 >= x2 && z1 >= z2)
                    Deg = 180 - Geometry.RadToDeg(asin);

                else if (x2 >= x1 && z1 >= z2)
                    Deg = -Geometry.RadToDeg(asin);

                else if (x1 >= x2 && z2 >= z1)
                    Deg = -Geometry.RadToDeg(asin);

                else
                    Deg = 90;
            }
            else
            {
                if (x2 >= x1 && z2 >= z1)
                    Deg = -Geometry.RadToDeg(asin);

                else if (x1 >= x2 && z1 >= z2)
                    Deg = 180 - Geometry.RadToDeg(asin);

                else if (x2 >= x1 && z1 >= z2)
                    Deg = -Geometry.RadToDeg(asin);

                else if (x1 >= x2 && z2 >= z1)
                    Deg = -Geometry.RadToDeg(asin);

                else
                    Deg = 90;
            }
            return Deg;
        }

        /// <summary>
        /// Right-handed rotation in degrees about one global axis, leaving that axis's coordinate
        /// unchanged; e.g. (0,1,0) by 90 about X becomes (0,0,1).
        /// </summary>
        public static void RotatePerXAxis(ref double x, ref double y, ref double z, double angle)
        {
            double rotAng = Geometry.DegToRad(angle);
            double tempY = y * System.Math.Cos(rotAng) - z * System.Math.Sin(rotAng);
            double tempZ = y * System.Math.Sin(rotAng) + z * System.Math.Cos(rotAng);

            y = tempY;
            z = tempZ;
        }

        /// <summary>
        /// E.g. (1,0,0) by 90 about Y becomes (0,0,-1).
        /// </summary>
        public static void RotatePerYAxis(ref double x, ref double y, ref double z, double angle)
        {
            double rotAng = Geometry.DegToRad(angle);
            double tempX = x * System.Math.Cos(rotAng) + z * System.Math.Sin(rotAng);
            double tempZ = (-1) * x * System.Math.Sin(rotAng) + z * System.Math.Cos(rotAng);

            x = tempX;
            z = tempZ;
        }

        /// <summary>
        /// E.g. (1,0,0) by 90 about Z becomes (0,1,0).
        /// </summary>
        public static void RotatePerZAxis(ref double x, ref double y, ref double z, double angle)
        {
            double rotAng = Geometry.DegToRad(angle);
            double tempX = x * System.Math.Cos(rotAng) - y * System.Math.Sin(rotAng);
            double tempY = x * System.Math.Sin(rotAng) + y * System.Math.Cos(rotAng);

            x = tempX;
            y = tempY;
        }
    }
}
