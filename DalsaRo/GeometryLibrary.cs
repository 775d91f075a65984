/*
 * Gathers static geometric helpers over the library's line, point and area types. Line
 * intersection rests on LineLineIntersect, which finds the closest points of two infinite lines
 * and accepts them as a crossing when they lie within 0.1 of each other. Projection, perpendicular
 * and point distance chain from ProjectionOnLine. GridAreaLines cuts a set of parallel lines from
 * GeometryWorkBench down to the chords that cross an area.
 */
using System.Collections.Generic;
using System;
using FenreRia;

namespace DalsaRo
{
    public class GeometryLibrary
    {
        #region Methods
        public static IPoint IntersectsLine(ILine line1, ILine line2, FenreRia.Geometry.Type_of_Intersection typeOfIntersection)
        {
            // Debug.Assert is compiled only into debug builds.
            System.Diagnostics.Debug.Assert(line1 != null);

            return LineLineIntersect(line1, line2);
        }

        /// <summary>
        /// Marked Obsolete with error set to true, so any call to this method fails to compile.
        /// </summary>
        [Obsolete("use LineLineIntersect", true)]
        private static double dist3D_Segment_to_Segment(ILine S1, ILine S2)
        {
            FenreRia.Math.Vector3D u = S1.ENode.V - S1.SNode.V;
            FenreRia.Math.Vector3D v = S2.ENode.V - S2.SNode.V;
            FenreRia.Math.Vector3D w = S1.SNode.V - S2.SNode.V;
            double a = FenreRia.Math.Vector3D.DotProduct(u, u);
            double b = FenreRia.Math.Vector3D.DotProduct(u, v);
            double c = FenreRia.Math.Vector3D.DotProduct(v, v);
            double d = FenreRia.Math.Vector3D.DotProduct(u, w);
            double e = FenreRia.Math.Vector3D.DotProduct(v, w);
            // u and v are the two segment directions and w is the offset between their starts. D =
            // ac - b² is zero when the segments are parallel, and the branches below clamp sc and
            // tc to the 0..1 range of each segment.
            double D = a * c - b * b;
            // calc D
            double sN, sD = D; // sc = sN / sD, 
            double tN, tD = D; // tc = tN / tD, 

            if (D < 1)
            { // the lines are almost parallel
                sN = 0.0; // force using point P0 on segment S1
                sD = 1.0; // to prevent possible division by 0.0 later
                tN = e;
                tD = c;
            }
            else { // get the closest points on the infinite lines
                sN = (b * e - c * d);
                tN = (a * e - b * d);
                if (sN < 0.0)
                { // sc < 0 => the s=0 edge is visible
                    sN = 0.0;
                    tN = e;
                    tD = c;
                }
                else if (sN > sD)
                { // sc > 1 => the s=1 edge is visible
                    sN = sD;
                    tN = e + b;
                    tD = c;
                }
            }

            if (tN < 0.0)
            { // tc < 0 => the t=0 edge is visible
                tN = 0.0;
                // recompute sc for this edge
                if (-d < 0.0)
                    sN = 0.0;
                else if (-d > a)
                    sN = sD;
                else
                {
                    sN = -d;
                    sD = a;
                }
            }
            else if (tN > tD)
            { // tc > 1 => the t=1 edge is visible
                tN = tD;
                // recompute sc for this edge
                if ((-d + b) < 0.0)
                    sN = 0;
                else if ((-d + b) > a)
                    sN = sD;
                else
                {
                    sN = (-d + b);
                    sD = a;
                }
            }
            // finally do the division to get sc and tc
            double sc = Math.Abs(sN) < 1 ? 0.0 : sN / sD;
            double tc = Math.Abs(tN) < 1 ? 0.0 : tN / tD;
            // get the difference of the two closest points
            FenreRia.Math.Vector3D dP = w + (sc * u) - (tc * v); // = S1(sc) - S2(tc)
            return (dP).GetLength();   // return the closest distance
        }

        public static double DistancePoint(ILine line, IPoint point)
        {
            return Perpendicular(line, point).GetLength();
        }

