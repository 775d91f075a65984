// The document node tree: every node keeps its own fields in a NodeData, its children in a
// NodeCollection and its length in document offsets (prefix + children + postfix).
// Written from the node classes and callers in this folder.
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;

namespace Infragistics.Documents.RichText
{
    /// <summary>Base class of the nodes of a rich-text document.</summary>
    public abstract class NodeBase : RichTextObjectBase
    {
        internal NodeData _data;
        private NodeCollection _childNodes;
        private NodeAttributeCollection _customAttributes;
        private NodeBase _parent;

        /// <summary>
        /// PropsInfo is virtual and is read here, in the base constructor, before any derived
        /// constructor body runs. BreakNode returns a static instance, so this works. Every node
        /// type's info must derive from NodeBase.StorageProps.Info, or the cast throws
        /// InvalidCastException.
        /// </summary>
        protected NodeBase()
        {
            _data = ((NodeBase.StorageProps.Info)this.PropsInfo).CreateNodeData();
        }

        internal NodeBase(NodeData data)
        {
            // NodeData.CreateNode passes its own data object here, so the new node wraps that
            // data. A null argument falls back to fresh data from the type's info, as the
            // parameterless constructor does.
            _data = data ?? ((NodeBase.StorageProps.Info)this.PropsInfo).CreateNodeData();
        }

        #region Abstract members

        public abstract RichTextNodeType Type { get; }

        /// <summary>
        /// Double dispatch: each concrete node calls the visitor method for its own type, as
        /// BreakNode calls VisitBreakNode.
        /// </summary>
        public abstract void Accept(NodeVisitor visitor);

        public abstract TReturn Accept<TReturn>(NodeVisitor<TReturn> visitor);

        public abstract TReturn Accept<TArg, TReturn>(NodeVisitor<TArg, TReturn> visitor, TArg argument);

        /// <summary>
        /// The base accepts no child at all. Only node types that override this can take children.
        /// </summary>
        internal virtual bool IsValidChildNode(NodeBase node)
        {
            return false;
        }

        #endregion //Abstract members

        #region Tree

        internal NodeData Data
        {
            get { return _data; }
        }

        /// <summary>The node whose child collection holds this node.</summary>
        public NodeBase Parent
        {
            get { return _parent; }
        }

        internal NodeCollection ParentCollection
        {
            // Reached through the parent's field, not its ChildNodes property, so looking up the
            // holding collection never allocates one. The value is null for a root or a detached
            // node.
            get { return _parent == null ? null : _parent._childNodes; }
        }

        public NodeCollection ChildNodes
        {
            // The collection is allocated on first read. A sealed node without one gets null
            // instead, so callers of this getter must handle null. The allocation passes notify
            // false, so no property change is logged; ancestors are still told of the length
            // change, but an empty collection adds no offsets.
            get
            {
                if (_childNodes == null && !this.IsSealed)
                    this.SetChildNodes(new NodeCollection(), false);

                return _childNodes;
            }
            set
            {
                this.SetChildNodes(value, true);
            }
        }

        internal NodeCollection ChildNodesIfAllocated
        {
            // Unlike ChildNodes, this never allocates, so read-only walks can check for children
            // without creating empty collections.
            get { return _childNodes; }
        }

        public bool HasChildNodes
        {
            get { return _childNodes != null && _childNodes.Count > 0; }
        }

        internal bool CanHaveChildren
        {
            // Decided by the node's runtime type alone, not by its current children.
            get { return SchemaValidator.CanHaveChildren(this.GetType()); }
        }

        public NodeBase FirstChild
        {
            get { return this.HasChildNodes ? _childNodes[0] : null; }
        }

        public NodeBase LastChild
        {
            get { return this.HasChildNodes ? _childNodes[_childNodes.Count - 1] : null; }
        }

        public NodeAttributeCollection CustomAttributes
        {
            // Allocated on first read unless the node is sealed, like ChildNodes.
            // SerializationUtilities' attribute lookups read this getter, so a lookup on an
            // unsealed node can leave an empty collection behind.
            get
            {
                if (_customAttributes == null && !this.IsSealed)
                    this.SetField(ref _customAttributes, new NodeAttributeCollection());

                return _customAttributes;
            }
            set
            {
                this.SetField(ref _customAttributes, value, StorageProps.CustomAttributes);
            }
        }

