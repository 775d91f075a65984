/*
 * Holds an ordered list of line segments, usually the closed edge loop of a polygon built by the
 * explicit conversion from Polygon. Its queries run every edge against one given line through that
 * line's own IntersectsLine, and either collect or flag the hits.
 */
using System;
using System.Collections.Generic;
using System.Collections.Generic;
using FenreRia;

namespace DalsaRo
{
    public class PolyLine<T> : List<T> where T: ILine, new()
    {
        #region Casting
        public static explicit operator PolyLine<T>(Area container)
        {
            // Relies on the Polygon-to-PolyLine conversion below to build the edges.
            return (PolyLine<T>)container.Polygon;
        }

      
        #endregion

        #region Operations

        public bool IsIntersecedBy(ILine line)
        {
            bool intersected = false;
            using (Enumerator enter = GetEnumerator())
                while (enter.MoveNext())
                {
                    ILine current = enter.Current;

                    // The loop keeps going after a hit, so every edge is tested; the result is
                    // true if any edge is met.
                    IPoint pointOfIntersection = line.IntersectsLine(current, Geometry.Type_of_Intersection.On_Both); ;
                    if (pointOfIntersection != null)
                        intersected = true;
                }
            return intersected;
        }
        public System.Collections.Generic.IList<IPoint> PointsIntersects(ILine line)
        {
            List<IPoint> points = new List<IPoint>();
            using (Enumerator enter = GetEnumerator())
                while (enter.MoveNext())
                {
                    ILine current = enter.Current;

                    IPoint pointOfIntersection = line.IntersectsLine(current, Geometry.Type_of_Intersection.On_Both); ;
                    if (pointOfIntersection != null)
                    {
                        // Duplicates are removed through Contains, which uses the points' Equals.
                        // A crossing at a shared vertex therefore counts once only if the two hits
                        // compare equal.
                        if (!points.Contains(pointOfIntersection))
                            points.Add(pointOfIntersection);
                    }
                }
            return points;
        }
        public System.Collections.Generic.IList<IPoint> PointsIntersectsExtent(ILine line)
        {
            List<IPoint> points = new List<IPoint>();
            using (Enumerator enter = GetEnumerator())
                while (enter.MoveNext())
                {
                    ILine current = enter.Current;

                    // On_Segment_Extent also counts hits on the extended edges, so this can find points
                    // outside the polygon's boundary.
                    IPoint pointOfIntersection = line.IntersectsLine(current, Geometry.Type_of_Intersection.On_Segment_Extent); ;
                    if (pointOfIntersection != null)
                    {
                        if (!points.Contains(pointOfIntersection))
                        {
                            points.Add(pointOfIntersection);
                        }
                    }
                }
            return points;
        }

        public static explicit operator PolyLine<T>(Polygon polygon)
        {
            PolyLine<T> polyLine = new PolyLine<T>();
            T newLine;
            // Edges run from vertex i to vertex i + 1, and one more edge closes the loop from the
            // last vertex back to the first. So 4 vertices give 4 edges, a single vertex gives one
            // edge from itself to itself, and an empty polygon makes the indexer throw
            // ArgumentOutOfRangeException.
            for (int i = 0; i < polygon.Count - 1; i++)
            {
                newLine = new T();
                newLine.SNode = polygon[i];
                newLine.ENode = polygon[i + 1];
                polyLine.Add(newLine);
            }
            newLine = new T();
            newLine.SNode = polygon[polygon.Count - 1];
            newLine.ENode = polygon[0];
            polyLine.Add(newLine);
            return polyLine;
        }
        #endregion
    }
}
