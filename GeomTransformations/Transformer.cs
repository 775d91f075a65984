using System;
using System.Linq;
using CCES_BasicStructuralElements;
using DalsaRo;
using FenreRia;


namespace GeomTransformations
{
    /// <summary>
    /// Contains static methods to transform from one geometric object to an other
    /// </summary>
    public static class Transformer
    {
        /// <summary>
        /// Convert a IPoint type to a vector
        /// </summary>
        /// <param name="p"></param>
        /// <returns></returns>
        public static Vector IPoint_2_Vector(IPoint p)
        {
            // Only the coordinates are copied; the result does not refer back to the point, so
            // later moves of the point leave the vector unchanged.
            return new Vector(p.X, p.Y, p.Z);
        }
        /// <summary>
        /// Convert a Vector type to a Node
        /// </summary>
        /// <param name="v1"></param>
        /// <returns></returns>
        public static Node Vector_2_Node(Vector v1)
        {
            // The new node starts with no constraints and no parents; only the three coordinates
            // are carried over.
            return new Node(v1.X, v1.Y, v1.Z);
        }
        /// <summary>
        /// Convert a vector type to a Point
        /// </summary>
        /// <param name="vector"></param>
        /// <returns></returns>
        public static Point Vector_2_Point(Vector vector)
        {
            return new Point( vector.X, vector.Y, vector.Z);
        }

        /// <summary>
        /// Convert a polygon into an array of Vectors
        /// </summary>
        /// <param name="inPoly"></param>
        /// <returns></returns>
        public static System.Collections.ArrayList PolygonToArrayVector(Polygon inPoly)
        {
            System.Collections.ArrayList retval = new System.Collections.ArrayList();

            // Each vertex contributes its V vector in enumeration order, so the list has one entry
            // per vertex and is empty for a polygon without points.
            foreach (IPoint p in inPoly)
                retval.Add(p.V);

            return retval;
        }
    }
}
