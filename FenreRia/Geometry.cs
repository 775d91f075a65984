/*
 * Static planar geometry on raw coordinates, plus two 3-vector helpers and fixed tolerance and
 * decimal-count values; there is no instance state, so calls need no order. The E_ routines build
 * on one another: E_SgmSec solves the line pair with E_Det and classifies the hit with E_PntSgm,
 * which compares E_SgmLen lengths through E_Feq. E_PntSgmVerSgm and E_SgmVerSgm chain E_AngVect,
 * E_LenPntSgm, E_PntOnSgm and E_PntVerSgm.
 */
using System;
using System.Linq;


namespace FenreRia
{
    public class Geometry
    {
        /// <summary>
        /// Evaluates the line through (x1,y1) and (x2,y2) at x, extrapolating outside the pair;
        /// e.g. (0,0),(10,100) at x=2.5 gives 25. Equal x1 and x2 give a non-finite result.
        /// </summary>
        public static double Interpol(double x1, double y1, double x2, double y2, double x)
        {
            return y1 + (x - x1) * (y2 - y1)/(x2 - x1);
        }

        #region Comparison_Tolerances

        public static double _Comparison_High_Tolerance { get { return 0.00001; } }
        public static double _Comparison_General_Tolerance { get { return 0.00001; } }
        public static double _Comparison_Len_Tolerance { get { return 0.01; } } //1CM
        public static double _Comparison_Len_Load_Tolerance { get { return 0.001; } } //1mM 
        public static double _Comparison_Len_Low_Tolerance { get { return 0.1; } }
        public static double _Comparison_Len_Very_Low_Tolerance { get { return 0.2; } }//20cm
        public static double _Comparison_Len_X_Low_Tolerance { get { return 0.3; } }//30cm
        public static double _Comparison_Len_High_Tolerance { get { return 0.0001; } }
        
        #endregion

        #region Decimal_Tolerances

        public static int _Decimals_Len_Load_Tolerance { get { return 3; } } 
        public static int _Decimals_Len_Tolerance { get { return 2; } } 
        public static int _Decimals_Len_Hight_Tolerance { get { return 4; } } 
        /// <summary>
        /// Every read of this property throws, so it yields no value.
        /// </summary>
        public static int _Decimals_Len_Output_Tolerance 
        { get { throw new Exception("Illegal call since 1/6/2011"); } }
        public static int _Decimals_Gen_Output_Tolerance { get { return 3; } } 
        public static int _Decimals_Len_Low_Tolerance { get { return 1; } }
        public static int _Decimals_Len_High_Tolerance { get { return 3; } }
        public static int _Decimals_Ratios_Tolerance { get { return 4; } }
        public static int _Decimals_Percentage_Tolerance { get { return 5; } }
        public static int _Decimals_Percentage_Moufa_To_Prevent_gt_100_Tolerance { get { return 2; } }

        #endregion

        #region GEOMETRY_TYPES
        /// <summary>
        /// E_SgmSec returns Parallel_segments, On_Line1, On_Line2, On_Both or On_Segment_Extent.
        /// </summary>
        public enum Type_of_Intersection
        {
            Parallel_segments = 0,
            On_Line1 = 1,
            On_Line2 = 2,
            On_Both = 3,
            On_Segment_Extent = 4,
            On_SomethingMine_I_Realy_do_Not_remenber_in_this_fucking_mess = 5,
            On_BothOpen = 6,
            On_BothSecondOpen = 7,
        } ;
        #endregion


        public static double DegToRad(double x)
        {
            return x * System.Math.PI / 180;
        }

        public static double RadToDeg(double x)
        {
            return x * 180 / System.Math.PI;
        }

