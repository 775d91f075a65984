/*
 * Holds the ordered child nodes of one parent node on top of an inner list, normally the NodeList
 * made in the constructor, which keeps per-node aggregate offset and node counts. Each single-item
 * add, insert and indexer set checks mutability and then runs ValidateItem, which rejects nodes
 * that already have a parent and applies schema rules when a parent is known. The parent reaches
 * children through InitializeParent for existing items and OnItemAdded/OnItemRemoved for later
 * changes. The relative-insert, sibling, split and span helpers are built on IndexOf, Insert and
 * the aggregate counts.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace Infragistics.Documents.RichText
{
    /// <summary>
    /// A collection of <see cref="NodeBase"/> objects used to 
    /// describe the content of another <see cref="NodeBase"/>.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1035:ICollectionImplementationsHaveStronglyTypedMembers")]
    public class NodeCollection : RichTextObjectBase, IList<NodeBase>, IList
    {
        #region Constructor

        /// <summary>
        /// Instantiates a new instance of the <see cref="NodeCollection"/> class.
        /// </summary>
        public NodeCollection()
        {
            // The inner list is a NodeList given this collection. Members that need its range,
            // aggregate or enumeration features reach it through ListAsNodeList, and several fall
            // back to plain IList calls when _list is not a NodeList.
            PropertyChangeListenerList.ManageListenerHelperObj(ref _list, new NodeList(this), this, false);
        }

        #endregion //Constructor

        #region NonPublic Methods

        internal override RichTextObjectBase.StorageProps.Info PropsInfo
        {
            get { return StorageProps.Info.Instance; }
        }

        /// <summary>
        /// The children are cloned rather than moved, because ValidateItem refuses a node that
        /// already has a parent. Select is lazy, so the clones are made one by one while
        /// ReplaceContents adds them, after this collection has been cleared.
        /// </summary>
        internal override void CopyFrom(RichTextObjectBase source)
        {
            base.CopyFrom(source);

            // need to clone the children node elements
            IEnumerable<NodeBase> clonedNodes = ((NodeCollection)source).Select(ii => (NodeBase)ii.Clone());

            this.ReplaceContents(clonedNodes);
        }

        /// <summary>
        /// Forwarded so the NodeList can react when listeners come or go; skipped when the inner
        /// list is not a NodeList.
        /// </summary>
        internal override void OnHasListenersChanged()
        {
            base.OnHasListenersChanged();

            NodeList list = this.ListAsNodeList;
            if (list != null)
                list.OnHasListenersChanged();
        }

        #endregion //NonPublic Methods

        #region IList<NodeBase> Members

        /// <summary>
        /// Returns the element a the sspecified index
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1043:UseIntegralOrStringArgumentForIndexers")]
        public NodeBase this[int index]
        {
            get { return _list[index]; }
            // When this collection has a parent, assigning a node that is already a child here or
            // elsewhere throws from ValidateItem, even at its own index.
            set
            {
                this.VerifyIsMutable();

                this.ValidateItem(value);

                _list[index] = value;
            }
        }
        #endregion //IList<NodeBase> Members

        #region Properties

        #region Info

        /// <summary>
        /// The cast only works while _list implements INodeCollectionInfo; otherwise reading this
        /// property throws InvalidCastException.
        /// </summary>
        internal INodeCollectionInfo<NodeBase> Info { get { return (INodeCollectionInfo<NodeBase>)_list; } }

        #endregion //Info

        #region ListAsNodeList

        /// <summary>
        /// Null when the inner list is not a NodeList. GetEnumeratorStartingAt and
        /// GetItemsStartingAt use it without a null check; the other callers check.
        /// </summary>
        private NodeList ListAsNodeList { get { return _list as NodeList; } }

        #endregion //ListAsNodeList

        #region Count

        /// <summary>
        /// Returns the number of items in the collection.
        /// </summary>
        public int Count
        {
            get { return _list.Count; }
        }

        #endregion //Count

        #region IsReadOnly

        /// <summary>
        /// Returns true if the collection and its elements are read only.
        /// </summary>
        public bool IsReadOnly
        {
            get { return this.IsSealed; }
        }

        #endregion //IsReadOnly

        #region Parent

        /// <summary>
        /// Returns the node with which the collection is associated.
        /// </summary>
        public NodeBase Parent
        {
            get { return _parent; }
        }

        #endregion //Parent

        #endregion //Properties

        #region Methods

        #region OnItemAdded

        /// <summary>
        /// The parent is only pushed down when this collection has one. Children of an unparented
        /// collection get theirs later, when InitializeParent walks every item.
        /// </summary>
        internal void OnItemAdded(NodeBase item)
        {
            if (_parent != null)
                item.InitializeParent(_parent);
        }

        #endregion //OnItemAdded

        #region OnItemRemoved

        /// <summary>
        /// Clears the parent in every case, so the removed node passes ValidateItem's no-parent
        /// rule if it is added somewhere again.
        /// </summary>
        internal void OnItemRemoved(NodeBase item)
        {
            item.InitializeParent(null);
        }

        #endregion //OnItemRemoved

        #region AddRange

        /// <summary>
        /// Adds one at a time through Add, so each item is validated separately; an exception
        /// partway leaves the earlier items added.
        /// </summary>
        internal void AddRange(IEnumerable<NodeBase> items)
        {
            foreach (var item in items)
                this.Add(item);
        }

        #endregion //AddRange

        #region GetDocumentSpan

        /// <summary>
        /// Expects count to be at least one. Example: index 2, count 3, item 2 at offset 10, item 4
        /// at offset 25 with AggregateOffsetCount 5: the end is 25 + 5 = 30, giving a span starting
        /// at 10 with length 20. With count 1 the end is the first node's offset plus its own
        /// AggregateOffsetCount.
        /// </summary>
        internal DocumentSpan GetDocumentSpan(int index, int count)
        {
            var firstNode = this[index];
            var lastNode = (1 == count) ? firstNode : this[index + count - 1];

            int firstSpanPos = firstNode.GetDocumentOffset();
            int lastSpanPos = ((1 == count) ? firstSpanPos : lastNode.GetDocumentOffset()) + lastNode.AggregateOffsetCount;

            return new DocumentSpan(firstSpanPos, lastSpanPos - firstSpanPos);
        }

        #endregion //GetDocumentSpan

        #region GetEnumeratorStartingAt

        internal IEnumerator<NodeBase> GetEnumeratorStartingAt(int index)
        {
            // Dereferences ListAsNodeList directly, so this needs the inner list to be a NodeList.
            return this.ListAsNodeList.GetEnumeratorStartingAt(index);
        }

        internal IEnumerator<NodeBase> GetEnumeratorStartingAt(NodeBase node)
        {
            return this.ListAsNodeList.GetEnumeratorStartingAt(node);
        }

        #endregion //GetEnumeratorStartingAt

        #region GetItemsStartingAt

        internal IEnumerable<NodeBase> GetItemsStartingAt(int startAtIndex)
        {
            // Also needs the inner list to be a NodeList.
            return this.ListAsNodeList.GetItems(startAtIndex);
        }

        #endregion //GetItemsStartingAt

        #region GetNextSibling

        internal NodeBase GetNextSibling(NodeBase item)
        {
            return this.GetSibling(item, true);
        }

        #endregion //GetNextSibling

        #region GetPrevSibling

        internal NodeBase GetPrevSibling(NodeBase item)
        {
            return this.GetSibling(item, false);
        }

        #endregion //GetPrevSibling

        #region GetSibling

        internal NodeBase GetSibling(NodeBase item, bool next)
        {
            // A node not in the collection gives index -1, and the overload below then returns
            // null.
            return this.GetSibling(this.IndexOf(item), next);
        }

        /// <summary>
        /// Example: with Count 3, index 2 and next true gives 3, which is out of range, so null is
        /// returned; index 0 and next false gives -1, also null.
        /// </summary>
        internal NodeBase GetSibling(int index, bool next)
        {
            if (index >= 0)
            {
                index += next ? 1 : -1;

                if (index >= 0 && index < this.Count)
                    return this[index];
            }

            return null;
        }

        #endregion //GetSibling

        #region InitializeParent

        /// <summary>
        /// Re-passing the current parent does nothing. Moving straight from one parent to another
        /// throws, so the collection must first be detached by passing null.
        /// </summary>
        internal void InitializeParent(NodeBase parent)
        {
            if (_parent != parent)
            {
                if (_parent != null && parent != null)
                    throw new InvalidOperationException("Same NodeCollection instance cannot be associated with multiple nodes.");

                this.VerifyIsMutable();

                // All children are validated against the new parent before any of them is changed,
                // so a schema failure leaves both the children and _parent untouched.
                if (this.Count > 0)
                {
                    if (parent != null)
                    {
                        foreach (var item in this)
                            this.ValidateItem(item, parent);
                    }

                    foreach (var item in this)
                        item.InitializeParent(parent);
                }

                _parent = parent;

                // The way this works is that we are using a NodeList that aggregates the node lengths
                // so we have a fast way of reporting that information however when we are associated 
                // with the parent node, then the node lengths are adjusted to include the offsets of
                // the parent node's ancestors.
                NodeList list = this.ListAsNodeList;
                if (list != null)
                    list.InvalidateAggregateInfoOnAllNodes();
            }
        }

        #endregion //InitializeParent

        #region Insert

        internal void Insert(NodeBase item, bool atBeginning)
        {
            // Appending uses Count as the index, so the item lands after the last element.
            var Index = atBeginning ? 0 : this.Count;
            this.Insert(Index, item);
        }

        #endregion //Insert

        #region InsertAfter

        internal bool InsertAfter(NodeBase afterItem, NodeBase itemToInsert)
        {
            return this.InsertBeforeAfter(afterItem, itemToInsert, false);
        }

        internal bool InsertAfter(NodeBase afterItem, IEnumerable<NodeBase> itemsToInsert)
        {
            return this.InsertBeforeAfter(afterItem, itemsToInsert, false);
        }

        #endregion //InsertAfter

        #region InsertBefore

        internal bool InsertBefore(NodeBase beforeItem, NodeBase itemToInsert)
        {
            return this.InsertBeforeAfter(beforeItem, itemToInsert, true);
        }

        internal bool InsertBefore(NodeBase beforeItem, IEnumerable<NodeBase> itemsToInsert)
        {
            return this.InsertBeforeAfter(beforeItem, itemsToInsert, true);
        }

        #endregion //InsertBefore

        #region InsertBeforeAfter

        /// <summary>
        /// Example: if relativeToItem is at index 3, before inserts at 3 and after at 4. Returns
        /// false and inserts nothing when relativeToItem is not in the collection.
        /// </summary>
        internal bool InsertBeforeAfter(NodeBase relativeToItem, NodeBase itemToInsert, bool before)
        {
            var Index = this.IndexOf(relativeToItem);

            if (Index >= 0)
            {
                if (!before)
                    Index++;

                this.Insert(Index, itemToInsert);
                return true;
            }

            return false;
        }

        /// <summary>
        /// Same index rule as the single-item form, but the items go through the public
        /// InsertRange, which validates all of them before inserting any.
        /// </summary>
        internal bool InsertBeforeAfter(NodeBase relativeToItem, IEnumerable<NodeBase> itemsToInsert, bool before)
        {
            var Index = this.IndexOf(relativeToItem);

            if (Index >= 0)
            {
                if (!before)
                    Index++;

                this.InsertRange(Index, itemsToInsert);
                return true;
            }

            return false;
        }

        #endregion //InsertBeforeAfter

        #region InsertRange

        /// <summary>
        /// Incrementing the index keeps the input order: inserting A and B at the beginning puts A
        /// at 0 and B at 1. Each item is validated and inserted on its own, so a failure partway
        /// leaves the earlier items in place.
        /// </summary>
        internal void InsertRange(IEnumerable<NodeBase> items, bool atBeginning)
        {
            var Index = atBeginning ? 0 : this.Count;

            foreach (var item in items)
                this.Insert(Index++, item);
        }

        #endregion //InsertRange

        #region OnItem_AggregateOffsetCountChanged/OnItem_AggregateNodeCountChanged

        /// <summary>
        /// Forwards a child's length change so the NodeList can update its running totals; nothing
        /// happens without a NodeList.
        /// </summary>
        internal void OnItem_AggregateOffsetCountChanged(NodeBase item)
        {
            NodeList list = this.ListAsNodeList;
            if (list != null)
                list.OnItem_AggregateOffsetCountChanged(item);
        }

        /// <summary>
        /// Same as above for the aggregate node count.
        /// </summary>
        internal void OnItem_AggregateNodeCountChanged(NodeBase item)
        {
            NodeList list = this.ListAsNodeList;
            if (list != null)
                list.OnItem_AggregateNodeCountChanged(item);
        }

        #endregion //OnItem_AggregateOffsetCountChanged/OnItem_AggregateNodeCountChanged

        #region ReplaceContents

        /// <summary>
        /// Clear raises a single reset through the change manager when one exists; each new item is
        /// then added and validated through Add.
        /// </summary>
        internal void ReplaceContents(IEnumerable<NodeBase> items)
        {
            this.Clear();

            foreach (var item in items)
                this.Add(item);
        }

        #endregion //ReplaceContents

        #region Split

        /// <summary>
        /// Example: for [a, b, c, d] split at c, this collection keeps [a, b] and the new
        /// unparented right collection gets [c, d], with n itself going to the right. Returns false
        /// with right null when n is not present.
        /// </summary>
        internal bool Split(NodeBase n, out NodeCollection right)
        {
            int index = this.IndexOf(n);

            if (index >= 0)
            {
                // get all of the items from the index at the split point onward to the newly
                // inserted subtree. that subtree will need to contain all of the items at that
                // index until the end of the collection. maintain ordering.
                var itemsForRightSubtree = this.GetItemsStartingAt(index).ToArray();

                // The items were copied to an array first because this removal changes what an
                // enumeration over this collection would return.
                this.RemoveRange(index, this.Count - index);

                right = new NodeCollection();
                right.AddRange(itemsForRightSubtree);
                return true;
            }

            right = null;
            return false;
        }

        #endregion //Split

        #region ValidateItem

        /// <summary>
        /// InitializeParent passes the parent it is about to set, so children are checked before
        /// _parent changes. Returns true or throws; it never returns false.
        /// </summary>
        internal bool ValidateItem(NodeBase node, NodeBase newParent = null)
        {
            CoreUtilities.ValidateNotNull(node);

            if (node.Parent != null)
                throw new ArgumentException("A Node cannot exist in more than one collection or multiple times in the same collection.", "node");

            // Without an explicit or current parent, only the null and already-parented checks
            // apply.
            var parent = newParent ?? _parent;

            // Since DocumentContent is a structural information class we should 
            // apply some rules as to its content. In addition we don't want headers and footers 
            // added to the body.
            if (parent != null)
                SchemaValidator.ValidateChildNode(parent, node);

            return true;
        }

        #endregion //ValidateItem

        #region IList<NodeBase> Members

        /// <summary>
        /// Adds the element to the end of the collection.
        /// </summary>
        /// <param name="item">The element to add.</param>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1716:IdentifiersShouldNotMatchKeywords")]
        public void Add(NodeBase item)
        {
            // Mutability is checked before validation, so a sealed collection throws even for an
            // invalid item.
            VerifyIsMutable();

            this.ValidateItem(item);

            _list.Add(item);
        }

        #endregion //IList<NodeBase> Members

        #region ICollection<NodeBase> Members

        /// <summary>
        /// Removes all members from the collection.
        /// </summary>
        public void Clear()
        {
            // An empty collection returns at once, without the mutability check and without
            // raising a reset.
            if (this.Count > 0)
            {
                this.VerifyIsMutable();

                // The node array is only built when a change manager exists, since only it
                // consumes the removed nodes.
                var changeManager = NodesChangeManager.GetChangeManager(_parent);

                // We need to pass an array representing the nodes that will be 
                // removed to any listeners.
                NodeBase[] originalNodes = null != changeManager ? this.ToArray() : null;

                // We don't want to raise a change if the ToArray affected whether we 
                // should raise the change.
                int version = null != changeManager ? changeManager._doc.CompatibilityVersionId : -1;

                // Per-node cleanup is left to the inner list.
                _list.Clear();

                // Make sure the doc's version hasn't changed due to the change of the list commands.
                if (null != changeManager && version == changeManager._doc.CompatibilityVersionId)
                {
                    changeManager.OnChildCollectionReset(_parent, originalNodes);
                }
            }
        }

        /// <summary>
        /// Determines whether the collection contains the specified element.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1062:ValidateArgumentsOfPublicMethods", MessageId = "1")]
        public bool Contains(NodeBase item)
        {
            return _list.Contains(item);
        }

        /// <summary>
        /// Copies the elements of the collection to the specified array.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1062:ValidateArgumentsOfPublicMethods", MessageId = "1")]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2225:OperatorOverloadsHaveNamedAlternates", MessageId = "System.Array.ToArray<>()")]
        public void CopyTo(NodeBase[] array, int arrayIndex)
        {
            _list.CopyTo(array, arrayIndex);
        }

        #endregion //ICollection<NodeBase> Members

        #region IEnumerable<NodeBase> Members

        /// <summary>
        /// Returns an enumerator for the instance.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1024:UsePropertiesWhereAppropriate")]
        public IEnumerator<NodeBase> GetEnumerator()
        {
            return _list.GetEnumerator();
        }

        #endregion //IEnumerable<NodeBase> Members

        #region IEnumerable Members

        IEnumerator IEnumerable.GetEnumerator()
        {
            return this.GetEnumerator();
        }

        #endregion //IEnumerable Members

        #region IList<NodeBase> Members

        /// <summary>
        /// Returns the index of the specified element.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1062:ValidateArgumentsOfPublicMethods", MessageId = "0")]
        public int IndexOf(NodeBase item)
        {
            return _list.IndexOf(item);
        }

        /// <summary>
        /// Inserts an element at the specified position.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1062:ValidateArgumentsOfPublicMethods", MessageId = "1")]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1045:DoNotPassTypesByReference", MessageId = "1")]
        public void Insert(int index, NodeBase item)
        {
            this.VerifyIsMutable();

            this.ValidateItem(item);

            _list.Insert(index, item);
        }

        /// <summary>
        /// Inserts the elements at the specified position.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2225:OperatorOverloadsHaveNamedAlternates", MessageId = "System.Array.ToArray<>()")]
        public void InsertRange(int index, IEnumerable<NodeBase> items)
        {
            this.VerifyIsMutable();

            // Materialising the sequence means it is enumerated only once and every item is
            // validated before any insert, so one invalid item stops the call with nothing
            // inserted.
            items = items.ToArray();

            foreach (var item in items)
                this.ValidateItem(item);

            // Optimize multi-item inserts.
            //
            NodeList arList = this.ListAsNodeList;
            if (arList != null)
            {
                // The NodeList inserts the whole block in one call instead of one insert per item.
                arList.InsertRange(index, items);
            }
            else
            {
                foreach (var item in items)
                    _list.Insert(index++, item);
            }
        }

        /// <summary>
        /// Removes the element from the collection.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1062:ValidateArgumentsOfPublicMethods", MessageId = "0")]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1045:DoNotPassTypesByReference", MessageId = "0")]
        public bool Remove(NodeBase item)
        {
            this.VerifyIsMutable();

            // Returns false, with nothing changed, when the item is not present; a found item is
            // removed through RemoveAt.
            var index = IndexOf(item);
            if (index >= 0)
            {
                RemoveAt(index);
                return true;
            }

            return false;
        }

        /// <summary>
        /// Removes the element at the specified index.
        /// </summary>
        public void RemoveAt(int index)
        {
            this.VerifyIsMutable();

            _list.RemoveAt(index);
        }

        /// <summary>
        /// Removes elements in the specified range.
        /// </summary>
        public void RemoveRange(int index, int count)
        {
            // Unlike the other mutators, this method calls no mutability check of its own.
            NodeList arList = this.ListAsNodeList;

            // Optimize multi-item removals.
            //
            if (null != arList)
            {
                arList.RemoveRange(index, count);
            }
            else
            {
                // The same index is removed count times because later items shift down. Example:
                // on [a, b, c, d], index 1 and count 2 removes b and then c, leaving [a, d].
                for (int i = 0; i < count; i++)
                    _list.RemoveAt(index);
            }
        }

        #endregion //IList<NodeBase> Members

        #region IList Members

        int System.Collections.IList.Add(object value)
        {
            // Add always appends, so the new item's index is Count - 1. A value that is not a
            // NodeBase throws from the cast.
            this.Add((NodeBase)value);
            return this.Count - 1;
        }

        bool System.Collections.IList.Contains(object value)
        {
            return this.Contains((NodeBase)value);
        }

        int System.Collections.IList.IndexOf(object value)
        {
            return this.IndexOf((NodeBase)value);
        }

        void System.Collections.IList.Insert(int index, object value)
        {
            this.Insert(index, (NodeBase)value);
        }

        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1033:InterfaceMethodsShouldBeCallableByChildTypes")]
        bool System.Collections.IList.IsFixedSize
        {
            // A sealed collection reports a fixed size; otherwise items can be added and removed.
            get { return this.IsReadOnly; }
        }

        void System.Collections.IList.Remove(object value)
        {
            this.Remove((NodeBase)value);
        }

        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1043:UseIntegralOrStringArgumentForIndexers")]
        object System.Collections.IList.this[int index]
        {
            get
            {
                return this[index];
            }
            set
            {
                this[index] = (NodeBase)value;
            }
        }

        #endregion //IList Members

        #region ICollection Members

        void System.Collections.ICollection.CopyTo(Array array, int index)
        {
            // Goes through the enumerator, so it copies the same order that GetEnumerator yields.
            CoreUtilities.CopyTo(this, array, index);
        }

        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1033:InterfaceMethodsShouldBeCallableByChildTypes")]
        bool System.Collections.ICollection.IsSynchronized
        {
            get { return false; }
        }

        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1033:InterfaceMethodsShouldBeCallableByChildTypes")]
        object System.Collections.ICollection.SyncRoot
        {
            // The inner list serves as the lock object; the collection does no locking itself.
            get { return _list; }
        }

        #endregion //ICollection Members

        #endregion //Methods

        #region Member Variables

        private NodeBase _parent;
        private IList<NodeBase> _list;

        #endregion //Member Variables

        #region StorageProps Infrastructure

        internal static class StorageProps
        {
            #region Info Class

            internal new class Info : RichTextObjectBase.StorageProps.Info
            {
                #region Member Variables

                internal static readonly Info Instance = new Info();
                #endregion //Member Variables

                #region Base Class Overrides

                internal override RichTextObjectBase CreateNew()
                {
                    // Gives the storage infrastructure a blank collection, for example as a target
                    // for CopyFrom.
                    return new NodeCollection();
                }

                internal override PropertyResolverBase CreateResolver(object target)
                {
                    return null;
                }

                protected override void Initialize(IMap<int, StoragePropsInfo.PropInfo> map)
                {
                    base.Initialize(map);

                    // This collection adds no storage properties of its own beyond those of the
                    // base info.
                    StoragePropsInfo.PropInfo[] props = new StoragePropsInfo.PropInfo[] {
					};

                    StoragePropsInfo.FillMap(props, map);
                }

                #endregion //Base Class Overrides
            }
            #endregion //Info Class
        }
        #endregion //StorageProps Infrastructure
    }
}
