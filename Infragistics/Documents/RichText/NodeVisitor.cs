
namespace Infragistics.Documents.RichText
{
    /// <summary>
    /// Base class for the visitor pattern implementation for the rich text document tree.
    /// </summary>
    /// <remarks>
    ///	<para class="body">
    ///	A <see cref="NodeVisitor"/> is an object that implements the 'visitor pattern'
    ///	for the rich text node tree. It provides the ability to implement common operations
    ///	that depend on the type of objects in the rich text node tree without having to modify 
    ///	the types of objects in the tree.
    ///	</para>
    /// </remarks>
    public abstract class NodeVisitor
    {
        /// <summary>
        /// Called to default processing of a node.
        /// </summary>
        /// <param name="node">The node being processed</param>
        protected virtual void DefaultVisit(NodeBase node)
        {
        }

        /// <summary>
        /// Called to visit a <see cref="DocumentBodyNode"/>.
        /// </summary>
        /// <param name="node">The node being visited</param>
        public virtual void VisitBodyNode(DocumentBodyNode node)
        {
            // The base visitor does nothing by default. A NodeTreeWalker overrides DefaultVisit to
            // descend into the children.
            this.DefaultVisit(node);
        }

        /// <summary>
        /// Called to visit a <see cref="BreakNode"/>.
        /// </summary>
        /// <param name="node">The node being visited</param>
        public virtual void VisitBreakNode(BreakNode node)
        {
            this.DefaultVisit(node);
        }

        /// <summary>
        /// Called to visit a <see cref="TableCellNode"/>.
        /// </summary>
        /// <param name="node">The node being visited</param>
        public virtual void VisitCellNode(TableCellNode node)
        {
            this.DefaultVisit(node);
        }

        /// <summary>
        /// Called to visit a <see cref="HyperlinkNode"/>.
        /// </summary>
        /// <param name="node">The node being visited</param>
        public virtual void VisitHyperlinkNode(HyperlinkNode node)
        {
            this.DefaultVisit(node);
        }

        /// <summary>
        /// Called to visit a <see cref="ImageNode"/>.
        /// </summary>
        /// <param name="node">The node being visited</param>
        public virtual void VisitImageNode(ImageNode node)
        {
            this.DefaultVisit(node);
        }

        /// <summary>
        /// Called to visit a <see cref="ParagraphNode"/>.
        /// </summary>
        /// <param name="node">The node being visited</param>
        public virtual void VisitParagraphNode(ParagraphNode node)
        {
            this.DefaultVisit(node);
        }

        /// <summary>
        /// Called to visit a <see cref="TableRowNode"/>.
        /// </summary>
        /// <param name="node">The node being visited</param>
        public virtual void VisitRowNode(TableRowNode node)
        {
            this.DefaultVisit(node);
        }

        /// <summary>
        /// Called to visit a <see cref="DocumentRootNode"/>.
        /// </summary>
        /// <param name="node">The node being visited</param>
        public virtual void VisitRootNode(DocumentRootNode node)
        {
            this.DefaultVisit(node);
        }

        /// <summary>
        /// Called to visit a <see cref="RunNode"/>.
        /// </summary>
        /// <param name="node">The node being visited</param>
        public virtual void VisitRunNode(RunNode node)
        {
            this.DefaultVisit(node);
        }

        /// <summary>
        /// Called to visit a <see cref="TableNode"/>.
        /// </summary>
        /// <param name="node">The node being visited</param>
        public virtual void VisitTableNode(TableNode node)
        {
            this.DefaultVisit(node);
        }

        /// <summary>
        /// Called to visit a <see cref="TextNode"/>.
        /// </summary>
        /// <param name="node">The node being visited</param>
        public virtual void VisitTextNode(TextNode node)
        {
            this.DefaultVisit(node);
        }
    }

    /// <summary>
    /// Walks the node tree.
    /// </summary>
    public abstract class NodeTreeWalker : NodeVisitor
    {
        /// <summary>
        /// Visits the children of the specified node.
        /// </summary>
        /// <param name="node">Parent node of children to visit.</param>
        protected override void DefaultVisit(NodeBase node)
        {
            // An override of any Visit method must call the base method to keep descending.
            this.VisitChildren(node);
        }

        /// <summary>
        /// Visits the children of the specified node.
        /// </summary>
        /// <param name="node">Parent node of children to visit.</param>
        protected virtual void VisitChildren(NodeBase node)
        {
            // Uses the allocated-only collection so a walk never creates empty child collections.
            NodeCollection children = node.ChildNodesIfAllocated;

            if (children != null)
            {
                foreach (NodeBase childNode in children)
                {
                    // Dispatch goes through Accept so that each child reaches its typed Visit
                    // method.
                    childNode.Accept(this);
                }
            }
        }
    }
}