        /// <summary>
        /// Signed angle at P from ray P-&gt;P1 to ray P-&gt;P2, in [-pi, pi]: Acos of the
        /// normalised dot product, signed by the cross product. E.g. P=(0,0), P1=(1,0), P2=(0,1)
        /// gives +pi/2. A zero cross product counts as positive, so opposite rays give +pi; P equal
        /// to P1 or P2 gives 0.
        /// </summary>
        public static double AngleBetweenPoints(double x1, double y1, // P1
                                                double x, double y, // P
                                                double x2, double y2) // P2
        {
            x1 -= x; y1 -= y;
            x2 -= x; y2 -= y;

            double cross = (x1 * y2 - y1 * x2);
            double sign = (cross >= 0) ? 1 : -1;

            double ang;

            double divisor = System.Math.Sqrt(x1 * x1 + y1 * y1) * System.Math.Sqrt(x2 * x2 + y2 * y2);
            if (divisor == 0)
                ang = 0;
            else
            {
                double cosVal = (x1 * x2 + y1 * y2) / divisor;
                // Rounding can push the cosine just outside [-1,1], where Acos returns NaN; it is
                // clamped back, so opposite rays still give pi and equal ones 0.
                if (cosVal < -1)
                    cosVal = -1;
                else if (cosVal > 1)
                    cosVal = 1;
                ang = sign * System.Math.Acos(cosVal);
            }

            return ang;
        }

        private static bool isInBoundingBox(double x1, double y1, double x2, double y2, double x, double y)
        {
            if (System.Math.Min(x1, x2) <= x && x <= System.Math.Max(x1, x2) &&
                System.Math.Min(y1, y2) <= y && y <= System.Math.Max(y1, y2))
                return true;

            return false;
        }

        /// <summary>
        /// Twice the signed area of triangle P1,P2,P: positive when P is left of P1-&gt;P2 in a
        /// y-up frame, e.g. (0,0),(1,0) with P=(0,1) gives 1. Its magnitude is segment length times
        /// P's distance from the line.
        /// </summary>
        public static double CrossProduct(double x1, double y1, double x2, double y2, double x, double y)
        {
            return (x1 - x) * (y2 - y) - (x2 - x) * (y1 - y);
        }

        /// <summary>
        /// Walks every edge, wrapping from the last vertex to the first. The first cross product
        /// above 0.0001 in size fixes a side, and any later one of opposite sign returns false, so
        /// insideness is detected for convex polygons. A point on an edge returns !open, so open
        /// excludes the boundary. No vertices gives true; Y must be at least as long as X.
        /// </summary>
        public static bool PointInsidePolygon(double[] X, double[] Y, double x, double y, bool open)
        {
            double tolerance = 0.0010;
            double minimumTolerance = 0.0001;
            double lastCrossProduct = 0;

            for (int i = 0; i < X.Length; i++)
            {
                int j = (i + 1) % X.Length;
                double x1 = X[i], y1 = Y[i];
                double x2 = X[j], y2 = Y[j];

                double segmentLength = System.Math.Sqrt((x1 - x2) * (x1 - x2) + (y1 - y2) * (y1 - y2));

                // Since the cross product is edge length times distance, this counts P as on the
                // edge when within 0.005 of its line, e.g. length 10 and cross product 0.04 give
                // distance 0.004.
                tolerance = 0.005 * segmentLength;

                double currentCrossProduct = CrossProduct(x1, y1, x2, y2, x, y);

                //The first segment
                if (lastCrossProduct == 0 && System.Math.Abs(currentCrossProduct) > minimumTolerance)
                    lastCrossProduct = currentCrossProduct;

                //if the cross product is grater than zerno with some tolorance then
                //want to the last crossproduct that also greater than zerto with some tilorance
                if (System.Math.Abs(currentCrossProduct) > minimumTolerance && System.Math.Abs(lastCrossProduct) > minimumTolerance)
                {
                    //if the angle is bigger than Pi the crossProduct < 0 
                    if ((currentCrossProduct > 0 && lastCrossProduct < 0) ||
                         (currentCrossProduct < 0 && lastCrossProduct > 0))
                        return false;
                }

                // Runs after the side check, so an edge point whose cross product exceeds 0.0001
                // is judged by its side first and may already have returned false.
                if (System.Math.Abs(currentCrossProduct) <= tolerance && isInBoundingBox(X[i], Y[i], X[j], Y[j], x, y))
                    return (!open);

            }
            return true;
        }

