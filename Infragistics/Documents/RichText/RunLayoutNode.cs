/*
 * Lays out a single text run as a node in the layout tree, whose child nodes are the run's leaf
 * layout nodes. Visibility is resolved lazily from the run's resolved Hidden setting and cached
 * until a "Hidden" property change clears it. Adding, removing or clearing children is reported to
 * the owning paragraph, found either as the direct parent or through a hyperlink parent. The run's
 * listener registration depends on whether the run is sealed; disposal undoes it under the same
 * condition.
 */
using System.Collections.Generic;
using System.Diagnostics;
using System.Text;

namespace Infragistics.Documents.RichText
{
    #region RunLayoutNode Class

    /// <summary>
    /// A class used to represent the layout of node of a <see cref="RunNode"/>.
    /// </summary>
    internal class RunLayoutNode : ParagraphChildLayoutNodeBase
    {
        #region Member Variables

        /// <summary>
        /// Set once in the constructor; when the run is not sealed it is assigned through
        /// ManageListenerHelper, and OnDisposed passes null through the same helper to undo that.
        /// </summary>
        private RunNode _run;
        /// <summary>
        /// Null means visibility has not been resolved yet; IsVisible fills it on first read and
        /// the "Hidden" property change resets it to null.
        /// </summary>
        private bool? _isVisible;

        #endregion Member Variables

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="RunLayoutNode"/> class.
        /// </summary>
        /// <param name="parent">The parent <see cref="LayoutNodeBase"/>.</param>
        /// <param name="run">The <see cref="RunNode"/> used to generate the layout.</param>
        internal RunLayoutNode(LayoutNodeBase parent, RunNode run) : base(parent)
        {
            Debug.Assert(parent != null);

            // A sealed run is stored directly with no listener, so property change notifications
            // in OnPropertyChanged are only wired up for unsealed runs.
            if (!run.IsSealed)
                PropertyChangeListenerList.ManageListenerHelper(ref _run, run, this, false);
            else
                _run = run;
        }

        #endregion Constructor

        #region Base class overrides

        #region DescendantLeafCount

        internal override int DescendantLeafCount 
        { 
            get 
            {
                LayoutNodeCollection children = this.ChildNodes;
                // Counts only the direct children, which for a run are its leaves; a null child
                // collection gives 0.
                return children != null ? children.Count : 0;
            } 
        }
        #endregion //DescendantLeafCount

        internal override NodeBase DocumentNode
    	{
            get { return _run; }
    	}

        #region FirstLeafNode

        internal override LeafLayoutNode FirstLeafNode
        {
            get
            {
                LayoutNodeCollection children = this.ChildNodes;

                if (children != null && 0 < children.Count)
                {
                    // Only the first child is examined: if it is not a LeafLayoutNode the cast
                    // yields null, and no later child is searched.
                    return children[0] as LeafLayoutNode;
                }

                return null;
            }
        } 
        #endregion //FirstLeafNode

        #region FirstVisibleLeafNode

        /// <summary>
        /// Returns the first leaf node if this run is visible.
        /// </summary>
        public override LeafLayoutNode FirstVisibleLeafNode
        {
            get
            {
                if (this.IsVisible)
                    return this.FirstLeafNode;

                return null;
            }
        }

        #endregion //FirstVisibleLeafNode

        #region IsVisible

        internal override bool IsVisible
        {
            get
            {
                if (false == _isVisible.HasValue)
                {
                    // The run is visible exactly when its resolved Hidden setting is false; the
                    // result stays cached until a "Hidden" property change clears it.
                    _isVisible = Utilities.GetResolvedValue<bool>(this.SettingsResolved.Hidden) == false;
                }

                return _isVisible.Value;
            }
        }

        #endregion IsVisible

        #region LastLeafNode

        internal override LeafLayoutNode LastLeafNode
        {
            get
            {
                LayoutNodeCollection children = this.ChildNodes;
                int count = children != null ? children.Count : 0;
                if (0 < count)
                {
                    // Same rule as FirstLeafNode: only the last child is examined, and a non-leaf
                    // last child gives null.
                    return children[count - 1] as LeafLayoutNode;
                }

                return null;
            }
        }

        #endregion LastLeafNode
        
        #region LastVisibleLeafNode

        /// <summary>
        /// Returns the last leaf node if this run is visible.
        /// </summary>
        public override LeafLayoutNode LastVisibleLeafNode
        {
            get
            {
                if (this.IsVisible)
                    return this.LastLeafNode;

                return null;
            }
        }

        #endregion //LastVisibleLeafNode
        
        #region NodeType

        internal override LayoutNodeType NodeType
        {
            get { return LayoutNodeType.Run; }
        }

        #endregion NodeType

        #region ParentParagraph

        internal override ParagraphLayoutNode ParentParagraph
        {
            get 
            {
                // A run sits either directly in a paragraph or inside a hyperlink, whose
                // ParentParagraph is used instead; any other parent gives null. In that case
                // OnChildrenCleared and OnChildrenAddedAndRemoved report nothing.
                ParagraphLayoutNode paraLayout = this.ParentLayoutNode as ParagraphLayoutNode;
                if (paraLayout != null)
                    return paraLayout;
                
                HyperlinkLayoutNode layout = this.ParentLayoutNode as HyperlinkLayoutNode;
                
                return layout != null ? layout.ParentParagraph : null;
            }
        }

        #endregion ParentParagraph

        #region SettingsResolved

