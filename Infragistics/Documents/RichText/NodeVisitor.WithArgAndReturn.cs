/*
 * Declares a visitor base class with one Visit method per node type. Each method takes an argument
 * and returns a value, and every one forwards to DefaultVisit. Derived visitors override only the
 * node kinds they handle and inherit the fallback for the rest.
 */
using Infragistics.Collections;

namespace Infragistics.Documents.RichText
{
	public abstract class NodeVisitor<TArg, TReturn>
	{
		/// <summary>
		/// Fallback for every Visit method that is not overridden. It yields default(TReturn), so
		/// unhandled nodes give null for a reference TReturn and false for bool. Overriding it
		/// changes the result for all node kinds at once.
		/// </summary>
		protected virtual TReturn DefaultVisit( NodeBase node, TArg argument )
		{
			return default( TReturn );
		}

		public virtual TReturn VisitBodyNode( DocumentBodyNode node, TArg argument )
		{
			return this.DefaultVisit( node, argument );
		}

		public virtual TReturn VisitBreakNode( BreakNode node, TArg argument )
		{
			return this.DefaultVisit( node, argument );
		}

		public virtual TReturn VisitCellNode( TableCellNode node, TArg argument )
		{
			return this.DefaultVisit( node, argument );
		}

		public virtual TReturn VisitHyperlinkNode( HyperlinkNode node, TArg argument )
		{
			return this.DefaultVisit( node, argument );
		}

		public virtual TReturn VisitImageNode( ImageNode node, TArg argument )
		{
			return this.DefaultVisit( node, argument );
		}

		public virtual TReturn VisitParagraphNode( ParagraphNode node, TArg argument )
		{
			return this.DefaultVisit( node, argument );
		}

		public virtual TReturn VisitRootNode( DocumentRootNode node, TArg argument )
		{
			return this.DefaultVisit( node, argument );
		}

		public virtual TReturn VisitRowNode( TableRowNode node, TArg argument )
		{
			return this.DefaultVisit( node, argument );
		}

		public virtual TReturn VisitRunNode( RunNode node, TArg argument )
		{
			return this.DefaultVisit( node, argument );
		}

		public virtual TReturn VisitTableNode( TableNode node, TArg argument )
		{
			return this.DefaultVisit( node, argument );
		}

		public virtual TReturn VisitTextNode( TextNode node, TArg argument )
		{
			return this.DefaultVisit( node, argument );
		}
	} // end of class NodeVisitor<TArg, TReturn>
} // end of namespace Infragistics.Documents.RichText
