/*
 * Static helpers that copy coordinates, component by component, between FenreRia or DalsaRo types
 * and Eyeshot geometry.
 */
using System;
using System.Collections.Generic;
using FenreRia;
using devDept.Eyeshot.Geometry;

using DalsaRo;
using devDept.Eyeshot;

namespace MVP_Ogl
{
	public static class MVP_Transformer
	{
		public static Vector3D Vector3D_2_MVPVector3D(FenreRia.Math.Vector3D vector3D)
		{
			return new Vector3D(vector3D.X, vector3D.Y, vector3D.Z);
		}

		/// <summary>
		/// Builds a new list in input order and keeps only X and Y. An empty input gives an empty
		/// list.
		/// </summary>
		internal static IList<Point2D> Point_2_DrawingPointList(IList<DalsaRo.Point> pList)
		{
			List<Point2D> lPoint2D = new List<Point2D>();

			foreach (var p in pList)
				lPoint2D.Add(new Point2D(p.X, p.Y));

			return lPoint2D;
		}

		/// <summary>
		/// The origin is the normal scaled by Constant: a normal of (0,0,1) with Constant 5 gives
		/// an origin of (0,0,5).
		/// </summary>
		internal static MVP_MovementPlane Plane_2_MVPPlane(FenreRia.Math.Geometry3D.Plane plane)
		{
			FenreRia.Vector origin = new Vector(plane.Normal.X*plane.Constant, plane.Normal.Y * plane.Constant, plane.Normal.Z * plane.Constant);
			FenreRia.Vector normal = new Vector(plane.Normal.X,plane.Normal.Y,plane.Normal.Z);
			return new MVP_MovementPlane(origin, normal);
		}

		internal static Vector MVPPoint3D_2_Vector(Point3D p3D)
		{
			return new Vector(p3D.X, p3D.Y, p3D.Z);
		}
	}
}
