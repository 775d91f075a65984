/*
 * Cuts a Grid's three-dimensional point and segment arrays into two-dimensional planes. Each
 * getPlane method fixes the X, Y or Z index and copies the matching slices of the points and of
 * the two segment arrays lying in that plane. The helpers copy element references into new arrays,
 * so planes share point and line objects with the grid but not its arrays. The grid's arrays are
 * read afresh on every call.
 */
using DalsaRo;
namespace GarteMex.planes
{
    public class PlaneBuilder
    {
        #region Attributes

        Grid grid;
        
        /// <summary>
        /// Every getPlane call replaces this field with a new Plane, so planes already returned are
        /// not changed by later calls.
        /// </summary>
        Plane plane;
        #endregion

        public PlaneBuilder(Grid grid)
        {
            this.grid = grid;
        }

        /// <summary>
        /// Fixes X at z. LinesN gets the Y-segments GridLines2[j, k, z], sized [LinesY - 1,
        /// LinesZ]; LinesM gets the Z-segments GridLines3[j, z, k], sized [LinesZ - 1, LinesY];
        /// Points are sized [LinesY, LinesZ]. When LinesZ is 0, GridLines3 is null and this throws
        /// NullReferenceException.
        /// </summary>
        public Plane getPlane1(int z)
        {
            this.plane = new Plane();
            this.plane.LinesN = getReducedLines3(this.grid.GridLines2, z);
            this.plane.LinesM = getReducedLines2(this.grid.GridLines3, z);
            this.plane.Points = getReducedPoints1(this.grid.GridPoints, z);
            return plane;
        }

        /// <summary>
        /// Fixes Y at z. LinesN gets GridLines1[j, z, k], sized [LinesX - 1, LinesZ]; LinesM gets
        /// GridLines3[j, k, z], sized [LinesZ - 1, LinesX]; Points are sized [LinesX, LinesZ].
        /// </summary>
        public Plane getPlane2(int z)
        {
            this.plane = new Plane();
            this.plane.LinesN = getReducedLines2(this.grid.GridLines1, z);
            this.plane.LinesM = getReducedLines3(this.grid.GridLines3, z);
            this.plane.Points = getReducedPoints2(this.grid.GridPoints, z);
            return plane;
        }

        

        /// <summary>
        /// Fixes Z at z. LinesN gets X-segments sized [LinesX - 1, LinesY] and LinesM gets
        /// Y-segments sized [LinesY - 1, LinesX]; GridLines3 is not read.
        /// </summary>
        public Plane getPlane3(int z)
        {
            this.plane = new Plane();
            this.plane.LinesN = getReducedLines3(this.grid.GridLines1, z);
            this.plane.LinesM = getReducedLines2(this.grid.GridLines2, z);
            this.plane.Points = getReducedPoints3(this.grid.GridPoints, z);
            return plane;
        }

        /// <summary>
        /// The digit in each helper's name is the dimension held at index i, counting from 1; this
        /// one fixes the third dimension.
        /// </summary>
        private GridLine[,] getReducedLines3(GridLine[,,] lines, int i)
        {
            GridLine[,] red_lines = new GridLine[lines.GetLength(0), lines.GetLength(1)];
            for (int j = 0; j < lines.GetLength(0); j++)
                for (int k = 0; k < lines.GetLength(1); k++)
                    red_lines[j, k] = lines[j, k, i];
            return red_lines;
        }

        private GridLine[,] getReducedLines2(GridLine[,,] lines, int i)
        {
            GridLine[,] red_lines = new GridLine[lines.GetLength(0), lines.GetLength(2)];
            for (int j = 0; j < lines.GetLength(0); j++)
                for (int k = 0; k < lines.GetLength(2); k++)
                    red_lines[j, k] = lines[j, i, k];
            return red_lines;
        }

        private GridLine[,] getReducedLines1(GridLine[,,] lines, int i)
        {
            GridLine[,] red_lines = new GridLine[lines.GetLength(1), lines.GetLength(2)];
            for (int j = 0; j < lines.GetLength(1); j++)
                for (int k = 0; k < lines.GetLength(2); k++)
                    red_lines[j, k] = lines[i, j, k];
            return red_lines;
        }

        /// <summary>
        /// The result is a GridPoint array, so copying any other IPoint type into it throws
        /// ArrayTypeMismatchException.
        /// </summary>
        private IPoint[,] getReducedPoints3(IPoint[, ,] point, int i)
        {
            IPoint[,] red_point = new GridPoint[point.GetLength(0), point.GetLength(1)];
            for (int j = 0; j < point.GetLength(0); j++)
                for (int k = 0; k < point.GetLength(1); k++)
                    red_point[j, k] = point[j, k, i];
            return red_point;
        }

        private IPoint[,] getReducedPoints2(IPoint[, ,] point, int i)
        {
            IPoint[,] red_point = new GridPoint[point.GetLength(0), point.GetLength(2)];
            for (int j = 0; j < point.GetLength(0); j++)
                for (int k = 0; k < point.GetLength(2); k++)
                    red_point[j, k] = point[j, i, k];
            return red_point;
        }

        private IPoint[,] getReducedPoints1(IPoint[, ,] point, int i)
        {
            IPoint[,] red_point = new GridPoint[point.GetLength(1), point.GetLength(2)];
            for (int j = 0; j < point.GetLength(1); j++)
                for (int k = 0; k < point.GetLength(2); k++)
                    red_point[j, k] = point[i, j, k];
            return red_point;
        }       
       
    }
}
