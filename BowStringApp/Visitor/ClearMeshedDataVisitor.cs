/*
 * Walks a component tree and resets the meshed data of every node that implements
 * IMeshedModelContainer, handling a composite before its children.
 */
using PelraNex;
using BowStringApp.Struct;

namespace BowStringApp.Visitor
{
	public class ClearMeshedDataVisitor : InternalVisitor
	{
		public ClearMeshedDataVisitor(){}

		public override void Visit(object host)
		{
			if(host is Composite)
				Composite((Composite)host);
			else if(host is Leaf)
				Leaf((Leaf)host);
		}

		private void Composite(Composite host)
		{
			//Reset data
			if(host is IMeshedModelContainer)
				(host as IMeshedModelContainer).MeshedData.Reset();

			// Children are reached through Accept, so each child dispatches back into Visit and is
			// handled as a composite or a leaf.
			for(int i=0; i < host.NumberOfChildren; i++)
			{
				host[i].Accept(this);
			}
		}

		private void Leaf(Leaf host)
		{
			//Reset data
			if(host is IMeshedModelContainer)
				(host as IMeshedModelContainer).MeshedData.Reset();
		}
	}
}