        /// <summary>
        /// Shoelace sum over consecutive pairs with no closing term, so the first vertex must be
        /// repeated at the end: (0,0),(1,0),(1,1),(0,1),(0,0) adds 0+1+1+0 = 2, halved to 1. The
        /// absolute value makes winding irrelevant.
        /// </summary>
        public static double GetPolygonArea(double[] X, double[] Y)
        {
            double result = 0;

            for (int i = 0; i < X.Length - 1; i++)
            {
                result += ( X[i] * Y[i + 1] - X[i + 1] * Y[i]);
                
            }
            result /= 2;

            return System.Math.Abs(result);
        }

        /// <summary>
        /// Determinant of the matrix with rows (a1, b1) and (a2, b2).
        /// </summary>
        public static double E_Det(double a1, double a2, double b1, double b2)
        {
            return a1 * b2 - b1 * a2;
        }

        /// <summary>
        /// Returns 1 when |AP|+|PB| matches |AB| within E_Feq's 0.0001, which by the triangle
        /// inequality holds only between A and B. The slack is on the length sum, so the sideways
        /// offset admitted grows with length: about 0.07 at the middle of a segment 100 long.
        /// </summary>
        public static int E_PntSgm(double xa, double ya, double xb, double yb, double xp, double yp) //return 1/0
        {
            double lab, lap, lpb;
            lab = E_SgmLen(xa, ya, xb, yb);
            lap = E_SgmLen(xp, yp, xa, ya);
            lpb = E_SgmLen(xp, yp, xb, yb);
            double sums = lap + lpb;
            if (E_Feq(lab, sums) == 1)
                return 1;
            else
                return 0;
        }

        public static double E_SgmLen(double x1, double y1, double x2, double y2)
        {
            return System.Math.Sqrt((x2 - x1) * (x2 - x1) + (y2 - y1) * (y2 - y1));
        }

        /// <summary>
        /// The float literal 0.0001f is widened to double, so the bound is the float nearest
        /// 0.0001.
        /// </summary>
        public static int E_Feq(double a1, double a2)
        {
            double abs_Diff = System.Math.Abs(a1 - a2);
            if (abs_Diff <= 0.0001f)
                return 1;
            else
                return 0;
        }

        /// <summary>
        /// Each line is written as voa*x + hoa*y = dl with (voa, hoa) = (dy, -dx), and the pair is
        /// solved by Cramer's rule. E.g. (0,0)-(2,0) with (1,1)-(1,3): d = 4, hit (1,0), on segment
        /// 1 only, so On_Line1. On_Segment_Extent means the hit lies only on the extended lines.
        /// </summary>
        public static Type_of_Intersection E_SgmSec(double xd1, double yd1, double xf1, double yf1, double xd2, double yd2, double xf2, double yf2, out double xi, out double yi)
        {
            double voa1, hoa1, voa2, hoa2;

            voa1 = yf1 - yd1;
            hoa1 = xd1 - xf1;

            double dl1 = E_Det(xd1, xf1, yd1, yf1);

            hoa2 = xd2 - xf2;
            voa2 = yf2 - yd2;
            double dl2 = E_Det(xd2, xf2, yd2, yf2);
            double d = E_Det(voa1, hoa1, voa2, hoa2);

            // d is length1*length2*sin(angle), so this fixed bound scales with the segments: two
            // unit segments count as parallel below about 0.05 rad. Collinear segments also land
            // here.
            if (System.Math.Abs(d) <= 0.05)
            {
                xi = 0;
                yi = 0;
                return Type_of_Intersection.Parallel_segments;
            }
            else
            {
                xi = E_Det(hoa2, dl2, hoa1, dl1) / d;
                yi = E_Det(voa1, dl1, voa2, dl2) / d;

                int b1 = E_PntSgm(xd1, yd1, xf1, yf1, xi, yi);
                int b2 = E_PntSgm(xd2, yd2, xf2, yf2, xi, yi);

                if (b1 + b2 == 0)
                    return Type_of_Intersection.On_Segment_Extent;
                else if (b1 + b2 == 2)
                    return Type_of_Intersection.On_Both;
                else if (b1 == 1)
                    return Type_of_Intersection.On_Line1;
                else
                    return Type_of_Intersection.On_Line2;

            }
        }

