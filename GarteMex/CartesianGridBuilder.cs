using System;
using System.Collections.Generic;
using System.Linq;
using DalsaRo;
using FenreRia;
using PelraNex;
using System.ComponentModel;

namespace GarteMex
{
	/// <summary>
	/// Class helps user to build Cartesian grid. Methods inherited from GridBuilder are basic operations for grid building.
	/// </summary>
	public class CartesianGridBuilder : GridBuilder
	{
		/// <summary>
		/// Matrix holding distances between grid nodes for X axis.
		/// </summary>
		private double[] distancesX;
		public System.Collections.IList DistancesX
		{
			get
			{
				BindingList<Distance> ret = new BindingList<Distance>();
				// Each get builds a new list of Distance wrappers; an edit to a wrapper is written
				// back into distancesX before the points are repositioned.
				ret.ListChanged += new ListChangedEventHandler(list_ListChanged);
				foreach(double dist in distancesX)
				{
					Distance d = new Distance(dist);
					d.PropertyChanged += delegate(object s, PropertyChangedEventArgs e) { distancesX[ret.IndexOf((Distance)s)] = ((Distance)s).Distance1; };
					d.PropertyChanged += new PropertyChangedEventHandler(dis_PropertyChanged);
					ret.Add(d);
				}
				return ret;
			}
			// Lists are edited through the returned wrappers only; assignment always throws.
			set { throw new Exception(); }
		}
		void dis_PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			// Repositions all points using the current arrays, into which the edited Distance
			// value has already been written.
			ModifyDistances(distancesX, distancesY, distancesZ);
		}

		/// <summary>
		/// Matrix holding distances between grid nodes for Y axis.
		/// </summary>
		private double[] distancesY;
		public System.Collections.IList DistancesY
		{
			get
			{
				BindingList<Distance> ret = new BindingList<Distance>();
				ret.ListChanged += new ListChangedEventHandler(list_ListChanged);
				foreach (double dist in distancesY)
				{
					Distance d = new Distance(dist);
					d.PropertyChanged += delegate(object s, PropertyChangedEventArgs e) { distancesY[ret.IndexOf((Distance)s)] = ((Distance)s).Distance1; };
					d.PropertyChanged += new PropertyChangedEventHandler(dis_PropertyChanged);
					ret.Add(d);
				}
				return ret;
			}
			set { throw new Exception(); }
		}
		
		/// <summary>
		/// Matrix holding distances between end nodes for Z axis.
		/// </summary>
		private double[] distancesZ;
		public System.Collections.IList DistancesZ
		{
			get
			{
				BindingList<Distance> ret = new BindingList<Distance>();
				ret.ListChanged += new ListChangedEventHandler(list_ListChanged);
				foreach (double dist in distancesZ)
				{
					Distance d = new Distance(dist);
					d.PropertyChanged += delegate(object s, PropertyChangedEventArgs e) { distancesZ[ret.IndexOf((Distance)s)] = ((Distance)s).Distance1; };
					d.PropertyChanged += new PropertyChangedEventHandler(dis_PropertyChanged);
					ret.Add(d);
				}
				return ret;
			}
			set { throw new Exception(); }
		}

		private void list_ListChanged(object sender, ListChangedEventArgs e)
		{
		}

		/// <summary>
		/// Count of lines in X axis.
		/// </summary>
		private int LinesX;
		
		/// <summary>
		/// Count of lines in Y axis.
		/// </summary>
		private int LinesY;

		/// <summary>
		/// Count of lines in Z axis.
		/// </summary>
		private int LinesZ;

		/// <summary>
		/// 3D matrix of grid points.
		/// </summary>
		private GridPoint[, ,] gridPoints;

		/// <summary>
		/// 3D matrix of grid lines parallel to plane XY.
		/// </summary>
		private GridLine[, ,] GridLinesXY_Z;

		/// <summary>
		/// 3D matrix of grid lines parallel to plane YZ.
		/// </summary>
		private GridLine[, ,] GridLinesYZ_X;