        internal CharacterSettings SettingsResolved
        {
            get { return _run.SettingsResolved; }
        }

        #endregion SettingsResolved

        internal override void Accept(LayoutNodeVisitor visitor)
        {
            visitor.VisitRunLayoutNode(this);
        }

        internal override TReturn Accept<TReturn>(LayoutNodeVisitor<TReturn> visitor)
        {
            return visitor.VisitRunLayoutNode(this);
        }

        internal override TReturn Accept<TArg, TReturn>(LayoutNodeVisitor<TArg, TReturn> visitor, TArg argument)
        {
            return visitor.VisitRunLayoutNode(this, argument);
        }

        #region ClearDirtySettingsFlags

        /// <summary>
        /// Clears the DirtySettings flags for this node and all of its children, recursively.
        /// This is used only when the CharacterSettings for run have changed, making the dirty settings flag
        /// unnecessary.
        /// </summary>
        internal override void ClearDirtySettingsFlags()
        {
            base.ClearDirtySettingsFlags();
            
            // When the parent is itself a paragraph child, such as a hyperlink, its flags are
            // cleared too, so the clearing climbs through nested paragraph children.
            if (this.ParentLayoutNode is ParagraphChildLayoutNodeBase)
            {
                this.ParentLayoutNode.ClearDirtySettingsFlags();
            }
        }

        #endregion ClearDirtySettingsFlags

        #region GetRelativeVisibleLeafNode

        public override LeafLayoutNode GetRelativeVisibleLeafNode(bool next, LeafLayoutNode leafNode = null)
        {
            var children = this.ChildNodes;
            // A hidden run contributes no leaf in either direction, even if it has children.
            if (children == null || !this.IsVisible)
                return null;
            
            var count = children.Count;
            var dir = next ? 1 : -1;
            var limit = next ? count : -1;
            // Without a starting leaf the scan begins at the first or last child. Otherwise it
            // starts one step past that leaf. For example, with count 4 and next true, a leaf at
            // index 2 gives i = 3 and limit 4, so only index 3 is checked. A leaf not found by
            // IndexOf gives -1, so i becomes 0 going forward (scanning from the start) or -2 going
            // backward, which fails the range check and returns null.
            var i = leafNode == null ? (next ? 0 : count - 1) : children.IndexOf(leafNode) + dir;

            if (0 <= i && i < count)
            {
                while (i != limit)
                {
                    // Children that are not leaves are skipped, and the walk continues in the same
                    // direction until it reaches the limit.
                    leafNode = children[i] as LeafLayoutNode;

                    if (leafNode != null)
                    {
                        return leafNode;
                    }

                    i += dir;
                }
            }

            return null;
        }

        #endregion //GetRelativeVisibleLeafNode

        protected override void OnChildrenCleared()
        {
            var parent = this.ParentParagraph;
            if (parent != null)
            {
                // Every non-null current child is reported to the paragraph as removed, with no
                // added nodes.
                List<LayoutNodeBase> removedNodes = new List<LayoutNodeBase>();
                var children = this.ChildNodes;
                if (children != null)
                {
                    for (int i = 0, count = children.Count; i < count; i++)
                    {
                        var child = children[i];
                        if (child != null)
                            removedNodes.Add(child);
                    }
                    parent.OnLeavesAddedAndRemoved(null, removedNodes);
                }
            }
        }

        protected override void OnChildrenAddedAndRemoved(IEnumerable<LayoutNodeBase> addedNodes, IEnumerable<LayoutNodeBase> removedNodes)
        {
            var parent = this.ParentParagraph;
            // The added and removed sets are passed to the paragraph unchanged. Without a
            // paragraph ancestor the change is not reported.
            if (parent != null)
                parent.OnLeavesAddedAndRemoved(addedNodes, removedNodes);
        }

        protected override void OnDisposed()
        {
            // Mirrors the constructor: only an unsealed run was registered, so only then is the
            // registration undone.
            if (_run != null && !_run.IsSealed)
                Infragistics.PropertyChangeListenerList.ManageListenerHelper(ref _run, null, this, false);
        }

        protected override void OnPropertyChanged(object sender, string property, object extraInfo)
        {
            base.OnPropertyChanged(sender, property, extraInfo);

            switch (property)
            {
                // Marks this node's settings dirty whenever the run's resolved character settings
                // change.
                case "SettingsResolved":
                    // We should get notified whenever the ResolvedSettings change, so that we can
                    // set our DirtySettings to true.
                    //
                    this.DirtySettings();
                    break;

                case "Hidden":
                    // Drops the cached visibility so the next IsVisible read resolves Hidden
                    // again.
                    _isVisible = null;
                    break;
            }
        }

        /// <summary>
        /// Overridden. Returns a string representation of this object, which can be useful for
        /// debugging.
        /// </summary>
        public override string ToString()
        {
            StringBuilder builder = new StringBuilder();

            builder.Append("Run: ");

            if (this.ChildNodes != null)
            {
                foreach (LayoutNodeBase child in this.ChildNodes)
                {
                    builder.Append(child);

                    // The "Run: " prefix counts toward the limit. Once the text passes 50
                    // characters, the first 50 followed by "..." are returned and the remaining
                    // children are not appended.
                    if (builder.Length > 50)
                        return string.Format("{0}...", builder.ToString().Substring(0, 50));
                }
            }
            return builder.ToString();
        }

        #endregion // Base class overrides
    }

    #endregion RunLayoutNode Class

} // Infragistics.Documents.RichText