        /// <summary>
        /// Direction of P1-&gt;P2 in [0, 2pi): Atan covers (-pi/2, pi/2), then pi is added for
        /// x&lt;0 and 2pi for the fourth quadrant, e.g. (1,-1) gives 7pi/4 and (-1,-1) gives 5pi/4.
        /// A zero vector gives pi/2.
        /// </summary>
        public static double E_AngVect(double x1, double y1, double x2, double y2)
        {
            double a, b, c;
            double pi = System.Math.PI;
            double fpi = System.Math.PI * 2;
            double x, y, zero = 0;
            x = x2 - x1;
            y = y2 - y1;
            if (x == zero)
                if (y >= zero)
                    a = pi / 2;
                else
                    a = pi * 3 / 2;
            else
                a = System.Math.Atan(y / x);

            if (x < zero)
                b = pi;
            else
                b = zero;

            if (x > zero && y < zero)
                c = fpi;
            else
                c = zero;
            a = a + b + c;

            if (System.Math.Abs(a) > fpi)
            {
                if (a >= zero)
                    a = System.Math.Abs(a - fpi);
                else
                    a = -System.Math.Abs(a - fpi);
            }

            return a;
        }

        /// <summary>
        /// Offsets (xa,ya) by d along the segment direction turned +90 degrees, so positive d is
        /// left of P1-&gt;P2: segment (0,0)-(1,0), base (0.5,0), d=2 gives (0.5,2).
        /// </summary>
        public static void E_PntVerSgm(double x1, double y1, double x2, double y2, double d, double xa, double ya, ref double x, ref double y)
        {
            double a = 0;
            double xnew, ynew;
            a = E_AngVect(x1, y1, x2, y2) + System.Math.PI / 2;
            if (a > 2 * System.Math.PI)
                a = a - 2 * System.Math.PI;
            xnew = xa + d * System.Math.Cos(a);
            ynew = ya + d * System.Math.Sin(a);
            x = xnew;
            y = ynew;
        }

        /// <summary>
        /// Foot of the perpendicular from (x,y): E_LenPntSgm's signed distance shares the
        /// left-positive sign of the +90 degree normal, so stepping back by it reaches the line.
        /// E.g. (0,0)-(1,0) with (0.5,2) gives (0.5,0) and 1; with (3,2) it gives (3,0) and 0.
        /// </summary>
        public static int E_PntSgmVerSgm(double x1, double y1, double x2, double y2, double x, double y, ref double xa, ref double ya)
        {
            double a;
            double xnew, ynew, d;
            a = E_AngVect(x1, y1, x2, y2) + System.Math.PI / 2;
            if (a > 2 * System.Math.PI)
                a = a - 2 * System.Math.PI;
            d = E_LenPntSgm(x, y, x1, y1, x2, y2);
            xnew = x - d * System.Math.Cos(a);
            ynew = y - d * System.Math.Sin(a);
            xa = xnew;
            ya = ynew;
            return E_PntSgm(x1, y1, x2, y2, xa, ya);
        }

