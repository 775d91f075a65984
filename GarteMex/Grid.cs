/*
 * Holds a three-dimensional lattice of points and the segments that join them along each axis, and
 * slices that lattice into planes. Points sit in an array sized [LinesX, LinesY, LinesZ]. Segments
 * along X, Y and Z sit in three arrays that index the segment first and the other two axes after
 * it, in cyclic order. A PlaneBuilder reads those arrays to build constant-X, constant-Y and
 * constant-Z planes, and GetPlane, the enumerators and the coplanarity check all build on it.
 * Serialization writes the counts, arrays and flags under a version string, which the reading
 * constructor checks before restoring them.
 */
using System;
using System.Collections.Generic;
using System.Text;
using DalsaRo;
using GarteMex.planes;
using PelraNex;

using System.Runtime.Serialization;

using FenreRia;

namespace GarteMex
{
    /// <summary>
    /// The class is abstract, so every instance comes from a derived type, and Clone here always
    /// throws.
    /// </summary>
    [Serializable]
    public abstract class Grid : Leaf, ISerializable
    {
        /// <summary>
        /// GetObjectData does not write this field, so the reading constructor does not restore it.
        /// </summary>
        public Int32 GLid;

        #region Attributes

        private bool m_isBasicGrid = false;

        /// <summary>
        /// Restored only from version 1.1 data; data tagged with an earlier version reads back as
        /// false.
        /// </summary>
        private bool m_isAutomatic = false;

        /// <summary>
        /// Indexed [x, y, z]. The constructor creates it as a GridPoint array, so storing any other
        /// IPoint in it throws ArrayTypeMismatchException.
        /// </summary>
        protected IPoint[, ,] gridPoints;

        /// <summary>
        /// Segments along X, indexed [segment, y, z] with sizes [LinesX - 1, LinesY, LinesZ].
        /// </summary>
        protected GridLine[, ,] gridLines1;

        /// <summary>
        /// Segments along Y, indexed [segment, z, x] with sizes [LinesY - 1, LinesZ, LinesX].
        /// </summary>
        protected GridLine[, ,] gridLines2;

        /// <summary>
        /// Segments along Z, indexed [segment, x, y] with sizes [LinesZ - 1, LinesX, LinesY]; it
        /// stays null when LinesZ is 0.
        /// </summary>
        protected GridLine[, ,] gridLines3;

        /// <summary>
        /// Not serialized. The constructors create it again, and the Planebuilder getter creates it
        /// whenever it is null.
        /// </summary>
        [NonSerialized]
        protected PlaneBuilder planebuilder;

        /// <summary>
        /// Point count along X. It must be at least 1, because LinesX - 1 is used as an array size
        /// and a negative size throws OverflowException.
        /// </summary>
        public int LinesX;

        /// <summary>
        /// Point count along Y; it must be at least 1 for the same reason as LinesX.
        /// </summary>
        public int LinesY;

        /// <summary>
        /// Point count along Z. It may be 0, in which case no Z-segment array is allocated.
        /// </summary>
        public int LinesZ;

        /// <summary>
        /// The six bounds are plain stored values: nothing here checks that a minimum lies below
        /// its maximum or derives the bounds from the points, and GetObjectData does not write
        /// them.
        /// </summary>
        protected double maxX;

        protected double maxY;

        protected double maxZ;

        protected double minX;

        protected double minY;

        protected double minZ;

        

        #endregion

        public bool IsAutomatic
        {
            get { return m_isAutomatic; }
            set { m_isAutomatic = value; }
        }

        public bool IsBasicGrid
        {
            get { return m_isBasicGrid; }
            set { m_isBasicGrid = value; }
        }

        /// <summary>
        /// Returns the existing builder or creates one for this grid, so the getter still works
        /// after the setter has been given null.
        /// </summary>
        protected PlaneBuilder Planebuilder
        {
            get
            {
                if (planebuilder == null)
                {
                    planebuilder = new PlaneBuilder(this);
                }
                return planebuilder;
            }
            set { planebuilder = value; }
        }

        /// <summary>
        /// Gets the plane, associated with plane type defined by z-index.
        /// </summary>
        /// <param name="z">z-index [1, Zmax]</param>
        /// <returns>GarteMex.planes.Plane</returns>
        public Plane getPlane1(int z)
        {
            // Builds a fresh constant-X plane on each call. z is used as a zero-based index from 0
            // to LinesX - 1, and any other value throws IndexOutOfRangeException.
            return Planebuilder.getPlane1(z);
        }

