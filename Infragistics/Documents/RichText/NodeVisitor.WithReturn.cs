/*
 * Base class for visitors that compute a value for each kind of rich text node. Every Visit method
 * forwards to DefaultVisit, so a subclass overrides only the node kinds it treats specially and
 * every other kind yields the default result.
 */
namespace Infragistics.Documents.RichText
{
	public abstract class NodeVisitor<TReturn>
	{
		/// <summary>
		/// Fallback for every node kind that is not overridden; returns default(TReturn), which is
		/// null when TReturn is a reference type.
		/// </summary>
		protected virtual TReturn DefaultVisit(NodeBase node)
		{
			return default(TReturn);
		}
		public virtual TReturn VisitBodyNode(DocumentBodyNode node)
		{
			return this.DefaultVisit(node);
		}
		public virtual TReturn VisitBreakNode(BreakNode node)
		{
			return this.DefaultVisit(node);
		}
		public virtual TReturn VisitCellNode(TableCellNode node)
		{
			return this.DefaultVisit(node);
		}
		public virtual TReturn VisitHyperlinkNode(HyperlinkNode node)
		{
			return this.DefaultVisit(node);
		}
		public virtual TReturn VisitImageNode(ImageNode node)
		{
			return this.DefaultVisit(node);
		}
		public virtual TReturn VisitParagraphNode(ParagraphNode node)
		{
			return this.DefaultVisit(node);
		}
		public virtual TReturn VisitRootNode(DocumentRootNode node)
		{
			return this.DefaultVisit(node);
		}
		public virtual TReturn VisitRowNode(TableRowNode node)
		{
			return this.DefaultVisit(node);
		}
		public virtual TReturn VisitRunNode(RunNode node)
		{
			return this.DefaultVisit(node);
		}
		public virtual TReturn VisitTableNode(TableNode node)
		{
			return this.DefaultVisit(node);
		}
		public virtual TReturn VisitTextNode(TextNode node)
		{
			return this.DefaultVisit(node);
		}
	}
}