        /// <summary>
        /// Signed distance to the infinite line through the two points, not clamped at the ends,
        /// positive left of start-&gt;end in a y-up frame; |dx|+|dy| under 0.0001 gives 0.
        /// </summary>
        public static double E_LenPntSgm(double x, double y, double xd1, double yd1, double xf1, double yf1) //distance between a point to a segment
        {
            double E_Det, enactiot, d;
            double VOA1 = xf1 - xd1;
            double HOA1 = yd1 - yf1;
            if (System.Math.Abs(VOA1) + System.Math.Abs(HOA1) < 0.0001)
                d = 0;
            else
            {
                E_Det = System.Math.Sqrt(VOA1 * VOA1 + HOA1 * HOA1);
                enactiot = (HOA1 * x + VOA1 * y + xd1 * yf1 - yd1 * xf1);
                d = enactiot / E_Det;
            }
            return d;
        }

        /// <summary>
        /// Point d along from (x1,y1), as fraction d/length; returns 0 when it falls off the
        /// segment. E.g. (0,0)-(4,0) with d=1 gives (1,0) and 1, with d=5 gives (5,0) and 0.
        /// </summary>
        public static int E_PntOnSgm(double x1, double y1, double x2, double y2, double d, ref double x, ref double y)
        {
            double p, xnew, ynew;
            p = d / E_SgmLen(x1, y1, x2, y2);
            xnew = x1 + (x2 - x1) * p;
            ynew = y1 + (y2 - y1) * p;
            int b;
            b = E_PntSgm(x1, y1, x2, y2, xnew, ynew);
            x = xnew;
            y = ynew;
            return b;
        }

        /// <summary>
        /// A is found first because it is the base of the perpendicular offset l to B; the result
        /// says whether A is on the segment.
        /// </summary>
        public static int E_SgmVerSgm(double x1, double y1, double x2, double y2, double d, ref double xa, ref double ya, ref double xb, ref double yb, double l)
        {
            int b;
            b = E_PntOnSgm(x1, y1, x2, y2, d, ref xa, ref ya);
            E_PntVerSgm(x1, y1, x2, y2, l, xa, ya, ref xb, ref yb);
            return (b);
        }

        public static void Rotate(ref double x, ref double y, double angle)
        {
            double cos_angle = System.Math.Cos(angle * System.Math.PI / 180);
            double sin_angle = System.Math.Sin(angle * System.Math.PI / 180);

            double new_x = x * cos_angle - y * sin_angle;
            double new_y = x * sin_angle + y * cos_angle;

            x = new_x;
            y = new_y;
        }

        public static void Rotate(ref double x, ref double y, double cx, double cy, double angle)
        {
            double cos_angle = System.Math.Cos(angle * System.Math.PI / 180);
            double sin_angle = System.Math.Sin(angle * System.Math.PI / 180);

            x = x - cx;
            y = y - cy;

            double new_x = x * cos_angle - y * sin_angle;
            double new_y = x * sin_angle + y * cos_angle;

            x = new_x + cx;
            y = new_y + cy;
        }

        /// <summary>
        /// Cross product r1 x r2, each component a 2x2 determinant.
        /// </summary>
        public static double[] calcNormal(double[] r1, double[] r2)
        {
            double[] r = new double[3];
            r[0] = E_Det(r1[1], r1[2], r2[1], r2[2]);
            r[1] = -E_Det(r1[0], r1[2], r2[0], r2[2]);
            r[2] = E_Det(r1[0], r1[1], r2[0], r2[1]);

            return r;
        }

        /// <summary>
        /// Divides absolute values by the length, giving unit length without signs: (-3,4,0)
        /// becomes (0.6,0.8,0). A zero vector gives NaN.
        /// </summary>
        public static void normalize(ref double[] vector)
        {
            double magnitude = (vector[0] * vector[0] + vector[1] * vector[1] + vector[2] * vector[2]);
            magnitude = System.Math.Sqrt(magnitude);
            vector[0] = System.Math.Abs(vector[0]) / magnitude;
            vector[1] = System.Math.Abs(vector[1]) / magnitude;
            vector[2] = System.Math.Abs(vector[2]) / magnitude;
        }
    }
}
