using System;
using System.Collections.Generic;
using System.Text;

namespace Infragistics.Documents.RichText
{
	internal class HyperlinkLayoutNode : ParagraphChildLayoutNodeBase, IRunLayoutNodeContainer
	{
		#region Member variables

		private HyperlinkNode _hyperlinkNode;

		#endregion // Member variables

		#region Constructor

		internal HyperlinkLayoutNode( LayoutNodeBase parent, HyperlinkNode hyperlinkNode )
			: base( parent )
		{
			// Property change listeners are registered only on unsealed document nodes; a sealed
			// node is stored directly without one.
			if ( false == hyperlinkNode.IsSealed )
			{
				PropertyChangeListenerList.ManageListenerHelper( ref _hyperlinkNode, hyperlinkNode, this, false );
			}
			else
			{
				_hyperlinkNode = hyperlinkNode;
			}
		}

		#endregion // Constructor

		#region Base class overrides

		/// <summary>
		/// Counts only leaves one level under each run child; children that are not runs add
		/// nothing, and a run with no child collection adds zero.
		/// </summary>
		internal override int DescendantLeafCount
		{
			get
			{
				int count = 0;

				// ChildNodes is used without a null check here, unlike the leaf lookups below.
				LayoutNodeCollection children = this.ChildNodes;

				int childCount = children.Count;

				for ( int i = 0; i < childCount; i++ )
				{
					RunLayoutNode run = children[i] as RunLayoutNode;

					if ( null != run )
					{
						LayoutNodeCollection runChildren = run.ChildNodes;

						if ( null != runChildren )
							count += runChildren.Count;
					}
				}

				return count;
			}
		}

		internal override NodeBase DocumentNode
		{
			get { return _hyperlinkNode; }
		}

		internal override LeafLayoutNode FirstLeafNode
		{
			get
			{
				LayoutNodeCollection children = this.ChildNodes;

				if ( null == children )
					return null;

				int childCount = children.Count;

				for ( int i = 0; i < childCount; i++ )
				{
					// This method should only look at child runs and return a leaf node if the run does.
					RunLayoutNode run = children[i] as RunLayoutNode;

					if ( null != run )
					{
						LeafLayoutNode firstLeaf = run.FirstLeafNode;

						if ( null != firstLeaf )
							return firstLeaf;
					}
				}

				return null;
			}
		}

		/// <summary>
		/// Returns the first visible and selectable leaf node among itself and its nested nodes.
		/// </summary>
		public override LeafLayoutNode FirstVisibleLeafNode
		{
			get
			{
				LayoutNodeCollection children = this.ChildNodes;

				if ( null == children )
					return null;

				int childCount = children.Count;

				for ( int i = 0; i < childCount; i++ )
				{
					// This method should only look at child runs and return a leaf node if the run does.
					RunLayoutNode run = children[i] as RunLayoutNode;

					if ( null != run && run.IsVisible )
					{
						LeafLayoutNode firstLeaf = run.FirstVisibleLeafNode;

						if ( null != firstLeaf )
							return firstLeaf;
					}
				}

				return null;
			}
		}

		/// <summary>
		/// True as soon as any run child is visible; with no run children the hyperlink is reported
		/// as hidden.
		/// </summary>
		internal override bool IsVisible
		{
			get
			{
				LayoutNodeCollection children = this.ChildNodes;

				if ( null == children )
					return false;

				int childCount = children.Count;

				for ( int i = 0; i < childCount; i++ )
				{
					RunLayoutNode run = children[i] as RunLayoutNode;

					if ( null != run )
					{
						if ( run.IsVisible )
							return true;
					}
				}

				return false;
			}
		}

		internal override LeafLayoutNode LastLeafNode
		{
			get
			{
				LayoutNodeCollection children = this.ChildNodes;

				if ( null == children )
					return null;

				int childCount = children.Count;

				// Scans backwards so the last run that actually holds a leaf wins, skipping
				// trailing empty runs.
				for ( int i = childCount - 1; i >= 0; i-- )
				{
					// This method should only look at child runs and return a leaf node if the run does.
					RunLayoutNode run = children[i] as RunLayoutNode;

					if ( null != run )
					{
						LeafLayoutNode lastLeaf = run.LastLeafNode;

						if ( null != lastLeaf )
							return lastLeaf;
					}
				}

				return null;
			}
		}

		/// <summary>
		/// Returns the last visible and selectable leaf node among itself and its nested nodes.
		/// </summary>
		public override LeafLayoutNode LastVisibleLeafNode
		{
			get
			{
				LayoutNodeCollection children = this.ChildNodes;

				if ( null == children )
					return null;

				int childCount = children.Count;

				for ( int i = childCount - 1; i >= 0; i-- )
				{
					// This method should only look at child runs and return a leaf node if the run does.
					RunLayoutNode run = children[i] as RunLayoutNode;

					if ( null != run && run.IsVisible )
					{
						LeafLayoutNode lastLeaf = run.LastVisibleLeafNode;

						if ( null != lastLeaf )
							return lastLeaf;
					}
				}

				return null;
			}
		}

