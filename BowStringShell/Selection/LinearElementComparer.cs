/*
 * Orders linear elements by line midpoint, X first, then Y, then Z, ascending. String keys are
 * first resolved through the Informer. A non-linear component or a failed midpoint counts as a
 * default Vector3D, and any exception during comparison returns 0.
 */
using System;
using System.Collections.Generic;

using BowStringApp;
using PelraNex;
using DalsaRo;

namespace BowStringShell.Selection
{
	public class LinearElementComparer :
		IComparer<string>,
		IComparer<ModelComponent>
	{
		private Informer informer;

		public LinearElementComparer(Informer info)
		{
			this.informer=info;
		}

		#region IComparer<string> Members

		public int Compare(string x, string y)
		{
			ModelComponent x_child=informer.GetConstructionItem(x);
			ModelComponent y_child=informer.GetConstructionItem(y);
			return Compare(x_child, y_child);
		}

		#endregion

		#region IComparer<ModelComponent> Members

		public int Compare(ModelComponent x, ModelComponent y)
		{
			try
			{
				FenreRia.Math.Vector3D vx=getPos(x);
				FenreRia.Math.Vector3D vy=getPos(y);
				// Example: midpoints (1,2,0) and (1,3,0) tie on X, and 2 < 3 on Y, giving -1.
				if(vx==vy) return 0; // iguales
				if(vx.X>vy.X) return 1;
				else if(vx.X==vy.X)
				{
					if(vx.Y>vy.Y) return 1;
					else if(vx.Y==vy.Y)
						if(vx.Z>vy.Z) return 1;
				}
				return -1;
			}
			catch(Exception e)
			{
				return 0;
			}
		}

		#endregion

		private FenreRia.Math.Vector3D getPos(ModelComponent x)
		{
			if(!(x is BowStringApp.Struct.LinearElement))
				return new FenreRia.Math.Vector3D();
			BowStringApp.Struct.LinearElement xle=(BowStringApp.Struct.LinearElement)x;
			try
			{
                return xle.Line.GetMiddle().V;
			}
			catch(Exception e)
			{
			}
			return new FenreRia.Math.Vector3D();
		}
	}
}