		/// <summary>
		/// 3D matrix of grid lines parallel to plane ZX.
		/// </summary>
		private GridLine[, ,] GridLinesZX_Y;


		/// <summary>
		/// Setup standart values for Distance matrices.
		/// </summary>
		/// <param name="name">name of the grid</param>
		/// <param name="med">Mediator object</param>
		/// <param name="DistanceX">single distance in X axis</param>
		/// <param name="DistanceY">single distance in Y axis</param>
		/// <param name="DistanceZ">single distance in Z axis</param>
		/// <param name="LinesX">number of lines in X axis</param>
		/// <param name="LinesY">number of lines in Y axis</param>
		/// <param name="LinesZ">number of lines in Z axis</param>
		public CartesianGridBuilder(string name, MediatorBase med, double DistanceX, double DistanceY, double DistanceZ, int LinesX, int LinesY, int LinesZ, bool isBasic)
		{
			// One spacing per line count, so N lines give N + 1 points along that axis.
			this.distancesX = new double[LinesX];
			this.distancesY = new double[LinesY];
			this.distancesZ = new double[LinesZ];

			this.LinesX = LinesX;
			this.LinesY = LinesY;
			this.LinesZ = LinesZ;
			
			FillDistanceMatrices(DistanceX, DistanceY, DistanceZ);

			// The grid receives the same arrays, so later changes to them are seen by both the
			// builder and the grid.
			grid = new CartesianGrid(name, med, distancesX, distancesY, distancesZ, LinesX, LinesY, LinesZ, isBasic);
		}

		private CartesianGridBuilder(string name, MediatorBase med, double[] DistancesX, double[] DistancesY, double[] DistancesZ, int LinesX, int LinesY, int LinesZ, bool isBasic)
		{
			this.distancesX = DistancesX;
			this.distancesY = DistancesY;
			this.distancesZ = DistancesZ;

			this.LinesX = LinesX;
			this.LinesY = LinesY;
			this.LinesZ = LinesZ;

			grid = new CartesianGrid(name, med, DistancesX, DistancesY, DistancesZ, LinesX, LinesY, LinesZ, isBasic);
		}

		/// <summary>
		/// Uses the given distance arrays; the count of lines in each axis is the length of its array.
		/// </summary>
		/// <param name="name">name of the grid</param>
		/// <param name="med">Mediator object</param>
		/// <param name="DistancesX">Distances in X axis.</param>
		/// <param name="DistancesY">Distances in Y axis.</param>
		/// <param name="DistancesZ">Distances in Z axis.</param>
		public CartesianGridBuilder(string name, MediatorBase med, double[] DistancesX, double[] DistancesY, double[] DistancesZ, bool isBasic)
			: this(name, med, DistancesX, DistancesY, DistancesZ, DistancesX.Length, DistancesY.Length, DistancesZ.Length, isBasic)
		{
		}


		/// <summary>
		/// This protected method takes the input from grid and creates lines either in X, Y, or Z direction.
		/// Intended use is to fill the basic grid structure Grid with lines.
		/// </summary>
		protected override void BuildGridLines()
		{
			GridLine[][, ,] tempLines = CreateLines(gridPoints);
			GridLinesXY_Z = tempLines[0];
			GridLinesYZ_X = tempLines[1];
			GridLinesZX_Y = tempLines[2];

			grid.GridLines1 = GridLinesXY_Z;
			grid.GridLines2 = GridLinesYZ_X;
			grid.GridLines3 = GridLinesZX_Y;
		}


		/// <summary>
		/// This protected method takes the input from Cartesian coordinates or input from Cylindrical method and creates grid points.
		/// Grid points have to be normalized and they are now in Range [0..X] for X axis
		/// </summary>
		protected override void BuildGridPoints()
		{
			gridPoints = CreatePoints(distancesX, distancesY, distancesZ, LinesX, LinesY, LinesZ);

			grid.GridPoints = gridPoints;

			((grid as CartesianGrid)).SetupMaxes();
		}

