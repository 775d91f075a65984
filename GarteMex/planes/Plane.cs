/*
 * Models a planar grid of points along with two 2D arrays of grid lines, and uses the element
 * counts of those arrays to work out the grid dimensions N and M. Assigning LinesN or LinesM
 * recomputes N and M, and the corner-based methods index Points with them, so the line arrays
 * should match the point array before those methods run. Coplanarity tests, the normal and the
 * conversion to the geometry library's Plane all come from grid point [0,0] with its neighbours
 * [1,0] and [0,1], or from the first line of each array. Intersection with an Area is decided edge
 * by edge against the quadrilateral of the four grid corners.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using FenreRia.Math;
using FenreRia.Math.Geometry3D;
using DalsaRo;
using Plane3 = FenreRia.Math.Geometry3D.Plane;

namespace GarteMex.planes
{
    [Serializable]
    public class Plane
    {
        /// <summary>
        /// Indexed [row, column]; assigning the whole array through Points skips the coplanarity
        /// check that the indexer setter applies.
        /// </summary>
        private IPoint[,] points;
        private GridLine[,] linesN;
        private GridLine[,] linesM;
        private int m;
        private int n;

        /// <summary>
        /// M and N can be set directly, but SetNM overwrites both whenever LinesN or LinesM is
        /// assigned.
        /// </summary>
        public int M
        {
            set { m = value; }
            get { return m; }
        }
        public int N
        {
            set { n = value; }
            get { return n; }
        }
        public IPoint[,] Points
        {
            set { points = value; }
            get { return points; }
        }
        public GridLine[,] LinesN
        {
            get
            {
                return linesN;
            }
            set
            {
                linesN = value;
                SetNM();
            }
        }
        public GridLine[,] LinesM
        {
            set
            {
                linesM = value;
                SetNM();
            }
            get
            {
                return linesM;
            }
        }
        /// <summary>
        /// Passes 1, cante - cantm - 1 and -cante as the coefficients of a quadratic in M. For
        /// example, a 3×3 grid has 6 lines in each array, giving x² - x - 6, whose roots are 3 and
        /// -2, so M = 3 and N = 6 - 6 + 3 = 3. A null array counts as 0, so the result is only
        /// meaningful once both arrays are set.
        /// </summary>
        private void SetNM()
        {
            double x1t = 0, x2t = 0;
            int cante = 0, cantm = 0;
            if (linesN != null) cante = linesN.Length;
            if (linesM != null) cantm = linesM.Length;
            // When Trionimo returns false, N and M keep their previous values.
            if (!MathFunctions.Trionimo(1, (cante - cantm - 1), (-1 * cante), ref x1t, ref x2t)) return;
            // Convert.ToInt16 rounds to the nearest whole number and throws OverflowException
            // outside the short range.
            int auxm = Convert.ToInt16(Math.Max(x1t, x2t));
            int auxn = cante - cantm + auxm;
            N = auxn;
            M = auxm;
        }
        public static Matrix3F ElevationMatrix = new Matrix3F(1, 0, 0, 0, 1, 0, 0, 0, 0);
        public static Matrix3F PlanMatrixY = new Matrix3F(0, 0, 1, 1, 0, 0, 0, 0, 0);
        public static Matrix3F PlanMatrixX = new Matrix3F(0, 1, 0, 0, 0, 1, 0, 0, 0);
        private double[] normal = new double[3];
        public Plane()
        {

        }
        /// <summary>
        /// The setter silently ignores a point that is off the plane. The check casts this to
        /// Plane3, which reads [0,0], [1,0] and [0,1], so those points must already be present,
        /// typically assigned through Points.
        /// </summary>
        public IPoint this[int i, int j]
        {
            set
            {
                if (this.IsCooPlanarWith(value))
                {
                    this.points[i, j] = value;
                }
            }
            get
            {
                return this.points[i, j];
            }
        }
        public GridLine getLineN(int i, int j)
        {
            return this.linesN[i, j];
        }
        public GridLine getLineM(int i, int j)
        {
            return this.linesM[i, j];
        }
        /// <summary>
        /// Builds the two edge vectors from the first line of each array (end minus start) and
        /// passes the N-direction vector first, then the M-direction vector.
        /// </summary>
        private double[] getNormal()
        {
            double[] normal = new double[3];
            // los vectores base son
            double[] sxRow = new double[3], syCol = new double[3];
            syCol[0] = this.linesM[0, 0].ENode.X - this.linesM[0, 0].SNode.X;
            syCol[1] = this.linesM[0, 0].ENode.Y - this.linesM[0, 0].SNode.Y;
            syCol[2] = this.linesM[0, 0].ENode.Z - this.linesM[0, 0].SNode.Z;

            sxRow[0] = this.linesN[0, 0].ENode.X - this.linesN[0, 0].SNode.X;
            sxRow[1] = this.linesN[0, 0].ENode.Y - this.linesN[0, 0].SNode.Y;
            sxRow[2] = this.linesN[0, 0].ENode.Z - this.linesN[0, 0].SNode.Z;
            normal = FenreRia.Geometry.calcNormal(sxRow, syCol);
            return normal;
        }
        public double[] getNormalizedNormal()
        {
            double[] normal = new double[3];
            normal = this.getNormal();
            FenreRia.Geometry.normalize(ref normal);
            return normal;
        }
        /// <summary>
        /// Returns the coordinates of grid point [0,0] as x, y, z.
        /// </summary>
        public double[] DistanceFromZero
        {
            get
            {
                double[] dxyz = new double[3];
                dxyz[0] = this[0, 0].V.X;
                dxyz[1] = this[0, 0].V.Y;
                dxyz[2] = this[0, 0].V.Z;
                return dxyz;
            }
        }
        /// <summary>
        /// A point counts as coplanar when its distance to the plane through [0,0], [1,0] and [0,1]
        /// is under 0.001.
        /// </summary>
        public bool IsCooPlanarWith(IPoint point)
        {
            Plane3 pPlane = (Plane3)this;
            double dist = pPlane.GetDistanceToPlane((Vector3F)point.V);
            if (Math.Abs(dist) < 0.001)
                return true;
            return false;
        }
        /// <summary>
        /// The normals must match exactly or be exact opposites, and only the area's first polygon
        /// vertex is checked, against a tighter tolerance of 0.0001.
        /// </summary>
        public bool IsCooPlanarWith(Area _area)
        {
            Plane3 pPlane = (Plane3)this;
            Vector3F nArea = _area.Plane.Normal;
            Vector3F nnArea = -1f * _area.Plane.Normal;
            double dist = pPlane.GetDistanceToPlane((Vector3F)_area.Polygon[0].V);
            if ((_area.Plane.Normal == pPlane.Normal || nnArea == pPlane.Normal) && Math.Abs(dist) < 0.0001)
                return true;
            return false;
        }
        /// <summary>
        /// Both grids are reduced to three-point Plane3 values, and the result is whatever
        /// Plane3.Equals decides.
        /// </summary>
        public bool IsCooPlanarWith(Plane plane)
        {
            Plane3 thisPlane = (Plane3)this;
            Plane3 aPlane = (Plane3)plane;
            return thisPlane.Equals(aPlane);
        }
        /// <summary>
        /// Uses &amp; rather than &amp;&amp;, so both endpoints are always tested.
        /// </summary>
        public bool IsCooPlanarWith(ILine line)
        {
            bool s = this.IsCooPlanarWith(line.SNode);
            bool e1 = this.IsCooPlanarWith(line.ENode);
            return s & e1;
        }
        /// <summary>
        /// Identifica si el punto dado es el mismo punto que existe en la malla
        /// </summary>
        public bool ContainsPoint(object point)
        {
            // Walks every cell between the lower and upper bounds inclusive, casting each cell and
            // the argument to GridPoint. A non-GridPoint argument throws InvalidCastException.
            IPoint[,] gridPoints = this.Points;
            int i0 = gridPoints.GetUpperBound(0);
            int i1 = gridPoints.GetUpperBound(1);
            for (int i = gridPoints.GetLowerBound(0); i <= i0; i++)
            {
                for (int j = gridPoints.GetLowerBound(1); j <= i1; j++)
                {
                    GridPoint gridPoint = (GridPoint)gridPoints[i, j];
                    if ((GridPoint)point == gridPoint) return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Creates one quadrilateral per grid cell, with corners ordered (r,c), (r+1,c), (r+1,c+1),
        /// (r,c+1). A 3×4 grid yields 2×3 = 6 areas, and a grid with a single row or column yields
        /// an empty list.
        /// </summary>
        public IList<IArea> GetLeastAreas()
        {
            IList<IArea> areas = new List<IArea>();
            Area acum;
            for (int iRow = 0; iRow < Points.GetLength(0) - 1; iRow++)
            {
                for (int iCol = 0; iCol < Points.GetLength(1) - 1; iCol++)
                {
                    acum = new Area();
                    acum.Add(this[iRow, iCol]);
                    acum.Add(this[iRow + 1, iCol]);
                    acum.Add(this[iRow + 1, iCol + 1]);
                    acum.Add(this[iRow, iCol + 1]);
                    areas.Add(acum);
                }
            }
            return areas;
        }

        /// <summary>
        /// Needs at least a 2×2 grid. Coordinates are narrowed to float, so precision beyond float
        /// is lost before any distance test.
        /// </summary>
        public static explicit operator Plane3(Plane plane)
        {
            Vector3F vv2 = new Vector3F((float)plane[0, 0].X, (float)plane[0, 0].Y, (float)plane[0, 0].Z);
            Vector3F vv3 = new Vector3F((float)plane[1, 0].X, (float)plane[1, 0].Y, (float)plane[1, 0].Z);
            Vector3F vv1 = new Vector3F((float)plane[0, 1].X, (float)plane[0, 1].Y, (float)plane[0, 1].Z);
            return new Plane3(vv2, vv3, vv1);
        }
        /// <summary>
        /// Returns the four edges of the outer boundary, going (0,0) → (N-1,0) → (N-1,M-1) →
        /// (0,M-1) → (0,0). N must equal Points.GetLength(0) and M must equal Points.GetLength(1),
        /// or indexing throws.
        /// </summary>
        public Line[] GetBoundArea()
        {
            Line[] bornd = new Line[4];
            bornd[0] = new Line(this.Points[0, 0], this.Points[this.N - 1, 0]);
            bornd[1] = new Line(this.Points[this.N - 1, 0], this.Points[this.N - 1, this.M - 1]);
            bornd[2] = new Line(this.Points[this.N - 1, this.M - 1], this.Points[0, this.M - 1]);
            bornd[3] = new Line(this.Points[0, this.M - 1], this.Points[0, 0]);
            return bornd;
        }
        /// <summary>
        /// Tests the line against the outer corner quadrilateral only, in the same order as
        /// GetBoundArea; the interior grid points are ignored.
        /// </summary>
        public IPoint IntersectsLine(ILine line, ref TYPE_OF_INTERSECTION type)
        {
            Area _area = new Area();
            _area.Add(this.Points[0, 0]);
            _area.Add(this.Points[this.N - 1, 0]);
            _area.Add(this.Points[this.N - 1, this.M - 1]);
            _area.Add(this.Points[0, this.M - 1]);
            return _area.intersectsLine(line, ref type);
        }
        /// <summary>
        /// Each polygon edge is tested with IntersectsLine, and SOLAPADA on any edge ends the
        /// method at once. Otherwise, if no edge hits, the result is false. If every edge is
        /// INTERSECCION, that type is returned. Failing both, the first BEGIN_ON_PLANE or
        /// END_ON_PLANE edge decides: for [INTERSECCION, NO_INTERSECTION,
        /// INTERSECCION_LINE_END_ON_PLANE] it returns true with END_ON_PLANE, and for
        /// [INTERSECCION, NO_INTERSECTION] it returns false.
        /// </summary>
        public bool IntersectsArea(Area area, ref TYPE_OF_INTERSECTION theType)
        {
            TYPE_OF_INTERSECTION typeReturn = TYPE_OF_INTERSECTION.NO_INTERSECTION;
            IPoint p;
            int cant = area.Polygon.Count;
            TYPE_OF_INTERSECTION[] p_type_intersection = new TYPE_OF_INTERSECTION[cant];
            Line line = null;

            for (int i = 0; i < cant - 1; i++)
            {
                line = new Line(area.Polygon[i], area.Polygon[i + 1]);
                p = IntersectsLine(line, ref typeReturn);
                if (typeReturn == TYPE_OF_INTERSECTION.SOLAPADA)
                {
                    theType = TYPE_OF_INTERSECTION.SOLAPADA;
                    return true;
                }
                p_type_intersection[i] = typeReturn;
            }
            // The closing edge runs from the last vertex back to the first, so the polygon needs
            // at least one vertex; with exactly one vertex, this edge is a single point.
            line = new Line(area.Polygon[cant - 1], area.Polygon[0]);
            p = IntersectsLine(line, ref typeReturn);
            if (typeReturn == TYPE_OF_INTERSECTION.SOLAPADA)
            {
                theType = TYPE_OF_INTERSECTION.SOLAPADA;
                return true;
            }
            p_type_intersection[(cant - 1)] = typeReturn;

            bool todosnull = false;
            for (int i = 0; i < cant; i++)
            {
                if (p_type_intersection[i] != TYPE_OF_INTERSECTION.NO_INTERSECTION)
                    todosnull = true;
            }
            if (!todosnull)
            {
                theType = TYPE_OF_INTERSECTION.NO_INTERSECTION;
                return false;
            }

            bool allunos = true;
            for (int i = 0; i < cant; i++)
            {
                if (p_type_intersection[i] != TYPE_OF_INTERSECTION.INTERSECCION)
                    allunos = false;
            }
            if (allunos)
            {
                theType = TYPE_OF_INTERSECTION.INTERSECCION;
                return true;
            }

            for (int i = 0; i < cant; i++)
            {
                if (p_type_intersection[i] == TYPE_OF_INTERSECTION.INTERSECCION_LINE_BEGIN_ON_PLANE || p_type_intersection[i] == TYPE_OF_INTERSECTION.INTERSECCION_LINE_END_ON_PLANE)
                {
                    theType = p_type_intersection[i];
                    return true;
                }
            }
            theType = TYPE_OF_INTERSECTION.NO_INTERSECTION;
            return false;
        }
    }
    [Serializable]
    public enum PLANE_TYPE
    {
        /// <summary>
        /// Alzado X-Z
        /// </summary>
        elevation,
        /// <summary>
        /// Planta Y-Z
        /// </summary>
        planY,
        /// <summary>
        /// Planta X-Y
        /// </summary>
        planX
    }
}
