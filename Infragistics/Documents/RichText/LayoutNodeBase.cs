/*
 * Builds and maintains a layout tree that mirrors a rich-text document tree, then computes its
 * layout in time-limited slices so the work can be spread over many dispatcher timer ticks. Layout
 * nodes are created from document nodes through a type switch and recorded in the layout manager's
 * node map. SubTreeLoader builds child layout nodes depth first and can stop and resume, reusing
 * nodes that already exist. Controllers walk the root's block children to run layout, settings
 * refresh or content-change work. PendingOperationManager holds queues of these loaders and
 * controllers and drains them in a fixed order within a shared time budget. Property-change
 * callbacks from document nodes keep the layout children in step with the document's children,
 * either at once or by flagging a loader that is still running.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Windows.Documents;
using System.Windows.Threading;
using System.Windows;
namespace Infragistics.Documents.RichText
{
	/// <summary>
	/// Abstract base class for nodes that form the document's layout tree.
	/// </summary>
	internal abstract class LayoutNodeBase : IPropertyChangeListener, ITypedPropertyChangeListener<object, string>
	{
		#region Abstract Member Declarations

		#region NodeType

		/// <summary>
		/// Kind of node this is, supplied by each concrete subclass.
		/// </summary>
		internal abstract LayoutNodeType NodeType
		{
			get;
		}

		#endregion // NodeType

		#region Accept

		/// <summary>
		/// Visitor dispatch overloads: with no result, with a result, and with an argument and a
		/// result.
		/// </summary>
		internal abstract void Accept(LayoutNodeVisitor visitor);

		internal abstract TReturn Accept<TReturn>(LayoutNodeVisitor<TReturn> visitor);

		internal abstract TReturn Accept<TArg, TReturn>(LayoutNodeVisitor<TArg, TReturn> visitor, TArg argument);

		#endregion // Accept

		#region OnDisposed

		/// <summary>
		/// Called by DisposeNode after the layout manager has been told the node was removed, so
		/// subclasses release their own resources last.
		/// </summary>
		protected abstract void OnDisposed();

		#endregion // OnDisposed

		#region Abstract Nested Classes

		#region ControllerBase Class

		/// <summary>
		/// Walks the root layout node's block children in order and hands each one that processes
		/// layout to ProcessNode, stopping when the time slice runs out and resuming from the same
		/// position on the next Process call. Subclasses decide what processing means and whether
		/// visible viewports are laid out before the rest of the document.
		/// </summary>
		internal abstract class ControllerBase
		{
			#region ViewportInfo Class

			/// <summary>
			/// Locates the first block child of the root that is visible in one editor viewport,
			/// and tracks how far processing of that viewport has moved through the root's
			/// children.
			/// </summary>
			private class ViewportInfo
			{
				/// <summary>
				/// Root child where this viewport's processing starts, or null when none could be
				/// found.
				/// </summary>
				internal readonly BlockLayoutNode _firstNodeInViewport;
				/// <summary>
				/// Index of _firstNodeInViewport in the root's children, or -1 when there is no
				/// first node.
				/// </summary>
				internal readonly int _firstNodeIndex;
				internal readonly Rect _viewPort;
				/// <summary>
				/// Next root child index to process for this viewport; it starts at _firstNodeIndex
				/// and is advanced by reference through ProcessNodeHelper.
				/// </summary>
				internal int _currentIndex;

				/// <summary>
				/// Maps the viewport's top-left point to a document offset, then to a document
				/// node, then to the block layout node for that node's top-level ancestor. Any
				/// failed lookup leaves the fields at null and -1.
				/// </summary>
				internal ViewportInfo(ControllerBase controller, Rect viewport)
				{
					_viewPort = viewport;

					_firstNodeInViewport = null;
					_firstNodeIndex = _currentIndex = -1;

					LayoutManagerBase layoutMgr = controller._layoutManager;
					int? layoutOffset = layoutMgr.GetDocumentOffsetFromLayoutPoint(new Point(_viewPort.Left, _viewPort.Top), true, true);

					if (layoutOffset == null)
						return;

					NodeBase node = layoutMgr.Document.GetNodeAtDocumentOffset(layoutOffset.Value);						
					if (null == node)
						return;

					// get the node's direct ancestor that is a child of the document body
					DocumentBodyNode body = layoutMgr.Document.RootNode.Body;
					// Climbs the parent chain until the node's parent is the body, which leaves
					// the body's direct child that contains the offset.
					for (; node.Parent != body; node = node.Parent)
					{	}					

					BlockLayoutNode blockNode = layoutMgr.GetLayoutNode<BlockLayoutNode>(node);

					if (null == blockNode)
						return;

					// A floating block can sit anywhere vertically, so the search steps back to
					// the previous inline sibling and keeps stepping back until one starts at or
					// above the viewport top.
					if (blockNode.Plane != LayoutPlane.Inline)
					{
						// for floating nodes, get the node that comes just
						// before the one that has been found
						blockNode = blockNode.GetSiblingBlock(false, true);

						for (; blockNode != null
							&& blockNode.OverallOffsetY.LogicalPixels > viewport.Top;
							blockNode = blockNode.GetSiblingBlock(false, true))
						{ }
					}
						
					LayoutNodeCollection nodes = controller._rootNode.ChildNodes;

					// If no inline block qualifies, the viewport is processed from the root's
					// first child.
					if (blockNode == null && nodes != null && nodes.Count > 0)
						blockNode = nodes[0] as BlockLayoutNode;

					if (blockNode != null)
					{
						_firstNodeInViewport = blockNode;
						_firstNodeIndex = _currentIndex = nodes.IndexOf(blockNode);
					}
				}
			} 

			#endregion // ViewportInfo Class

			/// <summary>
			/// Manager taken from the root at construction; PendingOperationManager compares it to
			/// group controllers that work on the same document layout.
			/// </summary>
			internal readonly LayoutManagerBase _layoutManager;
			/// <summary>
			/// Width constraint copied from the root when the controller is built and passed to
			/// every node; QueueLayoutController compares it to spot duplicate controllers.
			/// </summary>
			internal Extent _widthConstraint;
			/// <summary>
			/// Opaque resume state for the node being processed, passed by reference so a node that
			/// runs out of time can continue where it stopped; it is reset to null once a node
			/// finishes.
			/// </summary>
			internal object _currentProcessStatusInfo;
			private RootLayoutNode _rootNode;
			/// <summary>
			/// Position in the root's children for the linear pass, kept between Process calls so
			/// each call resumes rather than restarting.
			/// </summary>
			private int _currentIndex;
			/// <summary>
			/// Widest InlineLayoutWidth plus OverallOffsetX seen so far, pushed to the root's width
			/// as processing goes on.
			/// </summary>
			private Extent _widthSoFar;
			/// <summary>
			/// Nodes already laid out during the viewport pass, so the later linear pass skips
			/// them; created lazily together with _viewportsProcessedMap.
			/// </summary>
			private HashSet<LayoutNodeBase> _priorityNodesProcessed;
			/// <summary>
			/// Node most recently handed to ProcessNode, used by the viewport pass to finish a node
			/// that was left half done.
			/// </summary>
			private BlockLayoutNode _currentNode;

			/// <summary>
			/// Viewport being processed; null before the viewport pass starts and after all
			/// viewports are exhausted.
			/// </summary>
			private ViewportInfo _currentViewport;
			private Dictionary<BlockLayoutNode, ViewportInfo> _viewportsProcessedMap;

			#region Constructor

			/// <summary>
			/// Initial state: index 0, zero width so far, and the root's current width constraint.
			/// </summary>
			protected ControllerBase(RootLayoutNode rootNode)
			{
				_rootNode = rootNode;
				_widthConstraint = _rootNode.WidthConstraint;
				_layoutManager = rootNode.LayoutManager;
				_currentIndex = 0;
				_widthSoFar = new Extent();
			}

			#endregion // Constructor

			#region Abstract Members

			#region PrioritizeViewPorts

			/// <summary>
			/// When true and an editor is present, Process lays out visible viewports before
			/// sweeping the whole document.
			/// </summary>
			protected virtual bool PrioritizeViewPorts
			{
				get { return false; }
			}

			#endregion // PrioritizeViewPorts

			#region Process

			/// <summary>
			/// Runs one time-limited slice and returns true only when every root child has been
			/// processed; false means the controller must be called again. A null maxTimeAllowed
			/// gives a TimeKeeper that never times out.
			/// </summary>
			internal virtual bool Process(TimeSpan? maxTimeAllowed = null)
			{
				if (this.PrioritizeViewPorts && _layoutManager.Editor != null)
					return this.ProcessViewportsFirst(maxTimeAllowed);

				TimeKeeper timeKeeper = new TimeKeeper(maxTimeAllowed);
				return this.ProcessFromFirstNodeToLast(timeKeeper);
			}

			#endregion // Process	
    
			#region OnProcessingComplete

			/// <summary>
			/// Runs once, when the linear pass reaches the end of the root's children.
			/// </summary>
			protected virtual void OnProcessingComplete()
			{	}

			#endregion // OnProcessingComplete

			#region ProcessNode

			/// <summary>
			/// Per-node work for the concrete controller; it returns false when the node could not
			/// finish within timeKeeper, leaving resume data in processStatusInfo. This base
			/// version does no work and reports the node as done.
			/// </summary>
			protected virtual bool ProcessNode(BlockLayoutNode node, ref object processStatusInfo,
				TimeKeeper timeKeeper, Extent constraintX, Extent? constraintY)
			{
				return true;
			}

			#endregion // ProcessNode

			#endregion // Abstract Members

			#region Non-Abstract Members

			#region ProcessFromFirstNodeToLast

			/// <summary>
			/// Resumes at _currentIndex and processes children until the end or a timeout. The
			/// child count is read again on each call, so children appended between slices are
			/// included.
			/// </summary>
			private bool ProcessFromFirstNodeToLast(TimeKeeper timeKeeper)
			{
				LayoutNodeCollection nodes = _rootNode.ChildNodes;
				int nodeCount = nodes != null ? nodes.Count : 0;

				while (_currentIndex < nodeCount)
				{	
					// Children that are not BlockLayoutNode become null here and ProcessNodeHelper
					// treats them as done.
					BlockLayoutNode node = nodes[_currentIndex] as BlockLayoutNode;

					// On a timeout ProcessNodeHelper has already moved the index past the finished
					// node, so returning here without incrementing keeps the resume point right.
					if (!this.ProcessNodeHelper(timeKeeper, node, ref _currentIndex))
						return false;

					_currentIndex++;
				}

				if (_currentIndex == nodeCount)
				{
					// Once the end is reached the root width is set to the widest extent found,
					// replacing any value set during partial slices.
					_rootNode.SetWidth(_widthSoFar);
					this.OnProcessingComplete();
				}

				return _currentIndex == nodeCount;
			} 

			#endregion // ProcessFromFirstNodeToLast	
    
			#region ProcessNodeHelper

			/// <summary>
			/// Processes one child and keeps the running width. It returns true to go on and false
			/// to stop this slice. With oneNodeOnly it returns true after finishing the node, so
			/// the viewport pass can go on with a fresh loop. Children that are null or do not
			/// process layout are skipped as done.
			/// </summary>
			private bool ProcessNodeHelper(TimeKeeper timeKeeper, BlockLayoutNode child, ref int currentIndex, bool oneNodeOnly = false)
			{
				if (null != child)
				{
					if (child.ProcessesLayout)
					{
						// Nodes already handled by the viewport pass are not laid out twice.
						if (null != _priorityNodesProcessed && _priorityNodesProcessed.Contains(child))
							return true;

						_currentNode = child;
														
						// ProcessNode returning false means the node is unfinished; the width
						// found so far is still published so a partial layout has a usable width.
						if (false == this.ProcessNode(child, ref _currentProcessStatusInfo, timeKeeper, _widthConstraint, null))
						{	
							// The root width only grows while work is incomplete.
							if (_widthSoFar > _rootNode.Width)
								_rootNode.SetWidth(_widthSoFar);

							return false;
						}

						// A node's horizontal reach is its offset plus its inline width; for
						// example an offset of 20 and a width of 500 gives 520.
						Extent currentNodeWidth = child.InlineLayoutWidth + child.OverallOffsetX;

						if (currentNodeWidth > _widthSoFar)
							_widthSoFar = currentNodeWidth;
					
						// reset the info since it was processed completely
						_currentProcessStatusInfo = null;

						// Even after a finished node, a timeout ends the slice; the index is
						// advanced here because the caller will not reach its own increment.
						if (oneNodeOnly || timeKeeper.IsTimedOut)
						{
							if (_widthSoFar > _rootNode.Width)
								_rootNode.SetWidth(_widthSoFar);

							currentIndex++;

							// With oneNodeOnly this returns true, which the viewport pass reads as
							// "not timed out".
							return oneNodeOnly;
						}
					}
				}

				// Reached for skipped children and for finished nodes with time left; the caller
				// then advances the index.
				return true;
			} 

			#endregion // ProcessNodeHelper
    
			#region ProcessViewportsFirst

			/// <summary>
			/// Finishes any half-done node first, then processes each viewport from its first
			/// visible node down to the first inline node that reaches past the viewport bottom,
			/// and finally runs the normal linear pass, which skips nodes already processed.
			/// </summary>
			private bool ProcessViewportsFirst(TimeSpan? maxTimeAllowed)
			{
				TimeKeeper timeKeeper = new TimeKeeper(maxTimeAllowed);
				bool timedOut;

				// A non-null status info shows that _currentNode stopped partway; it is completed
				// alone, advancing whichever index it belonged to.
				if (_currentNode != null && _currentProcessStatusInfo != null)
				{
					if (_currentViewport != null)
						timedOut = !this.ProcessNodeHelper(timeKeeper, _currentNode, ref _currentViewport._currentIndex, true);
					else
						timedOut = !this.ProcessNodeHelper(timeKeeper, _currentNode, ref _currentIndex, true);

					if (timedOut)
						return false;

					_currentNode = null;
				}

				LayoutNodeCollection nodes = _rootNode.ChildNodes;
				int nodeCount = nodes != null ? nodes.Count : 0;
				// This index restarts at 0 on every call, so when an earlier call finished some
				// viewports, they are skipped again only through _viewportsProcessedMap.
				int viewportIndex = 0;

				// A viewport left unfinished by an earlier call is resumed as is; a new search
				// happens only when none is active.
				if (null == _currentViewport)
					this.InitializeCurrentViewportInfo(_layoutManager.Editor.ViewPorts, ref viewportIndex);

				while (_currentViewport != null && _currentViewport._currentIndex < nodeCount)
				{
					BlockLayoutNode node = nodes[_currentViewport._currentIndex] as BlockLayoutNode;

					if (false == this.ProcessNodeHelper(timeKeeper, node, ref _currentViewport._currentIndex))
						return false;

					// Recording the node makes ProcessNodeHelper skip it in the linear pass that
					// follows.
					if (_priorityNodesProcessed.Contains(node) == false)
						_priorityNodesProcessed.Add(node);

					// the viewport's next node follows, until an inline node reaches past the bottom of the viewport
					++_currentViewport._currentIndex;
					if (node.Plane != LayoutPlane.Inline || (node.OverallOffsetY + node.Height).LogicalPixels <= _currentViewport._viewPort.Bottom)
						continue;

					// that node ends this viewport, so process the next viewport
					// Keyed by first node, so that a later viewport starting at the same node and
					// no taller is skipped.
					_viewportsProcessedMap[_currentViewport._firstNodeInViewport] = _currentViewport;
					// Clearing first lets InitializeCurrentViewportInfo leave it null when no
					// further viewport qualifies, which ends the loop.
					_currentViewport = null;

					// Move past the viewport just finished; the search can move startIndex further
					// forward.
					++viewportIndex;
					this.InitializeCurrentViewportInfo(_layoutManager.Editor.ViewPorts, ref viewportIndex);
				}

				// we have processed everything we need to see to all viewports
				// so continue processing layout like normal
				return this.ProcessFromFirstNodeToLast(new TimeKeeper(maxTimeAllowed));
			}

			/// <summary>
			/// Sets _currentViewport to the first viewport at or after startIndex that has a first
			/// node and is not covered by a finished viewport with the same first node, and updates
			/// startIndex to its position. It leaves the field unchanged when none qualifies; both
			/// callers have already set it to null.
			/// </summary>
			private void InitializeCurrentViewportInfo(Rect[] viewPorts, ref int startIndex)
			{
				// No editor viewports, or startIndex is past the last one: viewport processing is
				// over.
				if (viewPorts == null || viewPorts.Length < startIndex + 1)
				{
					_currentViewport = null;
					return;
				}

				if (null == _priorityNodesProcessed)
				{
					_priorityNodesProcessed = new HashSet<LayoutNodeBase>();
					_viewportsProcessedMap = new Dictionary<BlockLayoutNode, ViewportInfo>();
				}

				for (int i = startIndex; i < viewPorts.Length; ++i)
				{
					startIndex = i;
					Rect viewport = viewPorts[i];
					ViewportInfo potentialViewport = new ViewportInfo(this, viewport);
					// Viewports whose top maps to no block node are skipped.
					if (potentialViewport._firstNodeInViewport != null)
					{
						ViewportInfo existingViewport;
						if (_viewportsProcessedMap.TryGetValue(potentialViewport._firstNodeInViewport, out existingViewport))
						{
							// For example, a finished viewport from the same first node with
							// bottom 600 covers a new one with bottom 550, but not one with bottom
							// 650.
							if (existingViewport._viewPort.Bottom >= viewport.Bottom)
							{
								// the existing viewport has the same first node, but is tall enough
								// that this viewport is already covered
								continue;
							}
						}

						// we have found a new viewport to process
						_currentViewport = potentialViewport;
						return;
					}
				}
			}

			#endregion // ProcessViewportsFirst

			#endregion // Non-Abstract Members
		}
		#endregion // ControllerBase Class

		#endregion // Abstract Nested Classes

		#endregion // Abstract Member Declarations

		#region Member Variables

		/// <summary>
		/// Parent in the layout tree; null for the root and for detached nodes, which then have no
		/// Root or LayoutManager.
		/// </summary>
		private LayoutNodeBase _parent;
		/// <summary>
		/// Bit set of the InternalFlags values, read and written through GetFlag and SetFlag.
		/// </summary>
		private InternalFlags _flags;

		#endregion // Member Variables

		#region Constants

		/// <summary>
		/// Time budget in milliseconds for each timer-driven pass of
		/// PendingOperationManager.ProcessQueues.
		/// </summary>
		internal const int TreeLoaderMaxTimeSliceMS = 80;
		/// <summary>
		/// Budget large enough that synchronous processing does not time out in practice.
		/// </summary>
		internal const int SynchrounousTimeSliceMS = 200000000; // ~ 55 hours
		/// <summary>
		/// Interval in milliseconds of the dispatcher timer that drives queued work.
		/// </summary>
		internal const int TreeLoaderTimerInterval = 1;

		#endregion // Constants

		#region InternalFlags

		/// <summary>
		/// One bit per state, so several states can be held in a single byte.
		/// </summary>
		private enum InternalFlags : byte
		{
			AreSettingsDirty = 0x01,
			AreDescendantSettingsDirty = 0x02,
			HasCollectionChangedAfterLoadBegan = 0x04,
			IsSubTreeBeingLoaded = 0x08,
			IsSubTreeLoaded = 0x10,
			IsNewlyAdded = 0x20,
		} 

		#endregion // InternalFlags

		#region Constructor

		/// <summary>
		/// The parent is fixed at construction; nothing in this class changes it.
		/// </summary>
		protected LayoutNodeBase(LayoutNodeBase parent)
		{
			_parent = parent;
		}

		#endregion // Constructor

		#region Methods

		#region Non-Public Methods

		#region AddFloatingLayoutInfo

		/// <summary>
		/// Forwards to the layout manager, and does nothing when the node is not attached to a
		/// rooted tree.
		/// </summary>
		protected void AddFloatingLayoutInfo(FloatingBlockInfoBase floatingInfo)
		{
			LayoutManagerBase layoutMgr = this.LayoutManager;
			if (layoutMgr != null)
				layoutMgr.AddFloatingLayoutInfo(floatingInfo);
		} 

		#endregion // AddFloatingLayoutInfo

		#region ClearDirtySettingsFlags

		/// <summary>
		/// Clears only this node's two flags; subclasses may extend this.
		/// </summary>
		internal virtual void ClearDirtySettingsFlags()
		{
			this.AreSettingsDirty = false;
			this.AreDescendantSettingsDirty = false;
		}

		#endregion // ClearDirtySettingsFlags

		#region DirtySettings

		/// <summary>
		/// Marks this node dirty and propagates a descendant-dirty mark up the tree; the early
		/// return means a node already dirty triggers no further propagation or queuing. At the
		/// root this queues a settings refresh controller.
		/// </summary>
		internal void DirtySettings()
		{
			if (this.AreSettingsDirty)
				return;

			this.AreSettingsDirty = true;

			// either notify the parent that a descendant is dirty, or if its the root, queue a settings refresh controller
			if (_parent != null)
			{
				// The parent records only that some descendant changed, not that its own settings
				// are dirty.
				_parent.DirtyDescendentSettings();
			}
			else if (this is RootLayoutNode)
			{
				LayoutManagerBase layoutMgr = this.LayoutManager;
				layoutMgr.QueueSettingsRefreshController(new SettingsRefreshController(this as RootLayoutNode));
			}
		}

		#endregion // DirtySettings

		#region DirtyDescendentSettings

		/// <summary>
		/// Propagates upward until an ancestor already has the mark or the root is reached, so at
		/// most one refresh controller is queued from this path until the flags are cleared.
		/// </summary>
		private void DirtyDescendentSettings()
		{
			if (this.AreDescendantSettingsDirty)
				return;

			this.AreDescendantSettingsDirty = true;

			// either notify the parent to do the same, or if its the root, queue a settings refresh controller
			if (_parent != null)
			{
				_parent.DirtyDescendentSettings();
			}
			else if (this is RootLayoutNode)
			{
				LayoutManagerBase layoutMgr = this.LayoutManager;
				layoutMgr.QueueSettingsRefreshController(new SettingsRefreshController(this as RootLayoutNode));
			}
		} 

		#endregion // DirtyDescendentSettings

		#region DisposeNode

		/// <summary>
		/// Tells the layout manager first, when one is reachable, and then lets the node release
		/// its own state through OnDisposed.
		/// </summary>
		protected static void DisposeNode(LayoutNodeBase node)
		{
			LayoutManagerBase layoutMgr = node.LayoutManager;
			if (layoutMgr != null)
				layoutMgr.OnNodeRemoved(node);

			node.OnDisposed();
		} 

		#endregion // DisposeNode

		#region DisposeNodeAndDescendants

		/// <summary>
		/// Disposes depth first, so each child subtree is disposed before its parent; the child
		/// collection is not cleared here.
		/// </summary>
		internal void DisposeNodeAndDescendants()
		{
			LayoutNodeCollection children = this.ChildNodes;

			int childCount = children != null ? children.Count: 0;

			for (int i = 0; i < childCount; ++i)
				children[i].DisposeNodeAndDescendants();

			children = null;
			LayoutNodeBase.DisposeNode(this);
		}

		#endregion // DisposeNodeAndDescendants

		#region OnDescendantsRemoved

		internal virtual void OnDescendantsRemoved()
		{	}
    
		#endregion // OnDescendantsRemoved

		#region MarkAddedChildrenLoaded

		/// <summary>
		/// Marks each added node loaded without building its subtree; null input is ignored.
		/// </summary>
		protected void MarkAddedChildrenLoaded(IEnumerable<LayoutNodeBase> addedNodes)
		{
			if (addedNodes != null)
			{
				foreach (LayoutNodeBase addedNode in addedNodes)
					addedNode.IsSubTreeLoaded = true;
			}
		}

		#endregion // MarkAddedChildrenLoaded

		#region OnAddedToTree

		/// <summary>
		/// Hook for subclasses after the node has joined the tree; empty here.
		/// </summary>
		protected internal virtual void OnAddedToTree()
		{	}

		#endregion // OnAddedToTree

		#region OnChildrenCleared

		protected virtual void OnChildrenCleared()
		{	}

		#endregion // OnChildrenCleared

		#region OnChildrenAddedAndRemoved

		protected virtual void OnChildrenAddedAndRemoved(IEnumerable<LayoutNodeBase> addedNodes, IEnumerable<LayoutNodeBase> removedNodes)
		{	}

		#endregion // OnChildrenAddedAndRemoved

		#region OnContentChanged

		/// <summary>
		/// Forwards the change to the layout manager, which needs a rooted tree; a detached node
		/// would have a null LayoutManager.
		/// </summary>
		protected virtual void OnContentChanged(object changeInfo)
		{
			this.LayoutManager.OnNodeContentChanged(this, changeInfo);
		}

		#endregion // OnContentChanged

		#region OnPreDisposed

		protected virtual void OnPreDisposed()
		{	}

		#endregion // OnPreDisposed

		#region OnPropertyChanged

		protected virtual void OnPropertyChanged(object sender, string property, object extraInfo)
		{	}

		#endregion // OnPropertyChanged

		#region ProcessContentChanged
		/// <summary>
		/// Resumable content-change work driven by ContentChangedController; returns false when it
		/// stops partway. Empty here.
		/// </summary>
		protected virtual bool ProcessContentChanged(ref object processStatusInfo, object changeInfo, TimeKeeper timeKeeper, Extent constraintX, Extent? constraintY)
		{	return true;	}
		#endregion // ProcessContentChanged

		#region ProcessLayout

		/// <summary>
		/// Resumable layout work driven by LayoutController; returns false when it stops partway,
		/// with resume data in processStatusInfo.
		/// </summary>
		internal virtual bool ProcessLayout(ref object processStatusInfo, TimeKeeper timeKeeper, Extent constraintX, Extent? constraintY)
		{	return true;	}

		#endregion // ProcessLayout

		#region ProcessSettingsChanged

		/// <summary>
		/// Resumable settings work driven by SettingsRefreshController; returns false when
		/// unfinished.
		/// </summary>
		internal virtual bool ProcessSettingsChanged(ref object processStatusInfo, TimeKeeper timeKeeper, Extent constraintX, Extent? constraintY)
		{	return true;	}

		#endregion // ProcessSettingsChanged

		#region ProcessSettingsChangedAborted

		/// <summary>
		/// Lets a node discard partial settings work when a settings refresh is aborted; it
		/// receives the status info saved at the point it stopped.
		/// </summary>
		internal virtual void ProcessSettingsChangedAborted(object processStatusInfo)
		{ }

		#endregion // ProcessSettingsChangedAborted

		#region RemoveFloatingLayoutInfo

		protected void RemoveFloatingLayoutInfo(FloatingBlockInfoBase floatingInfo)
		{
			LayoutManagerBase layoutMgr = this.LayoutManager;
			if (layoutMgr != null)
				layoutMgr.RemoveFloatingLayoutInfo(floatingInfo);
		} 

		#endregion // RemoveFloatingLayoutInfo

		#endregion // Non-Public Methods

		#region Public Methods

		#region Create

		/// <summary>
		/// Creates a new instance of a layout node for the specified document node.
		/// </summary>
		/// <param name="node">The document node that the new layout node will represent in the tree.</param>
		/// <param name="layoutManager">The layout manager that the layout node will be associated with.</param>
		/// <param name="parentLayoutNode">The layout node that will be the parent of the newly created layout node.</param>
		/// <returns>A new layout node, or null if the document node has no layout representation.</returns>
		protected static LayoutNodeBase Create(NodeBase node, LayoutManagerBase layoutManager, LayoutNodeBase parentLayoutNode)
		{
			// Subclasses are chosen by the document node's type; null means the node has no layout
			// form.
			LayoutNodeBase layoutNode = InternalCreateHelper(node, layoutManager, parentLayoutNode);

			// The node map entry is replaced, so a document node maps to its most recently created
			// layout node.
			if (layoutNode != null)
				layoutManager.NodeMap[node] = layoutNode;

			return layoutNode;
		} 

		#endregion // Create

		#region GetNodeWithLinesAtPoint

		/// <summary>
		/// Default for nodes without lines; subclasses may adjust point while searching their
		/// children.
		/// </summary>
		internal virtual ILayoutNodeWithLines GetNodeWithLinesAtPoint(ref Point point)
		{	return null;	}

		#endregion // GetNodeWithLinesAtPoint

		#region GetCaretLayoutFromDocumentOffset

		internal abstract CaretLayoutInfo? GetCaretLayoutFromDocumentOffset(int documentOffset, CharacterSettings settingsOverride, LayoutManagerBase.CaretContext context);

		#endregion // GetCaretLayoutFromDocumentOffset

		#region GetSiblingBlock

		/// <summary>
		/// Scans siblings in the parent's collection one step at a time, skipping children that are
		/// not BlockLayoutNode and, when nonFloatingOnly is set, blocks outside the inline plane.
		/// For siblings inline P0, floating F1, inline P2, the previous non-floating sibling of P2
		/// is P0. It returns null at either end of the collection.
		/// </summary>
		internal BlockLayoutNode GetSiblingBlock(bool next, bool nonFloatingOnly = false)
		{
			// The node must have a parent with a child collection.
			LayoutNodeCollection siblings = this.ParentLayoutNode.ChildNodes;
			int currentIndex = siblings.IndexOf(this);
			int count = siblings.Count;            

			int delta = next ? 1 : -1;
			BlockLayoutNode desiredSibling;

			do
			{
				currentIndex += delta;

				if (next && currentIndex >= count || !next && currentIndex < 0)
					return null;

				desiredSibling = siblings[currentIndex] as BlockLayoutNode;

			} while (desiredSibling == null || (nonFloatingOnly && desiredSibling.Plane != LayoutPlane.Inline));
			
			return desiredSibling;
		}

		#endregion // GetSiblingBlock

		#region LoadSubTree Methods

		/// <summary>
		/// Builds this node's layout subtree within the time limit, then optionally lays out the
		/// whole root. Already loaded, loading or leaf nodes are skipped unless force is set.
		/// Anything unfinished is queued for the timer to complete.
		/// </summary>
		internal void LoadSubTree(TimeSpan? maxTimeAllowed, bool performLayout = true, bool force = false)
		{
			if (false == force)
			{
				if (this.IsSubTreeLoaded || this.IsSubTreeBeingLoaded || this.IsLeafNode)
					return;
			}

			SubTreeLoader loader = new SubTreeLoader(this);

			// keep track of start time in terms of ticks and max Ticks
			int startTime = 0;
			// Deadline in tick-count terms; for example a start of 1000 and an 80 ms limit give
			// 1080.
			double maxTicks = 0;
			if (maxTimeAllowed != null)
			{
				startTime = Environment.TickCount;
				maxTicks = startTime + maxTimeAllowed.Value.TotalMilliseconds;
			}

			// pass the timeslice to the SubTreeLoader
			bool isTimedOut = !loader.LoadTree(maxTimeAllowed);

			// then kickoff or queue the layout operation
			if (!performLayout)
				return;

			// The controller covers the whole root, with no newly-added filter and no viewport
			// priority.
			LayoutController controller = new LayoutController(this.Root, false, false);
			var layoutMgr = this.LayoutManager;

			// if we have not finished loading the subtree within the specified timeslice,
			// queue the loader so it resumes later, followed by the layout
			if (isTimedOut)
			{
				// The loader is queued before the controller because ProcessQueues drains loaders
				// first, so layout waits until the structure is complete.
				layoutMgr.QueueSubTreeLoader(loader);
				layoutMgr.QueueLayoutController(controller);
				return;
			}
			else if (force)
			{
				// when forced, lay out all the nodes synchronously
				controller.Process(null);
				// With force and no timeout, layout runs until it completes, ignoring
				// maxTimeAllowed.
				return;
			}


			// Time already spent loading is subtracted; for example loading until 1050 against a
			// deadline of 1080 leaves 30 ms for layout.
			startTime = Environment.TickCount;

			// we have a time slice available to kickoff layout
			bool requeue = true;

			if (maxTimeAllowed != null)
			{
				// If loading used the whole slice, requeue stays true and layout is left entirely
				// to the queue.
				if (maxTicks > startTime)
				{
					// we have time remaining, so pass the time slice to the LayoutController.
					// The controller is requeued if it does not finish in that time.
					requeue = !controller.Process(TimeSpan.FromMilliseconds(maxTicks - startTime));
				}

			}
			else
			{
				requeue = !controller.Process(null);
			}

			if (requeue)
				layoutMgr.QueueLayoutController(controller);
		}

		/// <summary>
		/// Queues both the loader and a full-root layout controller without doing any work now.
		/// </summary>
		internal void LoadSubTreeAsync()
		{
			if (this.IsSubTreeLoaded || this.IsSubTreeBeingLoaded || this.IsLeafNode)
				return;

			SubTreeLoader loader = new SubTreeLoader(this);

			var layoutMgr = this.LayoutManager;
			// Set before queuing so repeated calls return early and collection changes during
			// loading are flagged for the loader instead of applied directly.
			this.IsSubTreeBeingLoaded = true;
			layoutMgr.QueueSubTreeLoader(loader);

			LayoutController controller = new LayoutController(this.Root, false, false);
			layoutMgr.QueueLayoutController(controller);
		}

		/// <summary>
		/// Queues a full-root layout that lays out visible viewports first, unless the structure is
		/// still being built.
		/// </summary>
		internal void PerformLayoutAsync()
		{
			LayoutManagerBase layoutMgr = this.LayoutManager;
			LayoutController controller = new LayoutController(this.Root, false, true);
			layoutMgr.QueueLayoutController(controller);
		}

		#endregion // LoadSubTree Methods

		#endregion // Public Methods

		#endregion // Methods

		#region Properties

		#region AggregatesChildNodeHeight

		/// <summary>
		/// Chooses between the aggregating and non-aggregating child collection when a collection
		/// is created.
		/// </summary>
		internal virtual bool AggregatesChildNodeHeight
		{
			get { return true; }
		}	

		#endregion // AggregatesChildNodeHeight

		#region AreDescendantSettingsDirty

		/// <summary>
		/// Set when some descendant has dirty settings; cleared by ClearDirtySettingsFlags.
		/// </summary>
		internal bool AreDescendantSettingsDirty
		{
			get { return this.GetFlag(InternalFlags.AreDescendantSettingsDirty); }
			private set { this.SetFlag(InternalFlags.AreDescendantSettingsDirty, value); }
		}

		#endregion // AreDescendantSettingsDirty
		
		#region AreSettingsDirty

		internal bool AreSettingsDirty
		{
			get { return this.GetFlag(InternalFlags.AreSettingsDirty); }
			private set { this.SetFlag(InternalFlags.AreSettingsDirty, value); }
		}

		#endregion // AreSettingsDirty

		#region ChildNodes

		internal virtual LayoutNodeCollection ChildNodes
		{
			get { return null; }
			set { throw new NotSupportedException(); }
		}

		#endregion // ChildNodes

		#region DocumentNode

		internal abstract NodeBase DocumentNode
		{
			get;
		} 

		#endregion // DocumentNode

		#region Document

		/// <summary>
		/// Null when the node is not attached to a root.
		/// </summary>
		internal RichTextDocument Document
		{
			get
			{
				RootLayoutNode root = this.Root;

				return root != null ? root.LayoutManager.Document : null;
			}
		} 

		#endregion // Document

		#region HasCollectionChangedAfterLoadBegan

		internal bool HasCollectionChangedAfterLoadBegan
		{
			get { return this.GetFlag(InternalFlags.HasCollectionChangedAfterLoadBegan); }
			private set { this.SetFlag(InternalFlags.HasCollectionChangedAfterLoadBegan, value); }
		}	

		#endregion // HasCollectionChangedAfterLoadBegan	
    
		#region Height

		internal virtual Extent Height
		{
			get { return new Extent(); }
		}

		#endregion // Height

		#region HeightToAggregate

		/// <summary>
		/// Height a parent adds up for this child; by default the inline layout height, which by
		/// default is Height.
		/// </summary>
		internal virtual Extent HeightToAggregate
		{
			get { return this.InlineLayoutHeight; }
		} 

		#endregion // HeightToAggregate

		#region InlineLayoutHeight

		internal virtual Extent InlineLayoutHeight
		{
			get { return this.Height; }
		}

		#endregion // InlineLayoutHeight

		#region InlineLayoutWidth

		internal virtual Extent InlineLayoutWidth
		{
			get { return this.Width; }
		}

		#endregion // InlineLayoutWidth

		#region IsDocumentNodeInDocumentTree

		/// <summary>
		/// True only when the document node still appears in its parent's child collection, so a
		/// detached or removed document node gives false.
		/// </summary>
		internal bool IsDocumentNodeInDocumentTree
		{
			get
			{
				var documentNode = this.DocumentNode;

				return documentNode != null 
					&& documentNode.Parent != null
					&& documentNode.Parent.ChildNodes.IndexOf(documentNode) >= 0;
			}
		}

		#endregion // IsDocumentNodeInDocumentTree		

		#region IsNewlyAdded

		/// <summary>
		/// Read by LayoutController when it is limited to newly added nodes, and cleared once the
		/// node is laid out.
		/// </summary>
		internal bool IsNewlyAdded
		{
			get { return this.GetFlag(InternalFlags.IsNewlyAdded); }
			set { this.SetFlag(InternalFlags.IsNewlyAdded, value); }
		} 

		#endregion // IsNewlyAdded

		#region IsSubTreeBeingLoaded

		/// <summary>
		/// Set by SubTreeLoader.Push and LoadSubTreeAsync and cleared by SubTreeLoader.Pop; while
		/// set, child collection changes are only flagged.
		/// </summary>
		internal bool IsSubTreeBeingLoaded
		{
			get { return this.GetFlag(InternalFlags.IsSubTreeBeingLoaded); }
			private set { this.SetFlag(InternalFlags.IsSubTreeBeingLoaded, value); }
		} 

		#endregion // IsSubTreeBeingLoaded

		#region IsSubTreeLoaded

		/// <summary>
		/// Set when the loader finishes this node's level or when the node is added already loaded.
		/// </summary>
		internal bool IsSubTreeLoaded
		{
			get { return this.GetFlag(InternalFlags.IsSubTreeLoaded); }
			set { this.SetFlag(InternalFlags.IsSubTreeLoaded, value); }
		}	

		#endregion // IsSubTreeLoaded

		#region IsLeafNode

		/// <summary>
		/// Leaf nodes get no child collection and are skipped by LoadSubTree unless forced.
		/// </summary>
		internal virtual bool IsLeafNode
		{
			get { return false; }
		}

		#endregion // IsLeafNode

		#region LayoutManager

		/// <summary>
		/// Found through Root, so it is null for a node not connected to a root.
		/// </summary>
		internal virtual LayoutManagerBase LayoutManager
		{
			get
			{
				RootLayoutNode root = this.Root;
				return root != null ? root.LayoutManager : null;
			}
		} 

		#endregion // LayoutManager

		#region ParentCollection

		/// <summary>
		/// The parent's child collection, or null for a parentless node.
		/// </summary>
		internal LayoutNodeCollection ParentCollection
		{
			get
			{
				return _parent != null ? _parent.ChildNodes : null;
			}
		} 

		#endregion // ParentCollection

		#region ParentLayoutNode

		internal LayoutNodeBase ParentLayoutNode
		{ 
			get { return _parent; }
		} 
		#endregion // ParentLayoutNode

		#region ParentTreeNode

		/// <summary>
		/// Position in an aggregating tree list; only subclasses that live in one support setting
		/// it.
		/// </summary>
		internal virtual AggregatingLayoutNodeTreeList.NodeEx ParentTreeNode
		{
			get
			{
				return null;
			}
			set
			{
				throw new NotSupportedException();
			}
		}

		#endregion // ParentTreeNode

		#region ProcessesLayout

		/// <summary>
		/// Only nodes returning true are handed to a controller's ProcessNode.
		/// </summary>
		internal virtual bool ProcessesLayout
		{
			get { return false; }
		}

		#endregion // ProcessesLayout

		#region Root

		/// <summary>
		/// Recurses to the top of the parent chain; the top node yields itself only when it is a
		/// RootLayoutNode, otherwise null.
		/// </summary>
		internal RootLayoutNode Root
		{
			get { return _parent != null ? _parent.Root : this as RootLayoutNode; }
		} 

		#endregion // Root

		#region Width

		/// <summary>
		/// Zero by default; subclasses report their laid out width.
		/// </summary>
		internal virtual Extent Width
		{
			get { return new Extent(); }
		}

		#endregion // Width

		#endregion // Properties

		#region Private Methods

		#region GetFlag

		/// <summary>
		/// True only when every bit of flag is set.
		/// </summary>
		private bool GetFlag(InternalFlags flag)
		{
			return (_flags & flag) == flag;
		} 

		#endregion // GetFlag

		#region InternalCreateHelper

		/// <summary>
		/// Maps each document node type to its layout node type; the DocumentBodyNode case builds a
		/// root bound to the layout manager instead of a parent. Tests run in order, so a type
		/// matching more than one check gets the first match.
		/// </summary>
		private static LayoutNodeBase InternalCreateHelper(NodeBase node, LayoutManagerBase layoutManager, LayoutNodeBase parentLayoutNode)
		{
			TextNode textNode = node as TextNode;
			if (textNode != null)
				return new TextLayoutNode(parentLayoutNode, textNode);

			RunNode runNode = node as RunNode;
			if (runNode != null)
				return new RunLayoutNode(parentLayoutNode, runNode);

			ParagraphNode paraNode = node as ParagraphNode;
			if (paraNode != null)
				return new ParagraphLayoutNode(parentLayoutNode, paraNode);

			TableCellNode cellNode = node as TableCellNode;
			if (cellNode != null)
				return new TableCellLayoutNode(parentLayoutNode, cellNode);

			TableRowNode rowNode = node as TableRowNode;
			if (rowNode != null)
				return new TableRowLayoutNode(parentLayoutNode, rowNode);

			TableNode tableNode = node as TableNode;
			if (tableNode != null)
				return new TableLayoutNode(parentLayoutNode, tableNode);

			BreakNode breakNode = node as BreakNode;
			if (breakNode != null)
				return new BreakLayoutNode(parentLayoutNode, breakNode);

			ImageNode imageNode = node as ImageNode;
			if (imageNode != null)
				return new ImageLayoutNode(parentLayoutNode, imageNode);

			HyperlinkNode linkNode = node as HyperlinkNode;
			if (linkNode != null)
				return new HyperlinkLayoutNode(parentLayoutNode, linkNode);

			DocumentBodyNode rootNode = node as DocumentBodyNode;
			if (rootNode != null)
				return new RootLayoutNode(layoutManager, rootNode);

			// Any other document node has no layout representation.
			return null;
		} 

		#endregion // InternalCreateHelper

		#region ProcessChildNodeAdded

		/// <summary>
		/// Creates and inserts one layout child at the document's index and notifies subclasses;
		/// returns false when the document node has no layout form.
		/// </summary>
		private bool ProcessChildNodeAdded(int childIndex, NodeBase childDocNodeAdded)
		{
			LayoutNodeBase newChild = Create(childDocNodeAdded, this.LayoutManager, this);

			if (newChild != null)
			{
				this.ChildNodes.Insert(childIndex, newChild);

				this.OnChildrenAddedAndRemoved(new[] { newChild }, null);
				return true;
			}					
			
			return false;
		} 

		#endregion // ProcessChildNodeAdded

		#region ProcessChildNodesChanged

		/// <summary>
		/// Applies a child-collection change incrementally when it is a single-item add, remove or
		/// replace whose indexes fit the current layout children; any other shape, including a
		/// failed incremental step, falls back to a full reconciliation.
		/// </summary>
		private void ProcessChildNodesChanged(NotifyCollectionChangedEventArgs args)
		{
			LayoutNodeCollection layoutNodes = this.ChildNodes;
			switch (args.Action)
			{
				case NotifyCollectionChangedAction.Add:
					// An add at index Count is an append and is accepted; an index beyond Count
					// forces a reset.
					if (layoutNodes == null || layoutNodes.Count < args.NewStartingIndex || args.NewItems == null || args.NewItems.Count != 1)
					{
						this.ProcessChildNodesReset();
						break;
					}

					NodeBase docNodeAdded = args.NewItems[0] as NodeBase;
					var layoutMgr = this.LayoutManager;

					// Once layout is complete, a document node that already has a layout node in
					// the map is not recreated.
					if (layoutMgr.Status != LayoutManagerProcessStatus.Complete || false == layoutMgr.NodeMap.ContainsKey(docNodeAdded))
					{
						if (false == this.ProcessChildNodeAdded(args.NewStartingIndex, docNodeAdded))
							this.ProcessChildNodesReset();
					}
					break;
				case NotifyCollectionChangedAction.Remove:
					// A removal index must point at an existing layout child.
					if (layoutNodes == null || layoutNodes.Count <= args.OldStartingIndex || args.OldItems == null || args.OldItems.Count != 1)
					{
						this.ProcessChildNodesReset();
						break;
					}

					// A removal that does not match the layout child at that index is reconciled
					// by a reset.
					if (false == this.ProcessChildNodeRemoved(args.OldStartingIndex, args.OldItems[0] as NodeBase))
						this.ProcessChildNodesReset();

					break;
				case NotifyCollectionChangedAction.Reset:
					this.ProcessChildNodesReset();
					break;
				case NotifyCollectionChangedAction.Replace:
					// A replace is handled only when the outgoing document node is the one the
					// layout child at that index represents.
					if (layoutNodes == null || layoutNodes.Count <= args.NewStartingIndex || args.OldItems == null || args.OldItems.Count != 1 || 
						args.NewItems == null || args.NewItems.Count != 1 || args.OldItems[0] != layoutNodes[args.NewStartingIndex].DocumentNode)
					{
						this.ProcessChildNodesReset();
						break;
					}

					// treat as a remove and then an add.
					if (false == this.ProcessChildNodeRemoved(args.OldStartingIndex, args.OldItems[0] as NodeBase)
						|| false == this.ProcessChildNodeAdded(args.NewStartingIndex, args.NewItems[0] as NodeBase))
					{
						this.ProcessChildNodesReset();
						break;
					}
					break;
				default:
					this.ProcessChildNodesReset();
					break;
			}
		} 

		#endregion // ProcessChildNodesChanged

		#region ProcessChildNodeRemoved

		/// <summary>
		/// Removes the layout child at oldChildIndex when it represents the removed document node,
		/// disposes its subtree and notifies the parent and the layout manager. Returns false on a
		/// mismatch or when there is no collection.
		/// </summary>
		private bool ProcessChildNodeRemoved(int oldChildIndex, NodeBase childDocNodeRemoved)
		{
			LayoutNodeCollection layoutNodes = this.ChildNodes;

			if (layoutNodes == null)
				return false;

			LayoutNodeBase childLayoutNode = layoutNodes[oldChildIndex];
			// A mismatch means the layout children are out of step with the document, so the
			// caller resets.
			if (childDocNodeRemoved == childLayoutNode.DocumentNode)
			{
				// if it's the only child, clear the child collection
				if (layoutNodes.Count == 1)
				{
					// Removing the sole child is reported as a clear rather than as a removal.
					this.OnChildrenCleared();
					layoutNodes.Clear();
				}
				else 
				{
					// Subclasses are told before the node leaves the collection so they can still
					// read its position.
					childLayoutNode.OnPreDisposed();
					this.OnChildrenAddedAndRemoved(null, new LayoutNodeBase[] { childLayoutNode });
					layoutNodes.RemoveAt(oldChildIndex);
				}

				// Disposal happens after the node is out of the collection, children before
				// parents.
				childLayoutNode.DisposeNodeAndDescendants();
				this.OnDescendantsRemoved();
				
				LayoutManagerBase layoutMgr = this.LayoutManager;
				// Gives the layout manager a chance to react after top-level paragraphs may have
				// been removed.
				if (layoutMgr != null)
					layoutMgr.ProcessRootParagraphRemovals();

				return true;
			}

			return false;
		} 

		#endregion // ProcessChildNodeRemoved

		#region ProcessChildNodesReset

		/// <summary>
		/// Reconciles the layout children with the document node's current children: existing
		/// layout nodes are kept when their document node is still present, missing ones are
		/// created, and the rest are disposed. Does nothing without a layout manager or document
		/// node.
		/// </summary>
		private void ProcessChildNodesReset()
		{
			var layoutMgr = this.LayoutManager;
			if (layoutMgr == null)
				return;

			var documentNode = this.DocumentNode;
			if (documentNode == null)
				return;

			// A node with no child collection gets the kind matching AggregatesChildNodeHeight
			// before reconciliation.
			if (this.ChildNodes == null)
			{
				if (this.AggregatesChildNodeHeight)
					this.ChildNodes = new AggregatingLayoutNodeCollection();
				else
					this.ChildNodes = new NonAggregatingLayoutNodeCollection();
			}
				
			// build a list of the old layout nodes and also a dictionary for fast lookup for reuse
			LayoutNodeCollection oldLayoutNodes = this.ChildNodes;
			// Old document nodes in collection order, so leftover nodes are disposed in their
			// original order.
			List<NodeBase> docNodesInOldTree = new List<NodeBase>(oldLayoutNodes.Count);
			Dictionary<NodeBase, LayoutNodeBase> reusableLayoutNodes = new Dictionary<NodeBase, LayoutNodeBase>(oldLayoutNodes.Count);
			foreach (var oldLayoutNode in oldLayoutNodes)
			{
				var docNode = oldLayoutNode.DocumentNode;

				if (docNode != null)
				{
					// Dictionary.Add throws on a repeated key, so each document node may appear
					// only once among the old layout children.
					reusableLayoutNodes.Add(docNode, oldLayoutNode);
					docNodesInOldTree.Add(docNode);
				}
			}

			// iterate the new document child nodes
			var docNodes = documentNode.ChildNodes;
			List<LayoutNodeBase> newLayoutNodes = new List<LayoutNodeBase>();
			foreach (var docNode in docNodes)
			{
				LayoutNodeBase node;

				// if a layout node exists for the document node, remove it from the nodes to clean-up and keep it
				if (reusableLayoutNodes.TryGetValue(docNode, out node))
				{
					// Removing matched entries leaves only the nodes that no longer belong in the
					// dictionary.
					reusableLayoutNodes.Remove(docNode);

					continue;
				}

				// otherwise create one
				node = Create(docNode, this.LayoutManager, this);
				// Create returns null for document nodes with no layout form, and those are
				// skipped.
				if (node != null)
					newLayoutNodes.Add(node);
			}

			// whatever is left over no longer belongs to the document
			List<LayoutNodeBase> cleanupOldLayoutNodes = null;

			// Leftovers are collected in old collection order by walking docNodesInOldTree.
			if (reusableLayoutNodes.Count > 0)
			{
				cleanupOldLayoutNodes = new List<LayoutNodeBase>();
				foreach (var docNode in docNodesInOldTree)
				{
					LayoutNodeBase childLayoutNode;
					if (reusableLayoutNodes.TryGetValue(docNode, out childLayoutNode))
						cleanupOldLayoutNodes.Add(childLayoutNode);
				}
			}

			// One list object is reused for every single-node notification below.
			var singleNodeList = new List<LayoutNodeBase>();
			singleNodeList.Add(null);

			// When every old node is a leftover, one clear notification replaces per-node
			// removals.
			if (cleanupOldLayoutNodes != null && cleanupOldLayoutNodes.Count == docNodesInOldTree.Count)
			{
				// no layout nodes were retained so just clear the collection
				this.OnChildrenCleared();
				oldLayoutNodes.Clear();

				foreach (var child in cleanupOldLayoutNodes)
					child.DisposeNodeAndDescendants();
			}
			else if (cleanupOldLayoutNodes != null)
			{
				// Each leftover is announced, removed and then disposed, matching the order used
				// by ProcessChildNodeRemoved.
				foreach (var child in cleanupOldLayoutNodes)
				{
					singleNodeList[0] = child;
					child.OnPreDisposed();
					this.OnChildrenAddedAndRemoved(null, singleNodeList);

					oldLayoutNodes.Remove(child);
					child.DisposeNodeAndDescendants();
				}

				// Reached only when some nodes were removed.
				this.OnDescendantsRemoved();
			}

			// then add the newly created layout nodes
			foreach (var newNode in newLayoutNodes)
			{
				// New layout nodes are appended after the retained ones, in document order among
				// themselves, with one notification each.
				singleNodeList[0] = newNode;
				oldLayoutNodes.Add(newNode);
				this.OnChildrenAddedAndRemoved(singleNodeList, null);
			}
		} 

		#endregion // ProcessChildNodesReset

		#region SetFlag

		/// <summary>
		/// Sets or clears the given bits while leaving the others unchanged.
		/// </summary>
		private void SetFlag(InternalFlags flag, bool value)
		{
			if (value)
				_flags |= flag;
			else
				_flags &= ~flag;
		}

		#endregion // SetFlag

		#endregion // Private Methods

		#region ControllerBase

		#region ContentChangedController

		/// <summary>
		/// Runs one layout node's resumable content-change work, keeping its status info between
		/// slices.
		/// </summary>
		internal class ContentChangedController : ControllerBase
		{
			private LayoutNodeBase _node;
			private object _changeInfo;

			internal ContentChangedController(LayoutNodeBase node, object changeInfo)
				: base(node.Root)
			{
				_node = node;
				_changeInfo = changeInfo;
			}

			/// <summary>
			/// Each call gets a fresh time budget; the saved status info carries progress across
			/// calls.
			/// </summary>
			internal override bool Process(TimeSpan? maxTimeAllowed)
			{
				TimeKeeper timeKeeper = new TimeKeeper(maxTimeAllowed);
				return this.Process(timeKeeper);
			}

			/// <summary>
			/// Lets a caller share a TimeKeeper so this work counts against an existing budget;
			/// returns false when unfinished.
			/// </summary>
			internal bool Process(TimeKeeper timeKeeper)
			{
				return _node.ProcessContentChanged(ref _currentProcessStatusInfo, _changeInfo, timeKeeper, _widthConstraint, null);
			}
		}

		#endregion // #region ContentChangedController

		#region LayoutController

		/// <summary>
		/// Lays out the root's block children, optionally only those flagged as newly added, and
		/// afterwards sets the layout manager's width to the widest content found.
		/// </summary>
		internal class LayoutController : ControllerBase
		{
			private bool _newlyAddedNodeOnly;
			private bool _prioritizeViewPorts;
			private Extent _overallWidth;

			internal LayoutController(RootLayoutNode rootNode, bool newlyAddedNodesOnly = false, bool prioritizeViewPorts = false) 
				: base(rootNode)
			{
				_newlyAddedNodeOnly = newlyAddedNodesOnly;
				_prioritizeViewPorts = prioritizeViewPorts;

				// Viewport priority is turned off while the layout manager reports that structure
				// is not yet built or still being built.
				if (_prioritizeViewPorts)
				{
					switch (_layoutManager.Status)
					{
						case  LayoutManagerProcessStatus.BuildingStructureNotStarted:
						case LayoutManagerProcessStatus.BuildingStructure:
							// viewports are not prioritized while the structure is being built
							_prioritizeViewPorts = false;
							break;
					}
				}
			}
			
			protected override bool PrioritizeViewPorts
			{
				get { return _prioritizeViewPorts; }
			}

			/// <summary>
			/// The final width is the larger of the widest inline node and the floating content.
			/// When limited to newly added nodes, it only grows the layout width: with 450 found
			/// against a current 500, nothing changes.
			/// </summary>
			protected override void OnProcessingComplete()
			{
				base.OnProcessingComplete();

				Extent maxWidth = _overallWidth;				
				Extent floatingMaxWidth = _layoutManager.OverallWidthOfFloatingContent;
				if (floatingMaxWidth > maxWidth)
					maxWidth = floatingMaxWidth;

				if (false == _newlyAddedNodeOnly || maxWidth.LogicalPixels > _layoutManager.LayoutWidth)
					_layoutManager.SetLayoutWidth(maxWidth.LogicalPixels);
			}

			/// <summary>
			/// Nodes not newly added are skipped when filtering and count as finished.
			/// </summary>
			protected override bool ProcessNode(BlockLayoutNode node, ref object processStatusInfo, TimeKeeper timeKeeper, Extent constraintX, Extent? constraintY)
			{
				if (_newlyAddedNodeOnly && !node.IsNewlyAdded)
					return true;

				bool result = node.ProcessLayout(ref processStatusInfo, timeKeeper, constraintX, constraintY);

				if (result)
				{
					// A node loses its newly-added mark only after layout fully succeeds.
					node.IsNewlyAdded = false;
					// Only inline-plane nodes count toward the overall width here; floating
					// content is added in OnProcessingComplete.
					if (node.Plane == LayoutPlane.Inline)
					{
						Extent nodeWidth = node.OverallOffsetX + node.Width;

						if (nodeWidth > _overallWidth)
							_overallWidth = nodeWidth;
					}
				}

				return result;
			}
		}

		#endregion // LayoutController

		#region SettingsRefreshController

		/// <summary>
		/// Reapplies changed settings to the root's block children, remembering the node it stopped
		/// on so an abort can notify that node.
		/// </summary>
		internal class SettingsRefreshController : ControllerBase
		{
			/// <summary>
			/// Node whose settings work stopped partway, with its status info, cleared again when a
			/// node completes.
			/// </summary>
			private BlockLayoutNode _lastNodeProcessed;
			private object _lastNodeProcessStatusInfo;

			internal SettingsRefreshController(RootLayoutNode rootNode)
				: base(rootNode)
			{ }

			/// <summary>
			/// Clears the root's own dirty flags once every block child has been refreshed; nodes
			/// clear their own flags in ProcessNode.
			/// </summary>
			protected override void OnProcessingComplete()
			{
				if (_layoutManager.Root != null)
					_layoutManager.Root.ClearDirtySettingsFlags();
			}

			/// <summary>
			/// Clears a node's dirty flags only when its settings work finished; otherwise it
			/// records the node and status for Abort.
			/// </summary>
			protected override bool ProcessNode(BlockLayoutNode node, ref object processStatusInfo, TimeKeeper timeKeeper, Extent constraintX, Extent? constraintY)
			{
				bool result = node.ProcessSettingsChanged(ref processStatusInfo, timeKeeper, constraintX, constraintY);

				if (result)
				{
					node.ClearDirtySettingsFlags();
					_lastNodeProcessed = null;
					_lastNodeProcessStatusInfo = null;
				}
				else
				{
					_lastNodeProcessed = node;
					_lastNodeProcessStatusInfo = processStatusInfo;
				}

				return result;
			}

			/// <summary>
			/// Notifies the half-done node, if any, that its partial settings work is being
			/// abandoned; a no-op when nothing is pending.
			/// </summary>
			internal void Abort()
			{
				if (_lastNodeProcessed != null)
				{
					_lastNodeProcessed.ProcessSettingsChangedAborted(_lastNodeProcessStatusInfo);
					_lastNodeProcessStatusInfo = null;
					_lastNodeProcessed = null;
				}
			}
		}

		#endregion // SettingsRefreshController

		#endregion // ControllerBase

		#region PendingOperationManager Class

		/// <summary>
		/// Holds queued loaders and controllers for one layout manager and drains them from a
		/// dispatcher timer in this order: subtree loaders, content-change controllers, layout
		/// controllers, then settings refresh controllers. The timer runs while any queue has work
		/// and stops once all are empty.
		/// </summary>
		internal class PendingOperationManager
		{
			#region Member Variables

			private LayoutManagerBase _layoutManager;
			/// <summary>
			/// Created on demand while work is queued and dropped once all queues are empty.
			/// </summary>
			private DispatcherTimer _timer;

			/// <summary>
			/// Queues are created lazily by the matching Queue method; a null queue counts as
			/// empty.
			/// </summary>
			private Queue<ContentChangedController> _contentChangedControllers;
			private Queue<SubTreeLoader> _subTreeLoaders;
			private Queue<LayoutController> _layoutControllers;
			private Queue<SettingsRefreshController> _settingsRefreshControllers;
			/// <summary>
			/// Settings refresh controller taken off its queue and still in progress, kept apart so
			/// it can be aborted and requeued.
			/// </summary>
			private SettingsRefreshController _currentSettingsRefreshController;

			#endregion // Member Variables

			#region Constructor

			internal PendingOperationManager(LayoutManagerBase layoutManager)
			{
				_layoutManager = layoutManager;
			}

			#endregion // Constructor

			#region Methods

			#region Non-Public Methods

			#region OnTimerTick

			/// <summary>
			/// Each tick clears cached time keepers and processes with the normal time slice.
			/// </summary>
			private void OnTimerTick(object sender, EventArgs e)
			{
				_layoutManager.ClearCachedTimeKeepers();
				this.ProcessQueues(false);
			}

			#endregion // OnTimerTick

			#region VerifyTimerState

			/// <summary>
			/// Stops the timer and marks the layout manager complete when there is no pending work
			/// at all; otherwise makes sure the timer is running. An already enabled timer is left
			/// as it is.
			/// </summary>
			private void VerifyTimerState(bool updateStatus = true)
			{
				int queueCount = ((_subTreeLoaders != null) ? _subTreeLoaders.Count : 0)
							+ ((_contentChangedControllers != null) ? _contentChangedControllers.Count : 0)
							+ ((_layoutControllers != null) ? _layoutControllers.Count : 0)
							+ ((_settingsRefreshControllers != null) ? _settingsRefreshControllers.Count : 0);

				// An in-progress settings refresh counts as pending work even after its queue is
				// empty.
				if (queueCount == 0 && _currentSettingsRefreshController == null)
				{
					// OnRootNodeChanged skips this so the status is not set to Complete when
					// queues are discarded.
					if (updateStatus)
						_layoutManager.Status = LayoutManagerProcessStatus.Complete;

					if (_timer != null)
					{
						_timer.Stop();
						_timer = null;
					}
				}
				else
				{
					// The tick handler is attached only when the timer is created, so it is never
					// attached twice.
					if (_timer == null)
					{
						_timer = new DispatcherTimer();
						_timer.Tick += this.OnTimerTick;
					}
					else if (_timer.IsEnabled)
						return;

					_timer.Interval = TimeSpan.FromMilliseconds(TreeLoaderTimerInterval);
					_timer.Start();
				}
			} 

			#endregion // VerifyTimerState

			#endregion // Non-Public Methods

			#region Public Methods

			#region OnRootNodeChanged

			/// <summary>
			/// Discards all queued and in-progress work, since it was built for the previous root.
			/// </summary>
			internal void OnRootNodeChanged(RootLayoutNode newRoot)
			{
				if (_contentChangedControllers != null)
					_contentChangedControllers.Clear();

				if (_layoutControllers != null)
					_layoutControllers.Clear();

				if (_settingsRefreshControllers != null)
					_settingsRefreshControllers.Clear();

				if (_subTreeLoaders != null)
					_subTreeLoaders.Clear();

				_currentSettingsRefreshController = null;

				// Stops the timer because nothing is queued, without changing the status.
				this.VerifyTimerState(false);
			} 

			#endregion // OnRootNodeChanged

			#region ProcessQueues

			/// <summary>
			/// Drains the queues in order within one time budget. In timed mode, an item that does
			/// not finish stays at the head and the method returns, leaving the timer running. Each
			/// finished item passes the remaining time to the next: from 1000 to a deadline of
			/// 1080, an item finishing at 1030 leaves 50 ms. In synchronous mode items keep the
			/// full slice and run until done.
			/// </summary>
			internal void ProcessQueues(bool proccessAllEntriesSynchronously)
			{
				// when possible process all entries on the same update by using a huge timeSliceinMS
				int timeSliceinMS = proccessAllEntriesSynchronously ? LayoutNodeBase.SynchrounousTimeSliceMS : LayoutNodeBase.TreeLoaderMaxTimeSliceMS;
				// Deadline shared by all four queues during this call.
				int startTime = Environment.TickCount;
				int endTime = startTime + timeSliceinMS;

				if (_subTreeLoaders != null)
				{
					// Loaders run first; while one is unfinished in timed mode, later queues wait,
					// so layout never runs on a partly built tree.
					while (_subTreeLoaders.Count > 0)
					{
						_layoutManager.Status = LayoutManagerProcessStatus.BuildingStructure;
						var subTreeLoader = _subTreeLoaders.Peek();
						// A settings refresh in progress for the same layout manager is aborted
						// and requeued before the structure changes under it.
						this.VerifySettingsRefresh(subTreeLoader._layoutManager);

						// load a few entries of @subTreeLoaders.Peek() synchronously 
						bool subTreeLoadingComplete = subTreeLoader.LoadTree(TimeSpan.FromMilliseconds(timeSliceinMS));

						// In synchronous mode the same head item is simply run again.
						if (subTreeLoadingComplete == false)
						{
							// not finished within the time slice - resume on a later timer tick
							if (proccessAllEntriesSynchronously == false) 
								return;
						}
						else
						{
							// Queue.Dequeue throws on an empty queue, so the count is checked
							// first.
							if (_subTreeLoaders.Count > 0)
								_subTreeLoaders.Dequeue();

							if (proccessAllEntriesSynchronously == false)
							{
								// if there's more time process more, otherwise do it later
                                int now = Environment.TickCount;
								if (now >= endTime) 
									return;

								timeSliceinMS = endTime - now;
							}
						}
					}
				}

				// Content-change work runs after structure loading and before layout.
				if (_contentChangedControllers != null)
				{
					while (_contentChangedControllers.Count > 0)
					{
						_layoutManager.Status = LayoutManagerProcessStatus.BuildingStructure;
						var contentChangedcontroller = _contentChangedControllers.Peek();

						bool subtreeCalculationComplete = contentChangedcontroller.Process(TimeSpan.FromMilliseconds(timeSliceinMS));
						if (subtreeCalculationComplete == false)
						{
							// not finished within the time slice - resume on a later timer tick
							if (proccessAllEntriesSynchronously == false) 
								return;
						}
						else
						{
							if (_contentChangedControllers.Count > 0)
								_contentChangedControllers.Dequeue();

							if (proccessAllEntriesSynchronously == false)
							{
								// if there's more time process more, otherwise do it later
								int now = Environment.TickCount;
								if (now >= endTime)
									return;

								timeSliceinMS = endTime - now;
							}
						}
					}
				}

				// Layout runs only after structure and content changes have been drained.
				if (_layoutControllers != null)
				{
					while (_layoutControllers.Count > 0)
					{
						_layoutManager.Status = LayoutManagerProcessStatus.ProcessingLayout;
						var layoutController = _layoutControllers.Peek();
						// Layout of the same document also preempts an in-progress settings
						// refresh.
						this.VerifySettingsRefresh(layoutController._layoutManager);

						// load a few entries of @layoutControllers.Peek() synchronously 
						bool layoutCalculationComplete = layoutController.Process(TimeSpan.FromMilliseconds(timeSliceinMS));

						if (layoutCalculationComplete == false)
						{
							// not finished within the time slice - resume on a later timer tick
							if (proccessAllEntriesSynchronously == false) 
								return;
						}
						else
						{
							if (_layoutControllers.Count > 0) 
								_layoutControllers.Dequeue();

							if (proccessAllEntriesSynchronously == false)
							{
								// if there's more time process more, otherwise do it later
								int now = Environment.TickCount;
								if (now >= endTime) 
									return;

								timeSliceinMS = endTime - now;
							}
						}
					}
				}

				if (_settingsRefreshControllers != null)
				{
					// The loop also runs with an empty queue while a current controller is still
					// unfinished.
					while (_currentSettingsRefreshController != null || _settingsRefreshControllers.Count > 0)
					{
						_layoutManager.Status = LayoutManagerProcessStatus.RefreshingSettings;

						// take the next refresh controller from the queue
						if (_currentSettingsRefreshController == null)
							_currentSettingsRefreshController = _settingsRefreshControllers.Dequeue();

						// process the current refresh controller for the remaining time slice
						bool refreshCalculationComplete = _currentSettingsRefreshController.Process(TimeSpan.FromMilliseconds(timeSliceinMS));

						if (refreshCalculationComplete == false)
						{
							// not finished within the time slice - resume on a later timer tick
							if (proccessAllEntriesSynchronously == false) 
								return;
						}
						else
						{
							// Only a finished controller is released; an unfinished one stays
							// current across ticks.
							_currentSettingsRefreshController = null;

							if (proccessAllEntriesSynchronously == false)
							{
								// if there's more time process more, otherwise do it later
								int now = Environment.TickCount;
								if (now >= endTime) 
									return;

								timeSliceinMS = endTime - now;
							}
						}
					}
				}
				// Reached only when every queue has been fully drained within this call.
				this.VerifyTimerState();
			}

			#endregion // ProcessQueues
    
			#region QueueContentChangedController

			/// <summary>
			/// Content-change controllers are not merged; each one queued is processed.
			/// </summary>
			internal void QueueContentChangedController(ContentChangedController controller)
			{
				if (_contentChangedControllers == null)
					_contentChangedControllers = new Queue<ContentChangedController>();

				_contentChangedControllers.Enqueue(controller);
				this.VerifyTimerState();
			}

			#endregion // QueueContentChangedController

			#region QueueLayoutController

			/// <summary>
			/// Keeps at most one queued layout controller per layout manager: a new one with the
			/// same width constraint as the first queued match is dropped, and one with a different
			/// constraint replaces that match at the back of the queue.
			/// </summary>
			internal void QueueLayoutController(LayoutController controller)
			{
				if (_layoutControllers == null)
					_layoutControllers = new Queue<LayoutController>();

				// if the last one queued hasn't been processed yet and is for the same root, then
				// no need to queue another controller
				if (_layoutControllers.Count > 0)
				{
					LayoutController toBeRecalculated = null;

					// Only the first controller for the same layout manager is compared.
					foreach (var queuedController in _layoutControllers)
					{
						if (queuedController._layoutManager == controller._layoutManager)
						{
							if (queuedController._widthConstraint == controller._widthConstraint)
							{
								// it's the same for the same root - just leave it be
								return;
							}
							else
							{
								// remove the one of the queue for the same root since the new one will get 
								// queue below is different
								toBeRecalculated = queuedController;
								break;
							}
						}
					}

					// The queue is rebuilt without the outdated controller, keeping the others in
					// order.
					if (toBeRecalculated != null)
					{
						Queue<LayoutController> newQueue = new Queue<LayoutController>();
						while (_layoutControllers.Count > 0)
						{
							LayoutController q = _layoutControllers.Dequeue();
							if (q != toBeRecalculated)
								newQueue.Enqueue(q);
						}
						_layoutControllers = newQueue;
					}
				}

				_layoutControllers.Enqueue(controller);
				this.VerifyTimerState();
			}

			#endregion // QueueLayoutController

			#region QueueSettingsRefreshController

			/// <summary>
			/// Settings refresh controllers are not merged here; DirtySettings already limits
			/// queuing per root.
			/// </summary>
			internal void QueueSettingsRefreshController(SettingsRefreshController controller)
			{
				if (_settingsRefreshControllers == null)
					_settingsRefreshControllers = new Queue<SettingsRefreshController>();

				_settingsRefreshControllers.Enqueue(controller);
				this.VerifyTimerState();
			}

			#endregion // QueueSettingsRefreshController

			#region QueueSubTreeLoader

			/// <summary>
			/// Loaders are processed in the order queued, one at a time from the head.
			/// </summary>
			internal void QueueSubTreeLoader(SubTreeLoader loader)
			{
				if (_subTreeLoaders == null)
					_subTreeLoaders = new Queue<SubTreeLoader>();

				_subTreeLoaders.Enqueue(loader);
				this.VerifyTimerState();
			} 

			#endregion // QueueSubTreeLoader

			#region VerifySettingsRefresh

			/// <summary>
			/// Aborts the in-progress settings refresh when it belongs to the given layout manager
			/// and moves it to the back of its queue. The queue exists whenever a current
			/// controller exists, because the current one was taken from it.
			/// </summary>
			private void VerifySettingsRefresh(LayoutManagerBase layoutMgr)
			{
				// if current settings refresh controller is refreshing nodes for the same layout
				// is, call abort so it will requeue itself and resume properly
				if (_currentSettingsRefreshController != null && _currentSettingsRefreshController._layoutManager == layoutMgr)
				{
					_currentSettingsRefreshController.Abort();
					// Requeued rather than dropped, so its refresh still happens after the
					// structural or layout work.
					_settingsRefreshControllers.Enqueue(_currentSettingsRefreshController);
					_currentSettingsRefreshController = null;
				}
			} 

			#endregion // VerifySettingsRefresh

			#endregion // Public Methods

			#endregion // Methods
		}
	
		#endregion // PendingOperationManager Class

		#region SubTreeLoader Class

		/// <summary>
		/// Builds the layout subtree below one layout node depth first, using an explicit stack of
		/// levels in place of recursion so the traversal can stop when its time runs out and
		/// continue on the next LoadTree call. Collection changes flagged during loading make the
		/// next call restart from the highest flagged level, keeping deeper levels aside for reuse.
		/// </summary>
		internal class SubTreeLoader
		{
			#region LevelInfo Class

			/// <summary>
			/// Traversal state for one depth: the document node, its layout node, the position in
			/// its document children and any child whose subtree was interrupted.
			/// </summary>
			private class LevelInfo
			{
				/// <summary>
				/// Document node whose children this level enumerates.
				/// </summary>
				internal NodeBase _node;
				internal LayoutNodeBase _layoutNode;
				/// <summary>
				/// Child layout node created but not yet added to the collection when time ran out;
				/// it is added on resume.
				/// </summary>
				internal LayoutNodeBase _childLayoutNodeBeingProcessed;
				/// <summary>
				/// Position in the document children; null means enumeration starts again from the
				/// first child.
				/// </summary>
				internal IEnumerator<NodeBase> _childEnumerator;
				/// <summary>
				/// Existing child layout nodes keyed by document node, built when the collection
				/// changed during loading, so matching children are reused.
				/// </summary>
				internal Dictionary<NodeBase, LayoutNodeBase> _reusableNodes;

				internal LevelInfo(NodeBase node, LayoutNodeBase layoutNode)
				{
					_node = node;
					_layoutNode = layoutNode;
				}

				/// <summary>
				/// Repoints a LevelInfo object left from an earlier, deeper push at a new node and
				/// clears all enumeration state.
				/// </summary>
				internal void ReInitialize(NodeBase node, LayoutNodeBase layoutNode)
				{
					_node = node;
					_layoutNode = layoutNode;
					_childEnumerator = null;
					_childLayoutNodeBeingProcessed = null;
					_reusableNodes = null;
				}
			}

			#endregion // LevelInfo Class

			#region Member Variables

			/// <summary>
			/// Node whose subtree is being loaded; its own layout node is reused, not created.
			/// </summary>
			private LayoutNodeBase _startLayoutNode;
			/// <summary>
			/// Stack of levels, where index 0 is the start node; entries past _currentLevelIndex
			/// are kept so their objects can be reused.
			/// </summary>
			private List<LevelInfo> _levels;
			/// <summary>
			/// Deeper levels set aside when loading restarts higher up, indexed by depth; Push
			/// reuses one when the same document node is pushed at that depth again.
			/// </summary>
			private LevelInfo[] _oldlevels;
			private LevelInfo _currentLevel;
			/// <summary>
			/// Top of the stack; -1 means the subtree is fully loaded.
			/// </summary>
			private int _currentLevelIndex;
			internal readonly LayoutManagerBase _layoutManager;

			/// <summary>
			/// Budget for the current LoadTree call, replaced on each call.
			/// </summary>
			private TimeKeeper _timeKeeper;

			#endregion // Member Variables

			#region Constructor

			/// <summary>
			/// Captures the layout manager now; PendingOperationManager compares it to find
			/// settings refreshes on the same document.
			/// </summary>
			internal SubTreeLoader(LayoutNodeBase layoutNode)
			{
				_startLayoutNode = layoutNode;
				_layoutManager = layoutNode.LayoutManager;
				_levels = new List<LevelInfo>();
			}

			#endregion // Constructor

			#region Methods

			#region Non-Public Methods

			#region Peek

			/// <summary>
			/// Returns the top level without removing it, or null when the stack is empty.
			/// </summary>
			private LevelInfo Peek()
			{
				return _currentLevelIndex >= 0 ? _levels[_currentLevelIndex] : null;
			} 
			
			#endregion // Peek

			#region Pop

			/// <summary>
			/// Finishes the top level: its layout node becomes loaded and no longer loading, and
			/// its enumeration state is released. _currentLevel moves to the parent level only when
			/// one remains.
			/// </summary>
			private LevelInfo Pop()
			{
				if (_currentLevelIndex < 0)
					return null;

				LevelInfo result = _levels[_currentLevelIndex];
				result._layoutNode.IsSubTreeBeingLoaded = false;
				result._layoutNode.IsSubTreeLoaded = true;

				result._childLayoutNodeBeingProcessed = null;
				result._reusableNodes = null;
				result._childEnumerator = null;

				_currentLevelIndex--;
				if (_currentLevelIndex >= 0)
					_currentLevel = _levels[_currentLevelIndex];

				return result;
            } 

			#endregion // Pop

			#region ProcessDescendantNodes

			/// <summary>
			/// Works on the top level until the stack is empty or time runs out. Each pass either
			/// pops a level whose children are done or descends into the next child that gets a new
			/// level, so the loop walks the whole subtree depth first.
			/// </summary>
			private void ProcessDescendantNodes()
			{
				while (_currentLevelIndex >= 0)
				{
					LevelInfo levelInfo = _currentLevel;
					NodeBase docNode = levelInfo._node;
					LayoutNodeBase layoutNode = levelInfo._layoutNode;
					NodeCollection docNodes = docNode.ChildNodes;
					LayoutNodeCollection layoutNodes = layoutNode.ChildNodes;

					int childNodeCount = docNodes != null ? docNodes.Count: 0;

					// A document node without children leaves its layout node with an empty
					// collection, and the level is finished.
					if (childNodeCount == 0)
					{
						if (null != layoutNodes && layoutNodes.Count > 0)
							layoutNodes.Clear();

						// no need to push a new
						// level on if there are no child nodes
						this.Pop();
					}
					else
					{
						// Reusable nodes from an earlier pass at this level remain in use until
						// the level is popped.
						var reusableNodes = levelInfo._reusableNodes;
						NodeBase docNodeInSameParentAsChildInProcess = null;
						LayoutNodeBase childInProcess = null;
						// A leaf layout node gets no collection, and later uses of layoutNodes at
						// this level rely on that not happening.
						if (layoutNodes == null)
						{
							if (!layoutNode.IsLeafNode)
							{
								if (layoutNode.AggregatesChildNodeHeight)
									layoutNodes = new AggregatingLayoutNodeCollection();
								else
									layoutNodes = new NonAggregatingLayoutNodeCollection();

								layoutNode.ChildNodes = layoutNodes;
							}
						}
						else if (layoutNode.HasCollectionChangedAfterLoadBegan)
						{
							// The document children changed while this level was loading, so its
							// layout children are rebuilt from the start, reusing existing layout
							// nodes by document node.
							layoutNode.HasCollectionChangedAfterLoadBegan = false;
							// force the children to be reinitialized on this iteration
							if (reusableNodes == null)
								reusableNodes = new Dictionary<NodeBase, LayoutNodeBase>();

							// build map of usable nodes
							foreach (LayoutNodeBase child in layoutNodes)
								reusableNodes[child.DocumentNode] = child;

							// determine if we should keep our place in the child collection being processed
							if (levelInfo._childLayoutNodeBeingProcessed != null)
							{
								childInProcess = levelInfo._childLayoutNodeBeingProcessed;
								docNodeInSameParentAsChildInProcess = childInProcess.DocumentNode;
								levelInfo._childLayoutNodeBeingProcessed = null;
							}

							// The collection is emptied and enumeration restarts, so children are
							// re-added in current document order.
							layoutNodes.Clear();
							levelInfo._childEnumerator = null;
							levelInfo._reusableNodes = reusableNodes;
						}

						// On a resume after a timeout, the interrupted child is added now once it
						// matches the enumerator's current item, which happens when its level has
						// been popped.
						if (levelInfo._childEnumerator == null)
							levelInfo._childEnumerator = docNodes.GetEnumerator();
						else if (levelInfo._childLayoutNodeBeingProcessed != null && levelInfo._childLayoutNodeBeingProcessed.DocumentNode == levelInfo._childEnumerator.Current)
						{
							// Added here because the timeout return below happened before the
							// child could be added.
							layoutNodes.Add(levelInfo._childLayoutNodeBeingProcessed);
							levelInfo._childLayoutNodeBeingProcessed = null;
						}

						// True once a child has been pushed as a new level, which means the loop
						// should descend into it instead of popping this level.
						bool breakAll = false;
						{
							IEnumerator<NodeBase> childEnumerator = levelInfo._childEnumerator;
							// Continues from the saved enumerator position on a resume.
							while (childEnumerator.MoveNext())
							{
								NodeBase currentChild = childEnumerator.Current;
								LayoutNodeBase childLayoutNode = null;

								// if reinitializing the collection, see if this child already had a corresponding layout node
								if (docNodeInSameParentAsChildInProcess == currentChild)
								{
									// just recreate it and continue
									childLayoutNode = this.Push(layoutNode, currentChild, childInProcess);

									// The interrupted child continues with its existing layout
									// node instead of a new one.
									if (childLayoutNode != null)
									{
										breakAll = true;
									}
								}
								else if (reusableNodes != null)
								{
									// determine if there is a match based on node hashing
									reusableNodes.TryGetValue(currentChild, out childLayoutNode);
								}

								// A reused node is added without being pushed, so its subtree is
								// kept as it is; Push returns null for document nodes with no
								// layout form, and those add nothing.
								if (childLayoutNode == null)
								{
									childLayoutNode = this.Push(layoutNode, currentChild);

									if (childLayoutNode != null)
									{
										breakAll = true;
									}
								}

								// if timeout, keep the child because we will need to finish it off
								// when it gets restarted later
								levelInfo._childLayoutNodeBeingProcessed = childLayoutNode;

								// check time first
								if (this.IsTimedOut)
									return;

								// if this child has been processed, add it and reset the child processing state
								// since this node can be reused later when we resume
								if (childLayoutNode != null)
								{
									// A pushed child joins its parent's collection before its own
									// children are built.
									layoutNodes.Add(childLayoutNode);
									levelInfo._childLayoutNodeBeingProcessed = null;

									// we found the new child to process so break the loop
									if (breakAll == true)
										break;
								}
							}
							// When the loop ends after a push, _currentLevel is the pushed child's
							// level; otherwise it is this level, whose enumeration is then
							// complete.
							_currentLevel._childEnumerator = null;
						}
						// Every child has been enumerated without pushing a new level, so this
						// level is finished.
						if (false == breakAll) //there are no more children, pop level
						{
							this.Pop();
						}
					}
				}			
			}
			#endregion // ProcessDescendantNodes

			#region Push

			/// <summary>
			/// Pushes a level for node, reusing a set-aside level for the same document node at
			/// this depth, then the given layoutNode, then a newly created one. Returns the level's
			/// layout node, or null after undoing the index increment when the document node has no
			/// layout form.
			/// </summary>
			private LayoutNodeBase Push(LayoutNodeBase parentLayoutNode, NodeBase node, LayoutNodeBase layoutNode = null)
			{
				// Push advances the level index before anything else. Callers see a null return as
				// "no layout node for this document node", and the index is then stepped back.
				_currentLevelIndex++;
				// try to reuse a layout node associated with this doc node
				if (null != _oldlevels && _currentLevelIndex < _oldlevels.Length)
				{
					// A set-aside level is reused only at the same depth and for the same document
					// node; it keeps its enumeration state and layout node.
					var oldLevel = _oldlevels[_currentLevelIndex];
					if (oldLevel != null && oldLevel._node == node)
					{
						_currentLevel = oldLevel;
						_oldlevels[_currentLevelIndex] = null;

						// see if we should continue re-using _oldlevels
						bool reuseOldLevel = false;
						// Once every set-aside level has been taken, the array is dropped so later
						// pushes skip this check.
						for (int i = 0; i < _oldlevels.Length; i++)
						{
							if (_oldlevels[i] != null)
							{
								reuseOldLevel = true;
								break;
							}
						}

						if (!reuseOldLevel)
							_oldlevels = null;

						// readjust our level collection
						if (_levels.Count > _currentLevelIndex)
							_levels[_currentLevelIndex] = oldLevel;
						else
							_levels.Add(oldLevel);

						return _currentLevel._layoutNode;
					}
				}

				// A supplied layout node is reused, so a child interrupted during a rebuild is not
				// created twice.
				if (layoutNode == null)
					layoutNode = LayoutNodeBase.Create(node, _layoutManager, parentLayoutNode);

				if (null == layoutNode)
				{
					_currentLevelIndex--;
					return null;
				}

				// The node is marked as loading and the change flag reset, so only changes from
				// now on trigger a rebuild.
				layoutNode.IsSubTreeBeingLoaded = true;
				layoutNode.HasCollectionChangedAfterLoadBegan = false;

				// Existing LevelInfo objects at this depth are reinitialized instead of allocating
				// new ones.
				if (_levels.Count <= _currentLevelIndex)
				{				
					_currentLevel = new LevelInfo(node, layoutNode);
					_levels.Add(_currentLevel);
				}
				else
				{
					_currentLevel = _levels[_currentLevelIndex];
					_currentLevel.ReInitialize(node, layoutNode);
				}

				return layoutNode;
			} 

			#endregion // Push

			#endregion // Non-Public Methods

			#region Public Methods

			#region IsTimedOut

			/// <summary>
			/// Valid only during or after a LoadTree call, which creates the TimeKeeper.
			/// </summary>
			internal bool IsTimedOut
			{
				get { return _timeKeeper.IsTimedOut; }
			}

			#endregion // IsTimedOut
			
			#region LoadTree

			/// <summary>
			/// Loads as much of the subtree as time allows and returns true once it is complete.
			/// The first call pushes the start node; later calls resume, first restarting from the
			/// highest level whose children changed during loading.
			/// </summary>
			internal bool LoadTree(TimeSpan? maxTimeAllowed)
			{
				if (_timeKeeper != null)
				{
					// check to see if any pending operations are for (child) levels (descendants)
					// of layout nodes that have already been processed (that are higher in the tree) - if so
					// we must retain only the state of the oldest (ones that have already been seen),
					// not 'fast forward' to where the unprocessed entries are because while iterating children, 
					// we don't yet know the structure of the tree, but only the nodes immediately available as children
					// on this one
					int firstEntryFound = -1;
					// Number of levels currently on the stack.
					int beforePushIndex = _currentLevelIndex + 1;
					for (int i = 0; i < beforePushIndex; i++)
					{
						if (_levels[i]._layoutNode.HasCollectionChangedAfterLoadBegan)
						{
							// found at least one - we must keep the *lowest level* one
							firstEntryFound = i;
							break;
						}
					}

					// if at least one node level was scheduled that is higher in the hierarchy than where we are next planning to pick up,
					// we need to start there instead.				
					if (firstEntryFound >= 0)
					{
						// Loading resumes at the flagged level, which ProcessDescendantNodes
						// rebuilds because the flag is still set.
						_currentLevelIndex = firstEntryFound;
						_currentLevel = _levels[firstEntryFound];

						// the level found is where we will pick up next, and all deeper levels are removed. Since those deeper levels
						// might still be reused, put them aside on the _oldlevels array instead of just dropping them. Entries
						// remain on the _oldlevels array until they get used.
						if (firstEntryFound < beforePushIndex - 1)
						{
							var oldArray = _oldlevels;
							// Each level deeper than the flagged one is set aside at its own
							// depth; for stack depth 4 with level 1 flagged, the array holds null,
							// null, level 2 and level 3, and _levels loses entries 2 and 3.
							_oldlevels = new LevelInfo[Math.Max(beforePushIndex, (oldArray != null ? oldArray.Length : 1))];
							for (int m = 0; m < beforePushIndex; m++)
							{
								if (m <= firstEntryFound)
									_oldlevels[m] = null;
								else
									_oldlevels[m] = _levels[m];
							}

							// then copy any old entries that were already there on the old levels.
							if (oldArray != null && oldArray.Length > beforePushIndex)
							{
								for (int n = beforePushIndex; n < oldArray.Length; n++)
									_oldlevels[n] = oldArray[n];
							}

							// Removes exactly the levels set aside, from just below the flagged
							// level to the old top of the stack.
							_levels.RemoveRange(firstEntryFound + 1, beforePushIndex - (1 + firstEntryFound));
						}
					}
				}
				else
				{
					// First call: the start node's own layout node becomes level 0, with its
					// parent passed for completeness.
					_currentLevelIndex = -1;
					this.Push(_startLayoutNode.ParentLayoutNode, _startLayoutNode.DocumentNode, _startLayoutNode);
				}
				// Every call gets a fresh budget; an empty start returns true at once.
				_timeKeeper = new TimeKeeper(maxTimeAllowed);
				this.ProcessDescendantNodes();
				return _currentLevelIndex < 0;
			} 

			#endregion // LoadTree

			#endregion // Public Methods

			#endregion // Methods
		}
		#endregion // SubTreeLoader Class

		#region TimeKeeper Class

		/// <summary>
		/// Tracks a millisecond budget against Environment.TickCount; with no budget it never times
		/// out.
		/// </summary>
		internal class TimeKeeper
		{
			#region Member Variables

			private TimeSpan? _maxTimeAllowed;
			/// <summary>
			/// Shared keeper with no budget, for work that must not time out.
			/// </summary>
			internal static readonly TimeKeeper Perpetual = new TimeKeeper(null);
			private int _startTickCount;
			private int _maxTicks;
			private bool _isTimedOut; 

			#endregion // Member Variables

			#region Constructor

			internal TimeKeeper(TimeSpan? maxTimeAllowed)
			{
				_maxTimeAllowed = maxTimeAllowed;
				if (_maxTimeAllowed != null)
				{
					// Only whole milliseconds count; a fractional budget is truncated.
					_maxTicks = (int)_maxTimeAllowed.Value.TotalMilliseconds;
					_startTickCount = Environment.TickCount;
				}
			}

			#endregion // Constructor

			#region Properties

			#region IsTimedOut

			internal bool IsTimedOut
			{
				get 
				{
					if (_maxTimeAllowed == null)
						return false;

					// Once timed out, the keeper stays timed out without reading the clock again.
					if (_isTimedOut)
						return true;

					// Timed out only strictly after the budget: with start 1000 and budget 80,
					// 1080 is still in time and 1081 is not.
					_isTimedOut = Environment.TickCount - _startTickCount > _maxTicks;
					return _isTimedOut;
				}
			}

			#endregion // IsTimedOut
			
			#endregion // Properties
		}

		#endregion // TimeKeeper Class

		#region IPropertyChangeListener Members

		/// <summary>
		/// Listener callback from the document side. Child-collection changes are handled only
		/// while this node's subtree is loaded or loading: a ChildNodes property change on a
		/// document node is treated as a reset, and a NodeCollection sender supplies its own change
		/// arguments. Everything else, and any change on a node that has not started loading, goes
		/// to OnPropertyChanged.
		/// </summary>
		void ITypedPropertyChangeListener<object,string>.OnPropertyValueChanged(object sender, string property, object extraInfo)
		{
			// child collection changes are handled here, everything else is relayed to the OnPropertyChanged hook for derived classes
			if (this.IsSubTreeLoaded || this.IsSubTreeBeingLoaded)
			{
				NodeBase docNode = sender as NodeBase;
				NotifyCollectionChangedEventArgs changeArgs = null;
				if (docNode != null)
				{
					// The whole collection may have been replaced, so only a full reset can
					// reconcile it.
					if (property == "ChildNodes")
						changeArgs = new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Reset);
				}
				else
				{
					// Change arguments from a collection sender are used only when they are
					// NotifyCollectionChangedEventArgs.
					NodeCollection nodes = sender as NodeCollection;
					if (nodes != null)
						changeArgs = extraInfo as NotifyCollectionChangedEventArgs;
				}

				if (changeArgs != null)
				{
					// while the sub tree is still being loaded, just flag the change for the loader
					if (this.IsSubTreeBeingLoaded)
						this.HasCollectionChangedAfterLoadBegan = true;
					else
						this.ProcessChildNodesChanged(changeArgs);

					// Handled collection changes are not passed on to OnPropertyChanged.
					return;
				}
			}

			// Subclasses receive every other property change here.
			this.OnPropertyChanged(sender, property, extraInfo);
		}

		#endregion IPropertyChangeListener Members
	}
}