		/// <summary>
		/// Create a 3D matrix grid points.
		/// </summary>
		/// <param name="Distance1">Distances between points in X axis</param>
		/// <param name="Distance2">Distances between points in Y axis</param>
		/// <param name="DistanceZ">Distances between points in Z axis</param>
		/// <param name="Lines1">Count of lines in X axis</param>
		/// <param name="Lines2">Count of lines in Y axis</param>
		/// <param name="Lines3">Count of lines in Z axis</param>
		/// <returns></returns>
		[Obsolete("this is specialization", true)]
		private GridPoint[, ,] CreatePoints(double Distance1, double Distance2, double DistanceZ, 
			int Lines1, int Lines2, int Lines3)
		{
			throw new Exception(" this must not be used ");
		}

		private GridPoint[, ,] CreatePoints(double[] Distance1, double[] Distance2, double[] DistanceZ,
			int Lines1, int Lines2, int Lines3)
		{
			//Rotation angles around the axes
			FenreRia.Math.Vector3D rotationM = new FenreRia.Math.Vector3D(m_angles.X, m_angles.Y, m_angles.Z);

			Point center = new Point(m_start.X, m_start.Y, m_start.Z);

			double startX = m_start.X;
			double startY = m_start.Y;
			double startZ = m_start.Z;

			// Each axis holds one more point than spacings, e.g. 2 X spacings give 3 points in X.
			GridPoint[, ,] pointMatrix = new GridPoint[Lines1 + 1, Lines2 + 1, Lines3 + 1];

			for (int o = 0; o <= Lines3; o++)
			{
				for (int j = 0; j <= Lines2; j++)
				{
					for (int i = 0; i <= Lines1; i++)
					{
						pointMatrix[i, j, o] = new GridPoint(startX, startY, startZ);
						// Every point is rotated about the start point by the stored angles, so
						// the start point keeps its place.
						pointMatrix[i, j, o].RotateToPoint(center, rotationM);
						// The last point on an axis takes no spacing, so the index never passes
						// the end of the spacing array.
						if (i < Lines1)
							startX = startX + Distance1[i];
					}
					// X restarts for every row; Y restarts for every layer in the same way below.
					startX = m_start.X;					
					if (j < Lines2)
						startY = startY + Distance2[j];					
				}
				startY = m_start.Y;										
				if (o < Lines3)
					startZ = startZ + DistanceZ[o];
			}

			return pointMatrix;
		}

		private void ModifyDistances(double[] Distance1, double[] Distance2, double[] DistanceZ)
		{
			// The Z count comes from the field distancesZ, not from the DistanceZ argument.
			ModifyDistances(Distance1, Distance2, DistanceZ, Distance1.Length, Distance2.Length, distancesZ.Length);
		}

		private void ModifyDistances(double[] Distance1, double[] Distance2, double[] DistanceZ,
			int Lines1, int Lines2, int Lines3)
		{
			double startX = m_start.X;
			double startY = m_start.Y;
			double startZ = m_start.Z;

			//Rotation angles around the axes
			FenreRia.Math.Vector3D rotationM = new FenreRia.Math.Vector3D(m_angles.X, m_angles.Y, m_angles.Z);

			Point center = new Point(m_start.X, m_start.Y, m_start.Z);

			// Points are updated in place and rotated about the start point by the stored angles.
			GridPoint[, ,] pointMatrix = (GridPoint[,,])grid.GridPoints;

			for (int o = 0; o <= Lines3; o++)
			{
				for (int j = 0; j <= Lines2; j++)
				{
					for (int i = 0; i <= Lines1; i++)
					{
						pointMatrix[i, j, o].X = startX;
						pointMatrix[i, j, o].Y = startY;
						pointMatrix[i, j, o].Z = startZ;
						pointMatrix[i, j, o].RotateToPoint(center, rotationM);

						if (i < Lines1)
							startX = startX + Distance1[i];
					}
					startX = m_start.X;
					if (j < Lines2)
						startY = startY + Distance2[j];
				}
				startY = m_start.Y;
				if (o < Lines3)
					startZ = startZ + DistanceZ[o];
			}
		}


