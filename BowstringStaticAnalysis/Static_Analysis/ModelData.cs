/*
 * Holds geometry and modal results: nodes with coordinates, beams that refer to their two end
 * nodes, and eigenmodes with period and the values Mx, My and Mz. ModelData keeps the nodes and
 * beams in lists that callers fill directly.
 */
namespace BowstringStaticAnalysis.Static_Analysis
{
	using BowstringStaticAnalysis.Static_Analysis.Readers_Writers;
	using System.Collections.Generic;

	public class ModelNode
	{
		public int index;
		public double x;
		public double y;
		public double z;

		public ModelNode(int i, double X, double Y, double Z)
		{
			index = i;
			x = X; y = Y; z = Z;
		}
	}

	public class ModelBeam
	{
		public int index;
		public ModelNode StartNode;
		public ModelNode EndNode;

		public ModelBeam(int i, ModelNode s, ModelNode e)
		{
			index = i;
			StartNode = s; EndNode = e;
		}
	}

	public class ModelData
	{
		public IList<ModelNode> Nodes = new List<ModelNode>();
		public IList<ModelBeam> Beams = new List<ModelBeam>();

		/// <summary>
		/// Scans Nodes in order and returns the list position of the first node whose index
		/// matches, not the index itself, or -1 if none matches.
		/// </summary>
		public int FindNodeByIndex(int index)
		{
			for (var i = 0; i < Nodes.Count; i++)
			{
				if (Nodes[i].index == index) return i;
			}
			return -1;
		}
	}

	public class EigenModeData
	{
		public int index;
		public double T;
		public double Mx;
		public double My;
		public double Mz;
		public double EigenValue;

		public EigenModeData(int i, double val, double t, double mx, double my, double mz)
		{
			index = i;
			EigenValue = val;
			T = t;
			Mx = mx; My = my; Mz = mz;
		}

		/// <summary>
		/// Copies the matching fields of an EIGENVALUE record from FVIReader.
		/// </summary>
		public EigenModeData(FVIReader.EIGENVALUE ev)
		{
			index = ev.index;
			T = ev.Period;
			Mx = ev.Mx; My = ev.My; Mz = ev.Mz;
			EigenValue = ev.EigenValue;
		}

	}
}
