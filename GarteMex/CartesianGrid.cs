using System;
using System.Text;
using DalsaRo;
using System.Runtime.Serialization;
using PelraNex;

namespace GarteMex
{
	/// <summary>
	/// Grid container consisting basic grid structures Grid Points and Grid Lines.
	/// Grid defined in this class has the start [0, 0, 0]. Caller has to modify this grid according to user inputs.
	/// </summary>
	[Serializable]
	public class CartesianGrid : Grid, ISerializable, ICloneable
	{

		/// <summary>
		/// Defines distances between grid nodes in X axis direction. 
		/// </summary>
		private double[] DistancesX;
		public double[] DistancesX_get
		{
			get { return DistancesX; }
		}

		/// <summary>
		/// Defines distances between grid nodes in Y axis direction. 
		/// </summary>
		private double[] DistancesY;
		public double[] DistancesY_get
		{
			get { return DistancesY; }
		}

		/// <summary>
		/// Defines distances between grid nodes in Z axis direction. 
		/// </summary>
		private double[] DistancesZ;
		public double[] DistancesZ_get
		{
			get { return DistancesZ; }
		}

		/// <summary>
		/// A constructor that creates this object based on inputs.
		/// </summary>
		/// <param name="name">unique name of this grid</param>
		/// <param name="inMediator">mediator object</param>
		/// <param name="DistancesX">array of distances in X axis</param>
		/// <param name="DistancesY">array of distances in Y axis</param>
		/// <param name="DistancesZ">array of distances in Z axis</param>
		/// <param name="LinesX">count of lines in X axis</param>
		/// <param name="LinesY">count of lines in Y axis</param>
		/// <param name="LinesZ">count of lines in Z axis</param>
		public CartesianGrid(string name, MediatorBase inMediator, double[] DistancesX, double[] DistancesY, double[] DistancesZ, int LinesX, int LinesY, int LinesZ, bool isBasic)
			: base(name, inMediator, LinesX, LinesY, LinesZ, isBasic)
		{
			this.DistancesX = DistancesX;
			this.DistancesY = DistancesY;
			this.DistancesZ = DistancesZ;
		}

		/// <summary>
		/// Checks if distances have reasonable values between grid nodes.
		/// </summary>
		/// <returns></returns>
		public bool CheckValidity()
		{
			double[] distances;
			for (int i = 1; i <= 3; i++)
			{
				if (i == 1)
					distances = DistancesX;
				else if (i == 2)
					distances = DistancesY;
				else
					distances = DistancesZ;

				for (int j = 0; j < distances.Length; j++)
				{
					double value = distances[j];
					// Any spacing below the length tolerance, including zero or negative, makes
					// the grid invalid; empty arrays pass.
					if (value < FenreRia.Geometry._Comparison_Len_Tolerance)
						return false;
				}
			}
			return true;
		}

		/// <summary>
		/// Gets the grid origin coordinates.
		/// </summary>
		/// <returns></returns>
		public IPoint GetOrigin()
		{
			// The point at index [0,0,0] is the start point passed to BuildGrid, so it serves as
			// origin.
			return gridPoints[0, 0, 0];
		}

		/// <summary>
		/// Rotation of whole grid around Z axis. This value is input into Grid parameters.
		/// </summary>
		/// <returns></returns>
		public double GetRotationAngleZ()
		{
			double[] gridAngles = new double[3];
			gridAngles = GetRotationAngles();
			return gridAngles[2];
		}

		/// <summary>
		/// Gets rotation angles around three axis.
		/// </summary>
		/// <returns></returns>
		private double[] GetRotationAngles()
		{
			double[] angles = new double[3];
			angles[2] = angles[1] = angles[0] = 0;
			try
			{
				Line lineRotated = new Line();
				// Every X-direction line in row [i,0,0] overwrites the angle, so the last line
				// with nonzero length decides the Z rotation.
				if (GridLines1.Length > 0)
				{
					for (int i = 0; i < LinesX; i++)
					{
						lineRotated = GridLines1[i, 0, 0];
						if (lineRotated.Length() > 0)
						{
							double[] lineAngles = lineRotated.getAngles();
							angles[2] = lineAngles[0];
						}
					}
				}
				// Only rotation about Z is derived from the lines; rotation about X and Y is
				// always reported as zero.
				angles[0] = 0;
				angles[1] = 0;
			}
			catch (Exception e)
			{
			}
			return angles;
		}

