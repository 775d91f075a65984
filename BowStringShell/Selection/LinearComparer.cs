/*
 * Orders components by the Z of their line's start node; both arguments are cast to LinearElement,
 * so other types throw NullReferenceException.
 */
using System.Collections.Generic;

using BowStringApp;
using BowStringApp.Struct;
using DalsaRo;
using PelraNex;
using FenreRia;

namespace BowStringShell.Selection
{
	public class LinearComparer :
		IComparer<ModelComponent>
	{
		public LinearComparer()
		{
		}

		public int Compare(ModelComponent x, ModelComponent y)
		{
			LinearElement x_element=x as LinearElement;
			LinearElement y_element=y as LinearElement;
			// Equal Z returns 1, so no pair compares as 0.
			if(x_element.Line.SNode.Z>=y_element.Line.SNode.Z)
				return 1;
			return -1;
		}
	}
}