        /// <summary>
        /// Gets the plane, associated with plane type defined by z-index.
        /// </summary>
        /// <param name="z">z-index [1, Zmax]</param>
        /// <returns>GarteMex.planes.Plane</returns>
        public Plane getPlane2(int z)
        {
            // Builds a constant-Y plane; valid z runs from 0 to LinesY - 1.
            return Planebuilder.getPlane2(z);
        }

        /// <summary>
        /// Gets the plane, associated with plane type defined by z-index.
        /// </summary>
        /// <param name="z">z-index [1, Zmax]</param>
        /// <returns>GarteMex.planes.Plane</returns>
        public Plane getPlane3(int z)
        {
            // Builds a constant-Z plane; valid z runs from 0 to LinesZ - 1.
            return Planebuilder.getPlane3(z);
        }

        /// <summary>
        /// Gets the plane, associated with plane type defined by z-index.
        /// </summary>
        /// <param name="type">Plane type</param>
        /// <param name="z">z-index [1, Zmax]</param>
        /// <returns>GarteMex.planes.Plane</returns>
        public Plane GetPlane(PLANE_TYPE type, int z)
        {
            return GetPlane(type, z, this);
        }

        /// <summary>
        /// Maps planY to the constant-Y plane, planX to the constant-X plane, and every other type,
        /// elevation included, to the constant-Z plane.
        /// </summary>
        public static Plane GetPlane(PLANE_TYPE type, int z, Grid grid)
        {
            Plane plane = new Plane();
            if (type == PLANE_TYPE.planY)
                plane = grid.getPlane2(z);
            else if (type == PLANE_TYPE.planX)
                plane = grid.getPlane1(z);
            else
                plane = grid.getPlane3(z);

            return plane;
        }

        #region Properties

        /// <summary>
        /// Gets and sets the X-axis maximum grid coordinate.
        /// </summary>
        public double MaxX
        {
            get { return this.maxX; }
            set { this.maxX = value; }
        }

        /// <summary>
        /// Gets and sets the Y-axis maximum grid coordinate.
        /// </summary>
        public double MaxY
        {
            get { return this.maxY; }
            set { this.maxY = value; }
        }

        /// <summary>
        /// Gets and sets the Z-axis maximum grid coordinate.
        /// </summary>
        public double MaxZ
        {
            get { return this.maxZ; }
            set { this.maxZ = value; }
        }

        /// <summary>
        /// Gets and sets the X-axis minimum grid coordinate.
        /// </summary>
        public double MinX
        {
            get { return this.minX; }
            set { this.minX = value; }
        }

        /// <summary>
        /// Gets and sets the Y-axis minimum grid coordinate.
        /// </summary>
        public double MinY
        {
            get { return this.minY; }
            set { this.minY = value; }
        }

        /// <summary>
        /// Gets and sets the Z-axis minimum grid coordinate.
        /// </summary>
        public double MinZ
        {
            get { return this.minZ; }
            set { this.minZ = value; }
        }

        /// <summary>
        /// Read-only access to a point by [x, y, z]; indices outside the array sizes throw
        /// IndexOutOfRangeException.
        /// </summary>
        public IPoint this[int i, int j, int k]
        {
            get { return this.gridPoints[i, j, k]; }
        }

        #endregion

        #region Operations

        /// <summary>
        /// Not serialized, so its initializer sets it to true after every construction,
        /// deserialization included.
        /// </summary>
        public bool needsUpdate = true;

        /// <summary>
        /// Allocates the point and segment arrays with every entry null. For example, LinesX = 3,
        /// LinesY = 2 and LinesZ = 4 give 24 points and segment arrays of 2×2×4, 1×4×3 and 3×3×2.
        /// </summary>
        public Grid(string name, MediatorBase inMediator, int LinesX, int LinesY, int LinesZ, bool isBasic)
            : base(name, inMediator)
        {
            this.IsBasicGrid = isBasic;
            this.LinesX = LinesX;
            this.LinesY = LinesY;
            this.LinesZ = LinesZ;

            this.gridPoints = new GridPoint[LinesX, LinesY, LinesZ];
            this.gridLines1 = new GridLine[(LinesX - 1), LinesY, LinesZ];
            this.gridLines2 = new GridLine[(LinesY - 1), LinesZ, LinesX];
            if (LinesZ > 0)
                this.gridLines3 = new GridLine[(LinesZ - 1), LinesX, LinesY];
            this.planebuilder = new PlaneBuilder(this);
            this.m_isAutomatic = false;
        }