		/// <summary>
		/// Implementation of ISerializable interface.
		/// </summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			base.GetObjectData(info, context);
			// The version string lets the loading constructor choose which fields to read.
			info.AddValue("CartesianGridVersion", "1.0");
			info.AddValue("distancesX", DistancesX);
			info.AddValue("distancesY", DistancesY);
			info.AddValue("distancesZ", DistancesZ);
		}

		/// <summary>
		/// Protected constructor used for serialization.
		/// </summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		protected CartesianGrid(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
			string version = info.GetString("CartesianGridVersion");
#region Version 1.0
			// Ordinal comparison, so any version string sorting at or after "1.0" reads the 1.0
			// fields.
			if (string.Compare(version, "1.0") >= 0)
			{
				DistancesX = (double[])info.GetValue("distancesX", typeof(double[]));
				DistancesY = (double[])info.GetValue("distancesY", typeof(double[]));
				DistancesZ = (double[])info.GetValue("distancesZ", typeof(double[]));

				// Maxima are computed from the point at [0,0,0] plus the loaded spacings, so base
				// points must already be restored by the base constructor.
				double[] maxPoints = getMax();
				MaxX = maxPoints[0];
				MaxY = maxPoints[1];
				MaxZ = maxPoints[2];

				//This step is necessary because of problem of computation small values like 1E-18
				int dec = 0;
				for (dec = 0; dec < DistancesX.Length; dec++)
					DistancesX[dec] = Math.Round(DistancesX[dec], FenreRia.Geometry._Decimals_Len_Load_Tolerance);

				for (dec = 0; dec < DistancesY.Length; dec++)
					DistancesY[dec] = Math.Round(DistancesY[dec], FenreRia.Geometry._Decimals_Len_Load_Tolerance);

				for (dec = 0; dec < DistancesZ.Length; dec++)
					DistancesZ[dec] = Math.Round(DistancesZ[dec], FenreRia.Geometry._Decimals_Len_Load_Tolerance);


				MaxX = Math.Round(MaxX, FenreRia.Geometry._Decimals_Len_Load_Tolerance);
				MaxY = Math.Round(MaxY, FenreRia.Geometry._Decimals_Len_Load_Tolerance);
				MaxZ = Math.Round(MaxZ, FenreRia.Geometry._Decimals_Len_Load_Tolerance);
			}
#endregion Version 1.0
		}

		/// <summary>
		/// Gets the max of caartesian grid and set the resul to the internal MaxXYZ variables.
		/// </summary>
		internal void SetupMaxes()
		{
			double[] max = getMax();
			MaxX = max[0];
			MaxY = max[1];
			MaxZ = max[2];
		}

		/// <summary>
		/// Computes the max of axis.
		/// </summary>
		/// <returns></returns>
		private double[] getMax()
		{
			// Each max is origin plus the sum of spacings, e.g. origin X 2 with spacings {3, 3}
			// gives MaxX 8; rotation is not applied.
			double[] temp = new double[3]; temp[0] = this[0, 0, 0].X; temp[1] = this[0, 0, 0].Y; temp[2] = this[0, 0, 0].Z;
			for (int i = 0; i < LinesX; i++)
			{
				temp[0] += DistancesX[i];
			}
			for (int i = 0; i < LinesY; i++)
			{
				temp[1] += DistancesY[i];
			}
			for (int i = 0; i < LinesZ; i++)
			{
				temp[2] += DistancesZ[i];
			}
			return temp;
		}

		public override object Clone()
		{
			// The new grid shares the same distance arrays as this one, so editing spacings in one
			// changes the other.
			CartesianGrid ret = new CartesianGrid(Name, Mediator, DistancesX_get, DistancesY_get, DistancesZ_get, LinesX, LinesY, LinesZ, IsBasicGrid);
			
			if (GridLines1 != null)
				ret.GridLines1 = (GridLine[, ,])GridLines1.Clone();
			
			if (GridLines2 != null) 
				ret.GridLines2 = (GridLine[, ,])GridLines2.Clone();
			
			if (GridLines3 != null)
				ret.GridLines3 = (GridLine[, ,])GridLines3.Clone();
			
			if (GridPoints != null)
				ret.GridPoints = (GridPoint[, ,])GridPoints.Clone();

			return ret;
		}
	}
}
