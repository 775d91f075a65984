/*
 * Renames a parent reference throughout the meshed models of a component tree. In the mesh of
 * every IMeshedModelContainer, each node's parent entries equal to the old name are replaced by
 * the new one.
 */
using PelraNex;
using BowStringApp.Struct;

namespace BowStringApp.Visitor
{
	public class UpdateMeshedDataParentsVisitor : InternalVisitor
	{
		private string m_oldName = "";
		private string m_newName = "";
		public UpdateMeshedDataParentsVisitor(string oldName, string newName){
			m_oldName = oldName;
			m_newName = newName;
		}

		public override void Visit(object host)
		{
			if(host is Composite)
				Composite((Composite)host);
			else if(host is Leaf)
				Leaf((Leaf)host);
		}

		private void Composite(Composite host)
		{
			if(host is IMeshedModelContainer)
				UpdateMeshedData((host as IMeshedModelContainer).MeshedData);

			for(int i=0; i < host.NumberOfChildren; i++)
			{
				host[i].Accept(this);
			}
		}

		private void UpdateMeshedData(MeshedModel meshedModel)
		{
			foreach(CCES_BasicStructuralElements.Node node in meshedModel.NodeList)
			{
				System.Collections.Generic.IList<string> parents = node.Parents;

				for(int i = 0; i < parents.Count; i ++)
				{
					// Every matching entry in the list is replaced, not just the first. The
					// comparison is exact and case-sensitive, so "A" does not match "a".
					if(parents[i] == m_oldName) parents[i] = m_newName;
				}

			}
		}

		/// <summary>
		/// A leaf has no children, so only its own meshed data is updated.
		/// </summary>
		private void Leaf(Leaf host)
		{
			if(host is IMeshedModelContainer)
				UpdateMeshedData((host as IMeshedModelContainer).MeshedData);
		}
	}
}