        internal DocumentRootNode RootNode
        {
            // Climbs to the topmost ancestor. If that ancestor is not a DocumentRootNode (a
            // detached subtree), the result is null, and Document is null as well.
            get
            {
                NodeBase n = this;
                while (n._parent != null)
                    n = n._parent;

                return n as DocumentRootNode;
            }
        }

        public RichTextDocument Document
        {
            get
            {
                var root = this.RootNode;
                return root == null ? null : root.InternalDocument;
            }
        }

        private void SetChildNodes(NodeCollection value, bool notify)
        {
            // The same collection again returns before the mutability check, so re-assigning the
            // current value never throws or notifies.
            var old = _childNodes;
            if (ReferenceEquals(old, value))
                return;

            this.VerifyIsMutable();

            // The new collection is attached before _childNodes is swapped, and the old one is
            // detached only afterwards. At no point is this node without a parented collection.
            if (value != null)
                value.InitializeParent(this);

            // This is the only place that assigns _childNodes. OnSubObjectPropertyChanged
            // recognises the children's events by comparing the sender with this field, so the
            // field must be replaced here and not directly.
            PropertyChangeListenerList.ManageListenerHelper(ref _childNodes, value, this, false);

            if (old != null)
                old.InitializeParent(null);

            if (notify)
                this.OnPropertyChanged(StorageProps.ChildNodes, old);

            // A different collection usually means a different length. Every ancestor collection
            // is told, even when notify is false.
            this.OnAggregateOffsetCountChanged();
        }

        internal virtual void InitializeParent(NodeBase parent)
        {
            // This only stores the back-reference. Offset and change notifications are left to the
            // caller.
            _parent = parent;
        }

        internal TNode GetAncestorNode<TNode>() where TNode : NodeBase
        {
            // The walk starts at the parent, so the node itself is never returned even when it is
            // a TNode. The nearest matching ancestor wins.
            for (NodeBase n = _parent; n != null; n = n._parent)
            {
                TNode t = n as TNode;
                if (t != null)
                    return t;
            }

            return null;
        }

        public NodeBase GetNextSibling()
        {
            return this.GetSibling(true);
        }

        public NodeBase GetPreviousSibling()
        {
            return this.GetSibling(false);
        }

        internal NodeBase GetSibling(bool next)
        {
            var parentCollection = this.ParentCollection;
            // A node without a parent has no siblings, so both directions give null.
            return parentCollection == null ? null : parentCollection.GetSibling(this, next);
        }

        #endregion //Tree

        #region Offsets

        /// <summary>
        /// Virtual so that a node type can compute its prefix itself instead of taking the value
        /// from its NodeData.
        /// </summary>
        internal virtual int PrefixOffsetCount
        {
            get { return _data.PrefixOffsetCount; }
        }

        internal virtual int PostfixOffsetCount
        {
            get { return _data.PostfixOffsetCount; }
        }

        /// <summary>The offsets the node takes itself, without its children.</summary>
        internal int NodeOffsetCount
        {
            get { return this.PrefixOffsetCount + this.PostfixOffsetCount; }
        }

        /// <summary>The offsets the node takes with all its descendants.</summary>
        internal int AggregateOffsetCount
        {
            // Recomputed on every call by walking the whole subtree; nothing is cached here. For
            // example, a BreakNode with no children has prefix 1 and postfix 0, so its count is 1.
            get { return this.NodeOffsetCount + Utilities.GetOffsetCount(_childNodes); }
        }

        /// <summary>The number of nodes in the subtree, the node included.</summary>
        internal int AggregateNodeCount
        {
            get
            {
                // 1 counts the node itself; each child adds its whole subtree, so the result costs
                // a full walk.
                int count = 1;
                if (_childNodes != null)
                {
                    foreach (var child in _childNodes)
                        count += child.AggregateNodeCount;
                }

                return count;
            }
        }

        public int GetDocumentOffset()
        {
            // A node without a parent is treated as the start of the document.
            if (_parent == null)
                return 0;

            // The relative offset already includes the parent's prefix, and so does the child-area
            // offset, so the prefix is subtracted once. For example, a parent at 10 with prefix 1
            // and an earlier sibling of 3 offsets gives 11 + 4 - 1 = 14.
            return _parent.GetChildNodesDocumentOffset() + _parent.GetChildNodeRelativeOffset(this) - _parent.PrefixOffsetCount;
        }