        public static IPoint LineLineIntersect(ILine line1, ILine line2)
        {
            // P21 and P43 are the directions of line1 and line2, and P13 is the offset from
            // line2's start to line1's start.
            IPoint P1 = line1.SNode;
            IPoint P2 = line1.ENode;
            IPoint P3 = line2.SNode;
            IPoint P4 = line2.ENode;
            double mua = 0, mub = 0;
            IPoint P13, P43, P21;
            P13 = new Point((P1.X - P3.X), (P1.Y - P3.Y), P1.Z - P3.Z);
            P43 = new Point((P4.X - P3.X), (P4.Y - P3.Y), P4.Z - P3.Z);
            // A segment whose coordinate differences are all below 0.1 is treated as a point and
            // yields null.
            if ((Math.Abs(P43.X) < 0.1) && (Math.Abs(P43.Y) < 0.1) && (Math.Abs(P43.Z) < 0.1))
                return null;
            P21 = new Point((P2.X - P1.X), (P2.Y - P1.Y), P2.Z - P1.Z);
            if ((Math.Abs(P21.X) < 0.1) && (Math.Abs(P21.Y) < 0.1) && (Math.Abs(P21.Z) < 0.1))
                return null;

            double d1343, d4321, d1321, d4343, d2121;
            double numer, denom;

            d1343 = P13.X * P43.X + P13.Y * P43.Y + P13.Z * P43.Z;
            d4321 = P43.X * P21.X + P43.Y * P21.Y + P43.Z * P21.Z;
            d1321 = P13.X * P21.X + P13.Y * P21.Y + P13.Z * P21.Z;
            d4343 = P43.X * P43.X + P43.Y * P43.Y + P43.Z * P43.Z;
            d2121 = P21.X * P21.X + P21.Y * P21.Y + P21.Z * P21.Z;

            // denom = |P21|²|P43|² - (P21·P43)², which is the squared length of the two
            // directions' cross product.
            denom = d2121 * d4343 - d4321 * d4321;
            // Near-parallel lines have denom close to zero; the threshold is 0.1 to the fourth
            // power, matching the units of denom, and is absolute, so long nearly parallel
            // segments can still pass.
            if (Math.Abs(denom) < 0.1 * 0.1 * 0.1 * 0.1)
                return null;
            numer = d1343 * d4321 - d1321 * d4343;

            // mua and mub place the closest points on the infinite lines, so they are not limited
            // to the segments. For example, (0,0,0)-(2,0,0) and (1,-1,0)-(1,1,0) give d1343 2,
            // d4321 0, d1321 -2, d4343 4, d2121 4, denom 16, numer 8 and mua = mub = 0.5, so both
            // points are (1,0,0).
            mua = numer / denom;
            mub = (d1343 + d4321 * (mua)) / d4343;

            FenreRia.Vector pa = new FenreRia.Vector(), pb = new FenreRia.Vector();

            pa.X = P1.X + mua * P21.X;
            pa.Y = P1.Y + mua * P21.Y;
            pa.Z = P1.Z + mua * P21.Z;

            pb.X = P3.X + mub * P43.X;
            pb.Y = P3.Y + mub * P43.Y;
            pb.Z = P3.Z + mub * P43.Z;

            // pb is reused to hold the gap between the two closest points, so skew lines more than
            // 0.1 apart give null.
            pb = pa - pb;
            if (pb.Length() < 0.1)
                return (Point)pa;
            else
                return null;
        }

        public static IPoint ProjectionOnLine(ILine line, IPoint point)
        {
            System.Diagnostics.Debug.Assert(point != null);

            IPoint projectionPoint;
            // u runs from the line's start to the point, and a point exactly on SNode is returned
            // as is.
            FenreRia.Math.Vector3D u = point.V - line.SNode.V;
            if (u.GetLength() == 0)
                return (Point)point.V;
            FenreRia.Math.Vector3D v = line.Direction;
            // Direction must be non-zero, or normalizing fails to give a unit vector; a point at
            // SNode is returned above as its own projection.
            v.Normalize();
            u.Normalize();
            // dot is the cosine of the angle between the line and u, so |u|·dot is the signed
            // distance of the foot from SNode. For SNode (0,0,0), direction (1,0,0) and point
            // (3,4,0), this gives |u| 5, dot 0.6 and the foot (3,0,0), which may lie beyond the
            // segment's ends.
            double dot = FenreRia.Math.Vector3D.DotProduct(v, u);
            u = point.V - line.SNode.V;
            u = v * (u.GetLength() * dot) + line.SNode.V;

            projectionPoint = (Point)u;
            return projectionPoint;
        }

