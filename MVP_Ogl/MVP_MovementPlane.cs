/*
 * An Eyeshot plane drawn in royal blue, built by copying the XYZ of an origin and a normal Vector.
 */
using devDept.Eyeshot.Geometry;
using FenreRia;
using System.Drawing;

namespace MVP_Ogl
{
	public class MVP_MovementPlane : devDept.Eyeshot.Geometry.Plane
	{
		public MVP_MovementPlane(Vector origin, Vector normal) :
			base(new devDept.Eyeshot.Point3D(origin.XYZ),new Vector3D(normal.XYZ), Color.RoyalBlue)
		{

		}
	}
}
