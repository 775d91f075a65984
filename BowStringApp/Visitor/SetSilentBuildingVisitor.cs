/*
 * Sets the Silent flag on every composite and leaf in a tree. When the visitor is silent, every
 * node becomes silent. Otherwise only beams, surface elements and supports are set non-silent, and
 * all other nodes silent.
 */
using PelraNex;
using BowStringApp.Struct;

namespace BowStringApp.Visitor
{
	public class SetSilentBuildingVisitor : InternalVisitor
	{
		private bool m_silent = true;
		public SetSilentBuildingVisitor(bool isSilent){
			m_silent = isSilent;
		}

		public bool Silent{
			get{return m_silent;}
			set{m_silent = value;}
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
			// A composite's own flag is set before its children are visited.
			host.Silent = getSilentValue(host);

			for(int i=0; i < host.NumberOfChildren; i++)
			{
				host[i].Accept(this);
			}
		}

		private void Leaf(Leaf host)
		{
			host.Silent = getSilentValue(host);
		}

		/// <summary>
		/// For example, with m_silent false a Support gets false and a plain composite gets true.
		/// Changing Silent between traversals lets one instance serve both modes.
		/// </summary>
		private bool getSilentValue(ModelComponent host)
		{
			//all
			if(m_silent)
				return true;
			//beams, surface elements and supports only
			else
			{
				if(host is Beam || host is SurfaceElement)
					return false;
				else if(host is Support)
					return false;
				else
					return true;
			}
		}
	}
}