		/// <summary>
		/// Creates grid lines and creates array of arrays for lying in XY, YZ, ZX planes.
		/// </summary>
		/// <param name="points">Grid model fulfilled with grid nodes (GridPoints).</param>
		/// <returns>Array of 3D matrices representing grid lines lying in plane XY, YZ, and ZX.</returns>
		private GridLine[][, ,] CreateLines(GridPoint[, ,] points)
		{
			GridLine[][, ,] masterOfGridLines = new GridLine[3][, ,];

			int xCount = points.GetLength(0);
			int yCount = points.GetLength(1);
			int zCount = points.GetLength(2);

			// Lines along X connect neighbours in X, so there is one fewer than the X point count;
			// the other two sets are indexed with their own axis first.
			GridLine[, ,] GridLines1 = new GridLine[xCount - 1, yCount, zCount];
			GridLine[, ,] GridLines2 = new GridLine[yCount - 1, zCount, xCount];
			GridLine[, ,] GridLines3 = new GridLine[zCount - 1, xCount, yCount];
			try
			{

				for (int k = 0; k < zCount; k++)
				{
					for (int j = 0; j < yCount; j++)
					{
						for (int i = 0; i < xCount - 1; i++)
						{
							GridLines1[i, j, k] = new GridLine(points[i, j, k], points[i+1, j, k]);
						}
					}
				}

				for (int i = 0; i < xCount; i++)
				{
					for (int k = 0; k < zCount; k++)
					{
						for (int j = 0; j < yCount - 1; j++)
						{
							GridLines2[j, k, i] = new GridLine(points[i, j, k], points[i, j + 1, k]);
						}
					}
				}

				for (int j = 0; j < yCount; j++)
				{
					for (int i = 0; i < xCount; i++)
					{
						for (int k = 0; k < zCount - 1; k++)
						{
							GridLines3[k, i, j] = new GridLine(points[i, j, k], points[i, j, k + 1]);
						}
					}
				}
			}
			catch (Exception ex)
			{
				// Rethrowing this way resets the stack trace to this method.
				throw ex;
			}
			masterOfGridLines[0] = GridLines1;
			masterOfGridLines[1] = GridLines2;
			masterOfGridLines[2] = GridLines3;
			
			return masterOfGridLines;
		}


		/// <summary>
		/// Initialize distance 2D matrices.
		/// </summary>
		/// <param name="DistanceX"></param>
		/// <param name="DistanceY"></param>
		/// <param name="DistanceZ"></param>
		private void FillDistanceMatrices(double DistanceX, double DistanceY, double DistanceZ)
		{
			for (int i = 0; i < LinesX; i++)
			{
				distancesX[i] = DistanceX;
			}

			for (int j = 0; j < LinesY; j++)
			{
				distancesY[j] = DistanceY;
			}

			for (int k = 0; k < LinesZ; k++)
			{
				distancesZ[k] = DistanceZ;
			}
		}


		/// <summary>
		/// Converts 3D GridPoint matrix to 2D matrix.
		/// </summary>
		/// <param name="points"></param>
		/// <param name="i"></param>
		/// <returns></returns>
		private GridPoint[,] getReducedPoints(GridPoint[, ,] points, int i)
		{
			GridPoint[,] temp = new GridPoint[points.GetLength(0), points.GetLength(1)];
			for (int w = 0; w < points.GetLength(0); w++)
			{
				for (int h = 0; h < points.GetLength(1); h++)
				{
					// Takes the layer of points at Z index i.
					temp[w, h] = points[w, h, i];
				}
			}
			return temp;
		}

	}
}