		internal override LayoutNodeType NodeType
		{
			get { return LayoutNodeType.Hyperlink; }
		}

		/// <summary>
		/// Only a direct paragraph parent counts; any other parent type yields null, which the
		/// caret lookup treats as an error.
		/// </summary>
		internal override ParagraphLayoutNode ParentParagraph
		{
			get { return this.ParentLayoutNode as ParagraphLayoutNode; }
		}

		#endregion // Base class overrides

		#region Methods

		#region Accept

		internal override void Accept( LayoutNodeVisitor visitor )
		{
			visitor.VisitHyperlinkLayoutNode( this );
		}


		internal override TReturn Accept<TReturn>( LayoutNodeVisitor<TReturn> visitor )
		{
			return visitor.VisitHyperlinkLayoutNode( this );
		}


		internal override TReturn Accept<TArg, TReturn>( LayoutNodeVisitor<TArg, TReturn> visitor, TArg argument )
		{
			return visitor.VisitHyperlinkLayoutNode( this, argument );
		}

		#endregion // Accept

		#region GetRelativeVisibleLeafNode

		/// <summary>
		/// Return the next or previous visible leaf node object.
		/// </summary>
		/// <param name="next">True to return the next node; false to return the previous node</param>
		/// <param name="leafNode">If specified, return leaf node that is the next or previous node relative to it. If
		/// null, returns the first or last leaf node respectively</param>
		/// <returns>The next or previous node object</returns>
		public override LeafLayoutNode GetRelativeVisibleLeafNode( bool next, LeafLayoutNode leafNode = null )
		{
			RunLayoutNode run = null;

			// If no node was specified, get the first or last leaf
			if ( null == leafNode )
			{
				if ( false == next )
					return this.LastVisibleLeafNode;

				return this.FirstVisibleLeafNode;
			}

			// Otherwise, start from the run that holds the node
			run = leafNode.ParentLayoutNode as RunLayoutNode;

			LayoutNodeCollection children = run.ChildNodes;
			int index = ( null != children ) ? children.IndexOf( leafNode ) : -1;

			// A leaf not found in its run's children gives no relative node.
			if ( index < 0 )
				return null;

			// Get the node at the adjacent position. If the requested node is not a leaf, keep looking.
			int indexDelta = ( next ) ? 1 : -1;
			index += indexDelta;

			LeafLayoutNode foundLeafNode = null;

			while ( null != run )
			{
				// Moving forward, the run is exhausted once index passes its last child; moving
				// back, once index drops below zero.
				bool shouldMoveToSiblingRun = ( next )
					? ( null == run.ChildNodes || index >= run.ChildNodes.Count )
					: ( index < 0 );

				// Hidden runs are skipped entirely, as are exhausted ones, by moving to the
				// adjacent run in this hyperlink.
				if ( shouldMoveToSiblingRun || false == run.IsVisible )
				{
					run = this.GetRelativeRunNode( next, run, false );

					if ( null == run )
						break;

					// Entering a new run starts at its first child going forward or its last child
					// going back; a run without children gets -1 so the next pass moves on again.
					index = ( next )
						? 0
						: ( null != run.ChildNodes )
							? run.ChildNodes.Count - 1
							: -1;
				}
				else
				{
					// The first hit is taken by index; after that the run's own navigation is
					// asked for the leaf next to the previous result.
					if ( null == foundLeafNode )
					{
						foundLeafNode = run.ChildNodes[index] as LeafLayoutNode;
					}
					else
					{
						foundLeafNode = run.GetRelativeVisibleLeafNode( next, foundLeafNode );
					}

					if ( null != foundLeafNode )
						return foundLeafNode;

					index += indexDelta;
				}
			}

			return null;
		}


		/// <summary>
		/// Returns the closest run (at the next or previous position) relative to the specified run node.
		/// </summary>
		/// <param name="next">true to return the next run (in a LTR document) or the previous one (in a RTL document); false to return the previous run (in a LTR document) or the next one (in a RTL document)</param>
		/// <param name="runNode">The node for the run to search around; if not specified, this method will search before or after the first or last run respectively</param>
		/// <param name="includeHiddenRuns">true to include a hidden run in the search (such as one that represents a newline character); otherwise false</param>
		/// <returns>The nearest run (if any); otherwise null.</returns>
		public RunLayoutNode GetRelativeRunNode( bool next, RunLayoutNode runNode = null, bool includeHiddenRuns = false )
		{
			// Hidden runs are excluded unless includeHiddenRuns is true.
			return Utilities.GetRelativeVisibleParaChildNode( this, next, runNode, includeHiddenRuns );
		}

		#endregion // GetRelativeVisibleLeafNode