        public static FenreRia.Math.Vector3D Perpendicular(ILine line, IPoint point)
        {
            IPoint v = ProjectionOnLine(line, point);
            // This vector points from the foot on the line to the point, so DistancePoint measures
            // the distance to the infinite line.
            return point.V - v.V;
        }

        public static bool IsLineInLine(ILine line1, ILine line2)
        {
            // The segments must first share a point, meaning some endpoint of one is contained in
            // the other by ContainsPointOpen.
            bool isCoincident = ((line2.ContainsPointOpen(line1.SNode) ||
                line2.ContainsPointOpen(line1.ENode)) ||
                line1.ContainsPointOpen(line2.SNode)) || line1.ContainsPointOpen(line2.ENode);
            if (isCoincident)
            {
                FenreRia.Math.Vector3D direction = line1.Direction;
                FenreRia.Math.Vector3D v = direction.GetNormalized();
                direction = line2.Direction;
                direction = FenreRia.Math.Vector3D.CrossProduct(v, direction.GetNormalized());
                // The cross product of unit directions has a length equal to the sine of the angle
                // between them, so 0.0001 accepts nearly parallel lines running either way.
                if (direction.GetLength() <= 0.0001)
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Returns true only if every vertex of iArea1 is contained in iArea2; one vertex outside
        /// gives false.
        /// </summary>
        public static bool isAreaInArea(IArea iArea1, IArea iArea2, bool open)
        {
            // An iArea1 with no vertices returns true.
            foreach (IPoint point in iArea1.Polygon)
            {
                if (!iArea2.containsPoint(point, open))
                    return false;
            }
            return true;
        }
        public static IEnumerable<ILine> GridAreaLines(IArea iArea, int p, FenreRia.Math.Vector3D vector3D)
        {
            // BoundingCube multiplies each minimum and maximum by 1.1, so the box is scaled about
            // the origin rather than about the area's middle.
            double[,] cube = iArea.Polygon.BoundingCube(1.1f);
            IPoint LowerBound = new Point(cube[0, 0], cube[0, 1], cube[0, 2]);
            IPoint UpperBound = new Point(cube[1, 0], cube[1, 1], cube[1, 2]);
            LowerBound.V = LowerBound.V - UpperBound.V;
            FenreRia.Math.Geometry3D.OrientedBox box = new FenreRia.Math.Geometry3D.OrientedBox(new FenreRia.Math.Vector3F((float)iArea.GetMiddle().X, (float)iArea.GetMiddle().Y, (float)iArea.GetMiddle().Z),
                    cube);
            PolyLine<Line> list = (PolyLine<Line>)iArea.Polygon;
            IPoint newSPoint = new Point(iArea.Polygon[0].X, iArea.Polygon[0].Y, iArea.Polygon[0].Z);
            // The grid starts at vertex 0, runs along the first edge, and steps along the last
            // edge's direction negated. Both directions are normalized, so the lengths passed
            // below are in coordinate units.
            FenreRia.Math.Vector3D initialDirX = list[0].Direction;
            FenreRia.Math.Vector3D initalDirY = list[list.Count - 1].Direction;
            initialDirX.Normalize();
            initalDirY.Normalize();
            // This gives p + 1 parallel lines, Extent1 / p apart and Extent3 long, with both
            // extents taken from the oriented box around the area's middle.
            List<ILine> linesX = GeometryWorkBench.UniformLines(newSPoint, initialDirX, -initalDirY, (double)box.Extent3, (double)box.Extent1, p);
            List<ILine> resultingLines = new List<ILine>();
            IList<IPoint> collisionsWithIArea;
            IPoint sp, ep;
            foreach (ILine iLine in linesX)
            {
                collisionsWithIArea = list.PointsIntersects(iLine);
                // Only lines that meet the edges at exactly two distinct points become chords;
                // lines that miss, touch once or cross more often are dropped. A vertex hit by two
                // edges counts once only if PointsIntersects finds the two points equal.
                if (collisionsWithIArea.Count == 2)
                {
                    sp = new Point(collisionsWithIArea[0].X, collisionsWithIArea[0].Y, collisionsWithIArea[0].Z);
                    ep = new Point(collisionsWithIArea[1].X, collisionsWithIArea[1].Y, collisionsWithIArea[1].Z);
                    resultingLines.Add(new Line(sp, ep));
                }
            }
            return resultingLines;
        }

        #endregion
    }
}
