/*
 * Orders structural components first by a type weight and then by the Informer's level vector,
 * compared Z, then Y, then X. String keys are resolved through the Informer before comparing, and
 * any exception during comparison returns 0.
 */
using System;
using System.Collections.Generic;

using BowStringApp;
using BowStringApp.Struct;

using PelraNex;

namespace BowStringShell.Selection
{
	public class StructuralElementsComparer :
		IComparer<string>,
		IComparer<ModelComponent>
	{
		private Informer informer;

		public StructuralElementsComparer(Informer info)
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
				// Example: a support (weight 1) against a deck (weight 70) returns -1 without
				// looking at levels.
				int xtype=getTypeWeight(x);
				int ytype=getTypeWeight(y);
				if(xtype>ytype) return 1;
				else if(xtype<ytype) return -1;
				FenreRia.Math.Vector3D vx=getLevel(x);
				FenreRia.Math.Vector3D vy=getLevel(y);
				if(vx==vy) return 0; // iguales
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

		/// <summary>
		/// Weights are: support 1, composite main 20, composite secondary 30, cross main 40, cross
		/// secondary 50, deck or composite slab 70, and anything else 0. Unmatched types therefore
		/// sort before supports. Composite tests come first, so a component matching both composite
		/// and cross tests gets the composite weight.
		/// </summary>
		private int getTypeWeight(ModelComponent x)
		{
			int result=0;
			if(x is Support )
				result=1;
			else if(x is CompositeCrossBeam
				&& (x as CompositeCrossBeam).BeamType==BasicEnums.BEAM_TYPE.MAIN_BEAM)
				result=20;
			else if(x is CompositeCrossBeam
				&& (x as CompositeCrossBeam).BeamType==BasicEnums.BEAM_TYPE.SECONDARY_BEAM)
				result=30;
			else if(x is CrossBeam
				&& (x as CrossBeam).BeamType==BasicEnums.BEAM_TYPE.MAIN_BEAM)
				result=40;
			else if(x is CrossBeam && (x as CrossBeam).BeamType==BasicEnums.BEAM_TYPE.SECONDARY_BEAM)
				result=50;
			else if(x is Deck)
				result=70;
			else if(x is CompositeSlab)
				result=70;
			return result;
		}

		private FenreRia.Math.Vector3D getLevel(ModelComponent x)
		{
			try
			{
				// If GetVectorLevelOf throws, the component is compared as a default vector.
				return informer.GetVectorLevelOf(x);
			}
			catch(Exception e)
			{
			}
			return new FenreRia.Math.Vector3D();
		}
	}
}
