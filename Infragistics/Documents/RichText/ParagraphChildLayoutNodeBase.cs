namespace Infragistics.Documents.RichText
{
	/// <summary>
	/// Base for nodes that sit directly under a paragraph; each subclass defines its own leaf
	/// lookup, visibility and relative navigation, and the next/previous helpers below route
	/// through GetRelativeVisibleLeafNode.
	/// </summary>
	internal abstract class ParagraphChildLayoutNodeBase : LayoutNodeBase, ILeafLayoutNodeAncestor
	{
		#region Member Variables

		private LayoutNodeCollection					_children;
		private AggregatingLayoutNodeTreeList.NodeEx	_parentTreeNode;

		#endregion // Member Variables

		#region Constructor

		protected ParagraphChildLayoutNodeBase( LayoutNodeBase parent )
			: base( parent )
		{
		}

		#endregion // Constructor

		#region Base class overrides

		#region AggregatesChildNodeHeight

		/// <summary>
		/// Height is not summed from children here, so a paragraph child never reports the combined
		/// height of its nested nodes.
		/// </summary>
		internal override bool AggregatesChildNodeHeight
		{
			get { return false; }
		}

		#endregion // AggregatesChildNodeHeight

		#region ChildNodes

		internal override LayoutNodeCollection ChildNodes
		{
			get { return _children; }
			set { _children = value; }
		}

		#endregion // ChildNodes

		#region ParentTreeNode

		internal override AggregatingLayoutNodeTreeList.NodeEx ParentTreeNode
		{
			get { return _parentTreeNode; }
			set { _parentTreeNode = value; }
		}

		#endregion // ParentTreeNode

		#region GetCaretLayoutFromDocumentOffset

		internal override CaretLayoutInfo? GetCaretLayoutFromDocumentOffset(
			int documentOffset, 
			CharacterSettings settingsOverride, 
			LayoutManagerBase.CaretContext context )
		{
			// Caret layout is resolved by the owning paragraph, which is passed this node as the
			// child to measure against.
			ParagraphLayoutNode paraNode = this.ParentParagraph;

			if ( null != paraNode )
				return paraNode.GetCaretLayoutFromDocumentOffset( documentOffset, this, settingsOverride, context );
			else
			{
				// Without a paragraph ancestor no caret layout can be computed, so the error is
				// logged and null is returned rather than throwing.
				Utilities.LogDebuggerError( "RunLayoutNode.GetCaretLayoutFromDocumentOffset parent is not a ParagraphLayoutNode", 40, "Global" );
				return null;
			}
		}

		#endregion // GetCaretLayoutFromDocumentOffset

		#endregion // Base class overrides

		#region Abstract properties

		/// <summary>
		/// Returns the number of leaf nodes it contains taking into account nested nodes.
		/// </summary>
		internal abstract int DescendantLeafCount { get; }

		/// <summary>
		/// Returns the first leaf node among itself and its nested nodes.
		/// </summary>
		internal abstract LeafLayoutNode FirstLeafNode { get; }

		/// <summary>
		/// Returns the first visible leaf node among itself and its nested nodes.
		/// </summary>
		public abstract LeafLayoutNode FirstVisibleLeafNode { get; }

		/// <summary>
		/// Returns true if any nested node of the object is visible.
		/// </summary>
		internal abstract bool IsVisible { get; }

		/// <summary>
		/// Returns the last leaf node among itself and its nested nodes.
		/// </summary>
		internal abstract LeafLayoutNode LastLeafNode { get; }

		/// <summary>
		/// Returns the last visible leaf node among itself and its nested nodes.
		/// </summary>
		public abstract LeafLayoutNode LastVisibleLeafNode { get; }

		/// <summary>
		/// Returns the LayoutNode object whose node type is LayoutNodeType.Paragraph which is 
		/// the closest ancestor to this node object.
		/// </summary>
		internal abstract ParagraphLayoutNode ParentParagraph { get; }

		/// <summary>
		/// Return the next or previous visible leaf node object.
		/// </summary>
		/// <param name="next">True to return the next node; false to return the previous node</param>
		/// <param name="leafNode">If specified, return leaf node that is the next or previous node relative to it. If
		/// null, returns the first or last leaf node respectively</param>
		/// <returns>The next or previous node object</returns>
		public abstract LeafLayoutNode GetRelativeVisibleLeafNode( bool next, LeafLayoutNode leafNode = null );

		#endregion // Abstract properties

		#region Other Methods

		/// <summary>
		/// Returns the next visible leaf node object.
		/// </summary>
		internal LeafLayoutNode GetNextVisibleLeafNode( LeafLayoutNode leafNode = null )
		{
			// A null leafNode means the search starts from the first visible leaf instead of from
			// a given one.
			return GetRelativeVisibleLeafNode( true, leafNode );
		}

		/// <summary>
		/// Returns the previous visible leaf node object.
		/// </summary>
		internal LeafLayoutNode GetPreviousVisibleLeafNode( LeafLayoutNode leafNode = null )
		{
			// A null leafNode means the search starts from the last visible leaf instead of from a
			// given one.
			return GetRelativeVisibleLeafNode( false, leafNode );
		}

		#endregion // Other Methods
	}
}