        public DocumentSpan GetDocumentSpan()
        {
            // The span starts at the node's own prefix and covers its prefix, all descendants and
            // its postfix.
            return new DocumentSpan(this.GetDocumentOffset(), this.AggregateOffsetCount);
        }

        /// <summary>
        /// A copy of the node's properties, with copies of its child nodes or with no children.
        /// The nodes of this library carry no id of their own, so copyId has nothing to copy.
        /// </summary>
        internal NodeBase Clone(bool copyId, bool copyChildNodes)
        {
            // CreateNew returns a blank node of the same concrete type, and CopyFrom fills it
            // property by property through the type's PropInfos.
            var copy = (NodeBase)this.PropsInfo.CreateNew();
            copy.CopyFrom(this);

            // The empty collection goes through the ChildNodes setter, so the copied children are
            // detached and the copy's length is recomputed. A copy that got no collection is left
            // without one.
            if (!copyChildNodes && copy._childNodes != null)
                copy.ChildNodes = new NodeCollection();

            return copy;
        }

        /// <summary>The node's span, with or without the offsets of its prefix and postfix.</summary>
        internal DocumentSpan GetDocumentSpan(bool includePrefix, bool includePostfix)
        {
            // These values are the amounts trimmed, not the parts kept. For example, a node at 20
            // with prefix 0, postfix 1 and total 6, asked without its postfix, gives the span (20,
            // 5).
            int prefix = includePrefix ? 0 : this.PrefixOffsetCount;
            int postfix = includePostfix ? 0 : this.PostfixOffsetCount;
            return new DocumentSpan(this.GetDocumentOffset() + prefix, this.AggregateOffsetCount - prefix - postfix);
        }

        internal int GetChildNodesDocumentOffset()
        {
            // Where the first child starts: just past this node's prefix.
            return this.GetDocumentOffset() + this.PrefixOffsetCount;
        }

        internal DocumentSpan GetChildNodesDocumentSpan()
        {
            return new DocumentSpan(this.GetChildNodesDocumentOffset(), Utilities.GetOffsetCount(_childNodes));
        }

        /// <summary>The offset of a child from the start of this node, or -1.</summary>
        internal int GetChildNodeRelativeOffset(NodeBase child)
        {
            // The result is counted from this node's start, so the first child sits at
            // PrefixOffsetCount, not at 0. A node that is not among the children gives -1.
            if (_childNodes == null)
                return -1;

            int offset = this.PrefixOffsetCount;
            foreach (var n in _childNodes)
            {
                if (n == child)
                    return offset;

                offset += n.AggregateOffsetCount;
            }

            return -1;
        }

        /// <summary>
        /// Returns the node holding the offset (relative to this node's start); on return the offset
        /// is relative to the start of the returned node. Null when the offset is outside the node.
        /// </summary>
        internal NodeBase GetNodeAtOffset(ref int offset, bool recursive)
        {
            // The end offset, equal to AggregateOffsetCount, is outside the node and gives null.
            if (offset < 0 || offset >= this.AggregateOffsetCount)
                return null;

            int prefix = this.PrefixOffsetCount;
            // Offsets inside the prefix belong to the node itself, and the offset stays unchanged.
            if (offset < prefix)
                return this;

            int relative = offset - prefix;
            if (_childNodes != null)
            {
                // Example: prefix 1, children of 2 and 3, postfix 1 (total 7). Offset 4 gives
                // relative 3; past the first child it becomes 1, which falls in the second child,
                // so the second child is returned with offset 1.
                foreach (var child in _childNodes)
                {
                    int count = child.AggregateOffsetCount;
                    if (relative < count)
                    {
                        offset = relative;
                        return recursive ? child.GetNodeAtOffset(ref offset, true) : child;
                    }

                    relative -= count;
                }
            }

            // Only postfix offsets reach this line. For example, offset 6 in the node above
            // returns the node itself, and the offset is still relative to its own start.
            return this;
        }

        /// <summary>The index of the node in a depth-first walk from the root, or -1.</summary>
        internal int GetAggregateIndex()
        {
            // The index is the pre-order position in the whole tree, counted from the topmost
            // ancestor, which is 0.
            if (_parent == null)
                return 0;

            int parentIndex = _parent.GetAggregateIndex();
            if (parentIndex < 0)
                return -1;

            // A child comes right after its parent, plus the subtrees of its earlier siblings. For
            // example, if the first child (index 1) has two descendants, the second child is 1 + 3
            // = 4. A -1 from any level is passed up unchanged.
            int index = parentIndex + 1;
            foreach (var sibling in _parent._childNodes)
            {
                if (sibling == this)
                    return index;

                index += sibling.AggregateNodeCount;
            }

            return -1;
        }

