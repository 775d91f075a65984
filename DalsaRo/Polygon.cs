/*
 * Represents a polygon as a list of vertices, closed implicitly from the last vertex back to the
 * first. Most queries convert the vertices into a fresh PolyLine<Line> of edges on each call and
 * work on that, so edits to the vertex list are seen at once. IsLegal builds on IsConvex and adds
 * coplanarity and overlap checks.
 */
using System;
using System.Collections.Generic;
using System.Collections.Generic;
using FenreRia;

namespace DalsaRo
{
    [Serializable]
    public class Polygon:List<IPoint>
    {
        #region Constructors
        #endregion

        #region Casting
        public static implicit operator System.Collections.ArrayList(Polygon polygon)
        {
            // Copies each vertex reference into a new ArrayList, keeping the order.
            System.Collections.ArrayList list = new System.Collections.ArrayList();
            foreach (IPoint point in polygon)
                list.Add(point);
            return list;
        }
        #endregion

        /// <summary>
        /// Convex here means no edge, extended to its full line, meets a non-adjacent edge; fewer
        /// than three vertices is false.
        /// </summary>
        public bool IsConvex()
        {
            PolyLine<Line> polyLine = (PolyLine<Line>)this;
            if (polyLine == null || polyLine.Count < 3)
                return false;
            // Each edge is compared only with the non-adjacent edges after it. Edge 0 skips the
            // last edge because that edge closes onto it, so a quadrilateral checks the pairs
            // (0,2) and (1,3).
            for (int i = 0; i < polyLine.Count - 1; i++)
            {

                Line line = polyLine[i];
                int endBound = polyLine.Count - 1;
                if (i == 0)
                    endBound--;
                for (int j = i + 2; j <= endBound; j++)
                {
                    Line otherLine = polyLine[j];
                    IPoint point = line.IntersectsLine(otherLine, Geometry.Type_of_Intersection.On_BothOpen);
                    // The extended line of either edge reaching the other edge rejects reflex shapes
                    // whose edges do not actually cross.
                    IPoint point2 = line.IntersectsLine(otherLine, Geometry.Type_of_Intersection.On_Line1) ?? line.IntersectsLine(otherLine, Geometry.Type_of_Intersection.On_Line2);
                    if (point != null || point2 != null)
                        return false;
                }
            }
            return true;
        }
        public bool PointOnPolygon(IPoint point)
        {
            PolyLine<Line> polyLine = (PolyLine<Line>)this;
            foreach (Line line in polyLine)
                if (line.ContainsPointClose(point))
                    return true;
            return false;
        }

        public bool IsLegal()
        {
            if (this.Count < 3)
                return false;
            if (!this.IsConvex())
                return false;
            List<FenreRia.Math.Vector3D> vectors = new List<FenreRia.Math.Vector3D>();
            // Cross products are taken from vertex triples starting at 0, 3, 6 and so on, while at
            // least four vertices remain from i, so a triangle adds none. A collinear triple gives
            // an exact zero and fails, and every normal must be parallel to the first one.
            for (int i = 0; i <= this.Count - 1 - 3; i += 3)
            {
                FenreRia.Math.Vector3D v1 = this[i].V;
                FenreRia.Math.Vector3D v2 = this[i + 1].V;
                FenreRia.Math.Vector3D v3 = this[i + 2].V;
                FenreRia.Math.Vector3D uv1 = v2 - v1;
                FenreRia.Math.Vector3D uv2 = v3 - v1;
                uv1.Normalize();
                uv2.Normalize();
                FenreRia.Math.Vector3D crossP;
                crossP = FenreRia.Math.Vector3D.CrossProduct(uv1, uv2);
                if (crossP == FenreRia.Math.Vector3D.Zero)
                    return false;
                vectors.Add(crossP);
            }
            for (int i = 1; i <= vectors.Count - 1; i++)
            {
                if (!FenreRia.Math.Vector3D.AreParallel(vectors[i], vectors[0]))
                    return false;
            }
            // Edges are then tested in pairs. Any crossing found with On_BothOpen, or an edge
            // lying wholly on another by ContainsPointClose, makes the polygon illegal.
            PolyLine<Line> polyLine = (PolyLine<Line>)this;
            int index1 = 0;
            foreach (Line line in polyLine)
            {
                int index2 = 0;
                foreach (Line line2 in polyLine)
                {
                    IPoint intersection = line.IntersectsLine(line2, Geometry.Type_of_Intersection.On_BothOpen);
                    if (intersection != null)
                        return false;
                    if (index1 == index2)
                    { }
                    else
                    {
                        if (line.ContainsPointClose(line2.SNode) && line.ContainsPointClose(line2.ENode))
                            return false;
                        if (line2.ContainsPointClose(line.SNode) && line2.ContainsPointClose(line.ENode))
                            return false;
                        index2++;
                    }
                }

                index1++;
            }
            return true;
        }
        public bool IntersectBoundaries(IPoint point)
        {
            PolyLine<Line> polyLine = (PolyLine<Line>)this;
            // Builds lines from the first vertex and from the last vertex to point; the result is
            // true only if each of them meets some edge.
            ILine Line1 = new Line(this[0], point);
            ILine Line2 = new Line(this[this.Count - 1], point);
            bool intersect = false;

            intersect = polyLine.IsIntersecedBy(Line1);
            intersect = intersect && polyLine.IsIntersecedBy(Line2);

            return intersect;

        }
        public double[,] BoundingCube(float scale)
        {
            // Starts from vertex 0, so an empty polygon makes the indexer throw
            // ArgumentOutOfRangeException.
            double x1 = this[0].X, y1 = this[0].Y, x2 = this[0].X, y2 = this[0].Y, z1 = this[0].Z, z2 = this[0].Z;
            foreach (IPoint point in this)
            {
                if (point.X < x1)
                    x1 = point.X;
                if (point.Y < y1)
                    y1 = point.Y;
                if (point.X > x2)
                    x2 = point.X;
                if (point.Y > y2)
                    y2 = point.Y;
                if (point.Z < z1)
                    z1 = point.Z;
                if (point.Z > z2)
                    z2 = point.Z;
            }
            // Row 0 holds the X, Y and Z minima and row 1 the maxima, each multiplied by scale
            // about the origin. For example, X from 2 to 4 with scale 1.1 becomes 2.2 to 4.4.
            double[,] minMax = new double[2, 3];
            minMax[0, 0] = x1 * scale;
            minMax[0, 1] = y1 * scale;
            minMax[0, 2] = z1 * scale;
            minMax[1, 0] = x2 * scale;
            minMax[1, 1] = y2 * scale;
            minMax[1, 2] = z2 * scale;
            return minMax;
        }

        public System.Collections.Generic.IList<IPoint> LineIntersects(ILine _line)
        {
            // Counts hits on the edge segments themselves; LineExtentIntersects below also counts
            // hits on the edges' extensions.
            PolyLine<Line> polyLine = (PolyLine<Line>)this;
            return polyLine.PointsIntersects(_line);
        }

        public System.Collections.Generic.IList<IPoint> LineExtentIntersects(ILine _line)
        {
            PolyLine<Line> polyLine = (PolyLine<Line>)this;
            return polyLine.PointsIntersectsExtent(_line);
        }

        public double Perimeter
        {
            get
            {
                PolyLine<Line> polyLine = (PolyLine<Line>)this;
                double total = 0;
                // Sums the lengths of every edge, including the closing one, so a unit square
                // gives 4.
                polyLine.ForEach(delegate(Line line)
                {
                    total += line.Length();
                });
                return total;
            }
        }
    }
}