        /// <summary>
        /// The setters replace whole arrays. PlaneBuilder reads whatever these properties hold at
        /// each plane call, so a replacement must keep the shape given on the field.
        /// </summary>
        public GridLine[, ,] GridLines1
        {
            get { return gridLines1; }
            set { gridLines1 = value; }
        }

        public GridLine[, ,] GridLines2
        {
            get { return gridLines2; }
            set { gridLines2 = value; }
        }

        public GridLine[, ,] GridLines3
        {
            get { return gridLines3; }
            set { gridLines3 = value; }
        }

        public IPoint[, ,] GridPoints
        {
            get { return gridPoints; }
            set { gridPoints = value; }
        }

        /// <summary>
        /// Entry j is taken from constant-Y plane j, so it equals GridLines1[k, j, l]: k must be
        /// below LinesX - 1 and l below LinesZ. Each call builds LinesY whole planes to read one
        /// line from each.
        /// </summary>
        public GridLine[] getLinesM(int k, int l)
        {
            GridLine[] lines = new GridLine[this.LinesY];
            for (int j = 0; j < this.LinesY; j++)
                lines[j] = this.Planebuilder.getPlane2(j).LinesN[k, l];
            return lines;
        }

        /// <summary>
        /// Entry j equals GridLines1[k, j, l], read through constant-Y plane j, for j from 0 to
        /// LinesY - 1.
        /// </summary>
        public GridLine[] getLinesN(int k, int l)
        {
            GridLine[] lines = new GridLine[this.LinesY];
            for (int j = 0; j < this.LinesY; j++)
                lines[j] = this.Planebuilder.getPlane2(j).LinesN[k, l];
            return lines;
        }
        /// <summary>
        /// Collects lines[k, i, j] for every k along the first dimension. For GridLines1, that
        /// gives the X-segments at y = i, z = j, in order along X.
        /// </summary>
        private GridLine[] getReducedLines(GridLine[,,] lines, int i, int j)
        {
            GridLine[] red_lines = new GridLine[lines.GetLength(0)];
            for (int k = 0; k < lines.GetLength(0); k++)
                red_lines[k] = lines[k, i, j];
            return red_lines;
        }

        /// <summary>
        /// elevation searches the constant-Z planes, planX the constant-X planes, and any other
        /// type the constant-Y planes. The search stops at the first match and returns false if
        /// nothing matches or that axis has no planes.
        /// </summary>
        public bool IsCooPlanarWith(Plane plane, PLANE_TYPE planeType)
        {
            bool coplanar = false;
            if (planeType == PLANE_TYPE.elevation)
            {
                foreach (Plane plane3 in this.GetPlanes3)
                {
                    if (plane3.IsCooPlanarWith(plane))
                    {
                        coplanar = true;
                        break;
                    }
                }
            }
            else if (planeType == PLANE_TYPE.planX)
            {
                foreach (Plane plane3 in this.GetPlanes1)
                {
                    if (plane3.IsCooPlanarWith(plane))
                    {
                        coplanar = true;
                        break;
                    }
                }
            }
            else
            {
                foreach (Plane plane3 in this.GetPlanes2)
                {
                    if (plane3.IsCooPlanarWith(plane))
                    {
                        coplanar = true;
                        break;
                    }
                }
            }

            return coplanar;
        }

        #region For Each Plane

        /// <summary>
        /// Stops at LinesX - 2; a number at or above LinesX - 1 yields
        /// nothing.
        /// </summary>
        public IEnumerable<Plane> GetXPlanesGreaterThan(int number)
        {
            // Planes are built only as the caller enumerates, and the loop starts at number
            // itself. For example, LinesX = 5 and number = 1 yield indices 1, 2 and 3. A negative
            // number throws on the first step.
            for (int i = number; i < this.LinesX - 1; i++)
            {
                yield return this.getPlane1(i);
            }
        }

        /// <summary>
        /// Enumerates all LinesX X-planes, one per point index, as Y and Z
        /// do. Example: LinesX = 4 yields indices 0..3.
        /// </summary>
        public IEnumerable<Plane> GetPlanes1
        {
            get
            {
                for (int i = 0; i < this.LinesX; i++)
                {
                    yield return this.getPlane1(i);
                }
            }
        }