        internal NodeBase GetNodeAtAggregateIndex(int aggregateIndex)
        {
            // The inverse of GetAggregateIndex, counted from this node. Index 0 is the node
            // itself.
            if (aggregateIndex == 0)
                return this;

            int index = aggregateIndex - 1;
            if (index < 0 || _childNodes == null)
                return null;

            foreach (var child in _childNodes)
            {
                int count = child.AggregateNodeCount;
                // Example: index 4 becomes 3 for the children. The first child's subtree holds 3
                // nodes, so 3 is not inside it and the index drops to 0, which selects the second
                // child itself. Indexes past the subtree give null.
                if (index < count)
                    return child.GetNodeAtAggregateIndex(index);

                index -= count;
            }

            return null;
        }

        /// <summary>Tells the parent chain that this node's length changed.</summary>
        internal void OnAggregateOffsetCountChanged()
        {
            // Each level first tells the collection that holds the node, then repeats for its
            // parent. In this way every ancestor collection up to the root hears of the change.
            var parentCollection = this.ParentCollection;
            if (parentCollection != null)
                parentCollection.OnItem_AggregateOffsetCountChanged(this);

            if (_parent != null)
                _parent.OnAggregateOffsetCountChanged();
        }

        #endregion //Offsets

        #region Notifications

        internal override void OnPropertyChanged<T>(int propertyIndex, T oldValue)
        {
            // The base handling runs first; the change is then recorded with the
            // NodesChangeManager, together with the old value.
            base.OnPropertyChanged(propertyIndex, oldValue);

            NodesChangeManager.OnNodePropertyChanged(this, propertyIndex, oldValue);
        }

        internal override void OnSubObjectPropertyChanged(object sender, string property, object extraInfo)
        {
            // Events from the node's own child collection take the child path, which may log add,
            // remove and replace changes. All other sub-objects go straight to the base.
            if (_childNodes != null && sender == _childNodes)
            {
                this.OnChildNodesChanged(sender, property, extraInfo, false);
                return;
            }

            base.OnSubObjectPropertyChanged(sender, property, extraInfo);
        }

        internal virtual void OnChildNodesChanged(object sender, string property, object extraInfo, bool dontLogChange)
        {
            var args = extraInfo as NotifyCollectionChangedEventArgs;
            // Only collection-change arguments are logged. dontLogChange lets an override forward
            // an event without a second log entry, and the base notification runs in every case.
            if (args != null && !dontLogChange)
                NodesChangeManager.OnChildCollection_AddRemoveReplaceHelper(this, args);

            base.OnSubObjectPropertyChanged(sender, property, extraInfo);
        }

        #endregion //Notifications

        #region StorageProps

        internal new static class StorageProps
        {
            /// <summary>
            /// FillMap keys the map by these numbers, so a duplicate key silently replaces the
            /// earlier property. LAST_PROP is the first key after NodeBase's own.
            /// </summary>
            internal const int ChildNodes = 0;
            internal const int CustomAttributes = 1;
            internal const int LAST_PROP = 2;

            internal new abstract class Info : RichTextObjectBase.StorageProps.Info
            {
                internal readonly Type _nodeType;
                /// <summary>
                /// -1 until a node type assigns a style property key.
                /// </summary>
                internal int _styleIdProp = -1;
                internal Type _styleType;

                internal Info(Type nodeType)
                {
                    _nodeType = nodeType;
                }

                /// <summary>
                /// Each concrete info returns the NodeData subclass that matches its node type; the
                /// node constructors use it to create fresh data.
                /// </summary>
                internal abstract NodeData CreateNodeData();

                internal override RichTextObjectBase.PropertyResolverBase CreateResolver(object target)
                {
                    return null;
                }

                protected override void Initialize(IMap<int, StoragePropsInfo.PropInfo> map)
                {
                    // Initialize is called from the StoragePropsInfo constructor, before this
                    // class's constructor body, so _nodeType is not yet set here. The base
                    // properties are added first.
                    base.Initialize(map);

                    StoragePropsInfo.PropInfo[] props = new StoragePropsInfo.PropInfo[]
                    {
                        this.CreateProp<NodeCollection, NodeBase>(ChildNodes, "ChildNodes"
                            , x => x._childNodes
                            , (x, v) => { x.ChildNodes = v; return true; }
                            , null, StoragePropsInfo.CopyMethod.CopyClone, null),
                        this.CreateProp<NodeAttributeCollection, NodeBase>(CustomAttributes, "CustomAttributes"
                            , x => x._customAttributes
                            , (x, v) => x.SetField(ref x._customAttributes, v, CustomAttributes)
                            , null, StoragePropsInfo.CopyMethod.CopyClone, null),
                    };

                    StoragePropsInfo.FillMap(props, map);
                }
            }
        }

