/*
 * Orders slab names by the midpoint of each slab's area, Z first, then Y, then X, so lower slabs
 * sort first. Names that do not resolve to a Slab, or whose midpoint fails, use a default vector.
 * Any exception returns 0.
 */
using System;
using System.Collections.Generic;

using BowStringApp;
using BowStringApp.Struct;

namespace BowStringShell.Selection
{
	public class SlabComparer :
		IComparer<string>
	{
		private Informer informer;

		public SlabComparer(Informer info)
		{
			this.informer=info;
		}

		#region IComparer<string> Members

		public int Compare(string x, string y)
		{
			try
			{
				FenreRia.Math.Vector3D vx=getLevel(x);
				FenreRia.Math.Vector3D vy=getLevel(y);
				if(vx==vy) return 0; // iguales
				// Example: (0,5,3) against (0,2,3) ties on Z, and 5 > 2 on Y, giving 1.
				if(vx.Z>vy.Z) return 1;
				else if(vx.Z==vy.Z)
				{
					if(vx.Y>vy.Y) return 1;
					else if(vx.Y==vy.Y)
						if(vx.X>vy.X) return 1;
				}
				return -1;
			}
			catch(Exception e)
			{
				return 0;
			}
		}

		#endregion

		private FenreRia.Math.Vector3D getLevel(string x)
		{
			object elem=informer.GetConstructionItem(x);
			if(!(elem is Slab))
				return new FenreRia.Math.Vector3D();
			Slab s=(Slab)elem;
			try
			{
                return s.Area.GetMiddle().V;
				
			}
			catch(Exception e)
			{
			}
			return new FenreRia.Math.Vector3D();
		}
	}
}
