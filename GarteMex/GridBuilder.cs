using System;
using System.Linq;
using FenreRia;
using DalsaRo;

namespace GarteMex
{
	/// <summary>
	/// Abstract class for Grid building classes. 
	/// 
	/// All Grid building classes shoul inherit this abstract class.
	/// Grid can be builded in any order but Grid has to be set in builder:
	/// 1. constructor
	/// 2. BuildGrid
	/// </summary>
	public abstract class GridBuilder
	{
		/// <summary>
		/// Object that has to be builded by this class.
		/// </summary>
		protected Grid grid;

		/// <summary>
		/// Start point of this grid.
		/// </summary>
		protected Vector m_start;
		
		/// <summary>
		/// Angles of rotation.
		/// </summary>
		protected Vector m_angles;

		/// <summary>
		/// Builds Grid lines.
		/// </summary>
		protected abstract void BuildGridLines();

		/// <summary>
		/// Builds grid points.
		/// </summary>
		protected abstract void BuildGridPoints();

		/// <summary>
		/// Builds grid from an input. The whole the grid building logic is invoked from here.
		/// </summary>
		/// <param name="v">start of construction grid</param>
		public void BuildGrid(Vector v)
		{
			// A zero angle vector leaves the points unrotated, so this overload places an
			// axis-aligned grid at v.
			BuildGrid(v, new Vector(0, 0, 0));
		}

		/// <summary>
		/// Builds a grid from an input that is rotated from base start. The whole the grid building logic is invoked from here.
		/// </summary>
		/// <param name="v"></param>
		/// <param name="a"></param>
		public void BuildGrid(Vector v, Vector a)
		{
			// Start and angles must be stored before the build steps run, because CreatePoints
			// reads m_start and m_angles.
			m_start = v;
			m_angles = a;

			// Points are built before lines since CreateLines joins the point matrix; the reverse
			// order would read a null matrix.
			BuildGridPoints();
			BuildGridLines();
		}

		/// <summary>
		/// After grid is builded you can obtain first grid structure.
		/// </summary>
		/// <returns></returns>
		public virtual Grid GetGrid()
		{
			// Returns null until BuildGrid has run in a subclass that assigns the grid field.
			return grid;
		}

	}
}