		#region LayoutNodeCollection Callbacks

		#region AddRange/Remove/RemoveAll

		/// <summary>
		/// Collects every leaf of every run child so the paragraph can drop them; the paragraph is
		/// notified even when the list is empty.
		/// </summary>
		protected override void OnChildrenCleared()
		{
			ParagraphLayoutNode parentParagraph = this.ParentLayoutNode as ParagraphLayoutNode;

			if ( null != parentParagraph )
			{
				List<LayoutNodeBase> removedLeaves = new List<LayoutNodeBase>();

				LayoutNodeCollection children = this.ChildNodes;

				if ( null != children )
				{
					int hyperlinkChildCount = children.Count;

					for ( int i = 0; i < hyperlinkChildCount; i++ )
					{
						RunLayoutNode runNode = children[i] as RunLayoutNode;

						if ( null != runNode )
						{
							LayoutNodeCollection runChildren = runNode.ChildNodes;

							// A run without a child collection contributes no leaves, as in the
							// leaf lookups.
							int removedChildCount = ( null != runChildren ) ? runChildren.Count : 0;

							for ( int j = 0; j < removedChildCount; j++ )
							{
								LayoutNodeBase child = runChildren[j];

								if ( null != child )
								{
									removedLeaves.Add( child );
								}
							}
						}
					}

					parentParagraph.OnLeavesAddedAndRemoved( null, removedLeaves );
				}
			}
		}

		#endregion // AddRange/Remove/RemoveAll

		#region Insert/Move/Replace/RemoveAt

		/// <summary>
		/// Translates run-level changes into leaf-level changes for the paragraph, which tracks
		/// leaves rather than runs.
		/// </summary>
		protected override void OnChildrenAddedAndRemoved( IEnumerable<LayoutNodeBase> addedNodes, IEnumerable<LayoutNodeBase> removedNodes )
		{
			ParagraphLayoutNode parentParagraph = this.ParentLayoutNode as ParagraphLayoutNode;

			if ( null != parentParagraph )
			{
				List<LayoutNodeBase> addedLeaves = null;
				List<LayoutNodeBase> removedLeaves = null;

				if ( null != addedNodes )
				{
					addedLeaves = new List<LayoutNodeBase>();

					LayoutManagerBase layoutManager = this.LayoutManager;

					foreach ( LayoutNodeBase addedNode in addedNodes )
					{
						if ( null == addedNode as RunLayoutNode )
							continue;

						// The subtree for a new run is built first so its leaves exist before they
						// are collected and reported.
						ParagraphLayoutNode.CreateAddedSubTreeForRun( layoutManager, null, addedNode as RunLayoutNode );

						if ( null != addedNode.ChildNodes && addedNode.ChildNodes.Count > 0 )
						{
							addedLeaves.AddRange( addedNode.ChildNodes );
						}
					}

					// An empty list is turned into null so the paragraph is only notified when
					// something really changed.
					if ( 0 == addedLeaves.Count )
						addedLeaves = null;
				}

				if ( null != removedNodes )
				{
					removedLeaves = new List<LayoutNodeBase>();

					foreach ( LayoutNodeBase removedNode in removedNodes )
					{
						if ( null != removedNode && null != removedNode.ChildNodes )
						{
							removedLeaves.AddRange( removedNode.ChildNodes );
						}
					}

					if ( 0 == removedLeaves.Count )
						removedLeaves = null;
				}

				// If neither side holds any leaves, the paragraph is not called at all.
				if ( null != addedLeaves || null != removedLeaves )
				{
					parentParagraph.OnLeavesAddedAndRemoved( addedLeaves, removedLeaves );
				}
			}
		}

		#endregion // Insert/Move/Replace/RemoveAt

		#endregion // LayoutNodeCollection Callbacks

		#region IManagedLifeTimeObject Callbacks

		protected override void OnDisposed()
		{
			// Only unsealed nodes had a listener attached in the constructor, so only those are
			// detached.
			if ( null != _hyperlinkNode && false == _hyperlinkNode.IsSealed )
				PropertyChangeListenerList.ManageListenerHelper( ref _hyperlinkNode, null, this, false );
		}

		#endregion // IManagedLifeTimeObject Callbacks

		#region ToString

		public override string ToString()
		{
			StringBuilder sb = new StringBuilder();
			sb.Append( "Hyperlink: " );

			if ( this.ChildNodes != null )
			{
				foreach ( LayoutNodeBase node in this.ChildNodes )
				{
					sb.Append( node );

					// Output is cut to 50 characters plus an ellipsis once the text exceeds that,
					// e.g. 62 characters become the first 50 followed by "...".
					if ( sb.Length > 50 )
						return sb.ToString().Substring( 0, 50 ) + "...";
				}
			}

			return sb.ToString();
		}

		#endregion // ToString

		#endregion // Methods
	}
}