        #endregion //StorageProps
    }

    /// <summary>The plain fields of a node, kept apart so a node can be rebuilt from them.</summary>
    internal abstract class NodeData
    {
        /// <summary>
        /// The children's data, in order; null when there are none. AggregateOffsetCount treats
        /// null as no children.
        /// </summary>
        internal NodeDataCollection _childNodes;

        internal virtual int PrefixOffsetCount
        {
            // By default data takes no offsets of its own; types such as BreakNodeData override
            // this.
            get { return 0; }
        }

        internal virtual int PostfixOffsetCount
        {
            get { return 0; }
        }

        internal int AggregateOffsetCount
        {
            get
            {
                // This mirrors NodeBase.AggregateOffsetCount, but over data alone, so lengths can
                // be computed without building nodes. For example, a BreakNodeData without
                // children gives 1.
                int count = this.PrefixOffsetCount + this.PostfixOffsetCount;
                if (_childNodes != null)
                {
                    foreach (var child in _childNodes)
                        count += child.AggregateOffsetCount;
                }

                return count;
            }
        }

        /// <summary>
        /// The returned node should wrap this very data object, as BreakNodeData does by passing
        /// itself.
        /// </summary>
        internal abstract NodeBase CreateNode();
    }

    /// <summary>Base of the nodes that hold blocks: paragraphs, tables, rows, cells, the body.</summary>
    public abstract class BlockNode : NodeBase
    {
        protected BlockNode()
        {
        }

        internal BlockNode(BlockNodeData data)
            : base(data)
        {
        }

        internal new static class StorageProps
        {
            /// <summary>
            /// Adds no properties; it passes the node type on to NodeBase's info.
            /// </summary>
            internal new abstract class Info : NodeBase.StorageProps.Info
            {
                internal Info(Type nodeType)
                    : base(nodeType)
                {
                }
            }
        }
    }

    internal abstract class BlockNodeData : NodeData
    {
    }

    /// <summary>A line, column or page break inside a run.</summary>
    public class BreakNode : NodeBase
    {
        public BreakNode()
        {
        }

        internal BreakNode(BreakNodeData data)
            : base(data)
        {
        }

        public override RichTextNodeType Type
        {
            get { return RichTextNodeType.Break; }
        }

        public override void Accept(NodeVisitor visitor)
        {
            visitor.VisitBreakNode(this);
        }

        public override TReturn Accept<TReturn>(NodeVisitor<TReturn> visitor)
        {
            return visitor.VisitBreakNode(this);
        }

        public override TReturn Accept<TArg, TReturn>(NodeVisitor<TArg, TReturn> visitor, TArg argument)
        {
            return visitor.VisitBreakNode(this, argument);
        }

        internal override RichTextObjectBase.StorageProps.Info PropsInfo
        {
            // A single shared info serves every BreakNode. It is read in the base constructor, so
            // it must not depend on instance state.
            get { return Info.Instance; }
        }

        private class Info : NodeBase.StorageProps.Info
        {
            internal static readonly Info Instance = new Info();

            private Info()
                : base(typeof(BreakNode))
            {
            }

            internal override RichTextObjectBase CreateNew()
            {
                // Used by Clone to get a blank node of the right type.
                return new BreakNode();
            }

            internal override NodeData CreateNodeData()
            {
                return new BreakNodeData();
            }
        }
    }

    internal class BreakNodeData : NodeData
    {
        internal override int PrefixOffsetCount
        {
            // A break takes exactly one offset and has no postfix, so a BreakNode's span is one
            // offset long.
            get { return 1; }
        }

        internal override NodeBase CreateNode()
        {
            // Passing itself means the new node shares this data object rather than a copy.
            return new BreakNode(this);
        }
    }
}
