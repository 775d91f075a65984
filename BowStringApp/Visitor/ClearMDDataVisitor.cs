/*
 * Walks a component tree and calls InitializeRunData on each node that is a
 * RENROTROInfo_Container, handling a composite before its children.
 */
using PelraNex;
using BowStringApp.Struct;

namespace BowStringApp.Visitor
{
	public class ClearMDDataVisitor : InternalVisitor
	{
		public ClearMDDataVisitor()
		{
		}
		public override void Visit(object host)
		{
			// Hosts that are neither Composite nor Leaf are skipped, and nothing beneath them is
			// visited.
			if(host is Composite)
				Composite((Composite)host);
			else if(host is Leaf)
				Leaf((Leaf)host);
		}

		private void Composite(Composite host)
		{
			//Reset data
			if(host is RENROTROInfo_Container)
				(host as RENROTROInfo_Container).InitializeRunData();

			for(int i=0; i < host.NumberOfChildren; i++)
			{
				host[i].Accept(this);
			}
		}

		private void Leaf(Leaf host)
		{
			//Reset data
			if(host is RENROTROInfo_Container)
				(host as RENROTROInfo_Container).InitializeRunData();
		}
	}
}