        /// <summary>
        /// Each enumeration builds new Plane objects; planes from separate passes still share the
        /// grid's point and line objects.
        /// </summary>
        public IEnumerable<Plane> GetPlanes2
        {
            get
            {
                for (int i = 0; i < this.LinesY; i++)
                {
                    yield return this.getPlane2(i);
                }
            }
        }

        public IEnumerable<Plane> GetPlanes3
        {
            get
            {
                for (int i = 0; i < this.LinesZ; i++)
                {
                    yield return this.getPlane3(i);
                }
            }
        }

        #endregion

        /// <summary>
        /// Always throws, so a Grid can be cloned only through an override in a derived type.
        /// </summary>
        public override object Clone()
        {
            throw new Exception("not clone from here");
        }

        /// <summary>
        /// Moves every point by v, walking each of the three dimensions from its lower to its upper
        /// bound. Each entry must be a non-null Point: a null entry throws NullReferenceException
        /// and another IPoint type throws InvalidCastException. The method returns true whenever
        /// the loops finish.
        /// </summary>
        public override bool Move(FenreRia.Vector v)
        {
            IPoint[, ,] _grid = this.GridPoints;
            int k1 = _grid.GetUpperBound(0);
            int j1 = _grid.GetUpperBound(1);
            int i1 = _grid.GetUpperBound(2);
            for (int i = _grid.GetLowerBound(0); i <= k1; i++)
            {
                for (int j = _grid.GetLowerBound(1); j <= j1; j++)
                {
                    for (int k = _grid.GetLowerBound(2); k <= i1; k++)
                    {
                        Point p = (Point)_grid[i, j, k];
                        p.Move(v);
                    }
                }
            }
            return true;
        }

        #endregion

        #region ISerializable Members

        /// <summary>
        /// Writes version 1.1 after the base data. The reading constructor looks up these exact
        /// names, and it reads m_isAutomatic only when the version is 1.1 or above.
        /// </summary>
        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);
            info.AddValue("GridVersion", "1.1");
            info.AddValue("isBasicGrid", this.IsBasicGrid);
            info.AddValue("LinesX", this.LinesX);
            info.AddValue("LinesY", this.LinesY);
            info.AddValue("LinesZ", this.LinesZ);
            info.AddValue("gridPoints", this.gridPoints);
            info.AddValue("gridLines1", this.gridLines1);
            info.AddValue("gridLines2", this.gridLines2);
            info.AddValue("gridLines3", this.gridLines3);
            info.AddValue("m_isAutomatic", m_isAutomatic);
        }

        /// <summary>
        /// GetString throws SerializationException if GridVersion is missing. Versions compare as
        /// strings: 1.0 and above restore the counts and arrays, while a version that compares
        /// below 1.0 leaves the counts at 0 and the arrays null. Each array ends up as the
        /// deserialized one, so its element type is whatever was stored. gridLines3 is read only
        /// when LinesZ is above 0.
        /// </summary>
        protected Grid(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            string version = info.GetString("GridVersion");
            if (string.Compare(version, "1.0") >= 0)
            {
                this.IsBasicGrid = info.GetBoolean("isBasicGrid");
                this.LinesX = info.GetInt32("LinesX");
                this.LinesY = info.GetInt32("LinesY");
                this.LinesZ = info.GetInt32("LinesZ");

                this.gridPoints = new GridPoint[LinesX, LinesY, LinesZ];
                this.gridLines1 = new GridLine[(LinesX - 1), LinesY, LinesZ];
                this.gridLines2 = new GridLine[(LinesY - 1), LinesZ, LinesX];
                if (LinesZ > 0)
                    this.gridLines3 = new GridLine[(LinesZ - 1), LinesX, LinesY];
                // Recreated here because planebuilder is not serialized.
                this.planebuilder = new PlaneBuilder(this);
                this.gridPoints = (IPoint[, ,])info.GetValue("gridPoints", typeof(IPoint[, ,]));
                this.gridLines1 = (GridLine[, ,])info.GetValue("gridLines1", typeof(GridLine[, ,]));
                this.gridLines2 = (GridLine[, ,])info.GetValue("gridLines2", typeof(GridLine[, ,]));
                if (LinesZ > 0)
                    this.gridLines3 = (GridLine[, ,])info.GetValue("gridLines3", typeof(GridLine[, ,]));
            }
            if (string.Compare(version, "1.1") >= 0)
                m_isAutomatic = info.GetBoolean("m_isAutomatic");
            else
                m_isAutomatic = false;
        }
        #endregion
    }
}
