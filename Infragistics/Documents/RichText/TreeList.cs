// An ordered list whose entries also form a balanced binary tree, so that each entry can carry
// aggregate values of its subtree (offset counts, heights). The tree is rebuilt after changes.
// Written from NodeListBase and the other callers in this folder.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;

namespace Infragistics.Documents.RichText
{
    internal class TreeList<TNode, TItem> : IList<TItem>
        where TNode : TreeList<TNode, TItem>.Node, new()
        where TItem : class
    {
        internal class Node
        {
            /// <summary>
            /// Set by RebuildTree to the entry's position in _nodes, so after every change it
            /// equals the list index of the entry.
            /// </summary>
            internal TNode _left;
            internal TNode _right;
            internal TItem _item;
            internal int _index;

            /// <summary>
            /// Hooks that are no-ops here, so a plain TreeList keeps no aggregates; entry types
            /// that carry subtree values override them.
            /// </summary>
            internal virtual void Aggregate_Insert(TNode n)
            {
            }

            internal virtual void Aggregate_Remove(TNode n)
            {
            }

            /// <summary>
            /// Build calls this on each entry only after linking both of its children, so an
            /// override can compute the entry's aggregate from _left and _right. RebuildTree also
            /// calls it on the item-less root of an empty list.
            /// </summary>
            internal virtual void InitializeAggregateInfo()
            {
            }
        }

        /// <summary>
        /// The order of items lives in this list. The tree in _root is only derived from it and is
        /// rebuilt from scratch after each change, so each change costs time linear in Count.
        /// </summary>
        protected readonly List<TNode> _nodes = new List<TNode>();
        /// <summary>
        /// Never null once the constructor has run: an empty list gets a fresh entry with no item
        /// as its root.
        /// </summary>
        internal TNode _root;

        internal TreeList()
        {
            // Runs on the empty list so that _root exists before any item is added.
            this.RebuildTree();
        }

        #region Tree

        /// <summary>Recomputes the tree shape and every entry's aggregates.</summary>
        protected void RebuildTree()
        {
            // Renumbers first, so _index is already correct on every entry by the time
            // InitializeAggregateInfo runs inside Build.
            for (int i = 0; i < _nodes.Count; i++)
                _nodes[i]._index = i;

            _root = this.Build(0, _nodes.Count - 1);

            if (_root == null)
            {
                _root = new TNode();
                _root.InitializeAggregateInfo();
            }
        }

        /// <summary>
        /// Takes the middle entry of the range as the subtree root and builds the two halves as its
        /// children, so the depth stays about log2(Count). For five entries (0..4), 2 becomes the
        /// root; 0 and 3 are its children, and 1 and 4 hang on their right.
        /// </summary>
        private TNode Build(int lo, int hi)
        {
            // An empty range gives a null child. When called with 0 and -1 on an empty list, this
            // is why RebuildTree then creates the item-less root.
            if (lo > hi)
                return null;

            int mid = (lo + hi) / 2;
            TNode n = _nodes[mid];
            n._left = this.Build(lo, mid - 1);
            n._right = this.Build(mid + 1, hi);
            n.InitializeAggregateInfo();
            return n;
        }

        protected virtual void OnNodeAttached(TNode node)
        {
        }

        protected virtual void OnNodeDetached(TNode node)
        {
        }

        protected virtual void OnListChanged(NotifyCollectionChangedEventArgs args)
        {
        }

        /// <summary>
        /// Matches by reference, because == on a class-constrained type parameter compares
        /// references. It returns the first matching entry, or null when the item is not in the
        /// list.
        /// </summary>
        protected TNode GetNode(TItem item)
        {
            return _nodes.FirstOrDefault(n => n._item == item);
        }

        internal IEnumerable<TItem> GetItems(int startIndex)
        {
            // A negative start is treated as 0. Items are read by index rather than through the
            // list's enumerator, so a change during enumeration does not throw; it shifts what is
            // yielded next.
            for (int i = Math.Max(0, startIndex); i < _nodes.Count; i++)
                yield return _nodes[i]._item;
        }

        internal IEnumerable<TItem> GetItems(TNode startNode)
        {
            // A null start node enumerates from the beginning. A node that is not in the list
            // yields nothing.
            int start = startNode == null ? 0 : _nodes.IndexOf(startNode);
            return start < 0 ? Enumerable.Empty<TItem>() : this.GetItems(start);
        }

        /// <summary>
        /// Whichever node is passed, the whole tree and every aggregate are recomputed.
        /// </summary>
        internal void InvalidateAggregateInfo(TNode node)
        {
            this.RebuildTree();
        }

        internal void InvalidateAggregateInfoOnAllNodes()
        {
            this.RebuildTree();
        }

        private TNode CreateNode(TItem item)
        {
            var node = new TNode();
            node._item = item;
            return node;
        }

        #endregion //Tree

        #region IList<TItem>

        public TItem this[int index]
        {
            get { return _nodes[index]._item; }
            set
            {
                // The old entry is replaced by a new one instead of being reused. The old one is
                // detached before the new one is attached, and the tree is rebuilt before
                // listeners hear the Replace, so they see the finished state.
                TNode old = _nodes[index];
                TNode node = this.CreateNode(value);
                _nodes[index] = node;
                this.OnNodeDetached(old);
                this.OnNodeAttached(node);
                this.RebuildTree();
                this.OnListChanged(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Replace, value, old._item, index));
            }
        }

        public int Count
        {
            get { return _nodes.Count; }
        }

        public bool IsReadOnly
        {
            get { return false; }
        }

        public void Add(TItem item)
        {
            this.Insert(_nodes.Count, item);
        }

        /// <summary>
        /// Every mutation keeps this order: change _nodes, run the attach or detach hooks, rebuild,
        /// then raise the change. Add is an Insert at Count.
        /// </summary>
        public void Insert(int index, TItem item)
        {
            TNode node = this.CreateNode(item);
            _nodes.Insert(index, node);
            this.OnNodeAttached(node);
            this.RebuildTree();
            this.OnListChanged(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Add, item, index));
        }

        public void InsertRange(int index, IEnumerable<TItem> items)
        {
            // Materialises the items once, so the source is enumerated a single time for both the
            // new entries and the event. An empty range still rebuilds the tree but raises no
            // event.
            var list = items.ToList();
            var nodes = list.Select(this.CreateNode).ToList();
            _nodes.InsertRange(index, nodes);
            foreach (var node in nodes)
                this.OnNodeAttached(node);
            this.RebuildTree();
            if (list.Count > 0)
                this.OnListChanged(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Add, list, index));
        }

        public void RemoveAt(int index)
        {
            TNode node = _nodes[index];
            _nodes.RemoveAt(index);
            this.OnNodeDetached(node);
            this.RebuildTree();
            this.OnListChanged(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Remove, node._item, index));
        }

        public void RemoveRange(int index, int count)
        {
            // Copies the entries before removing them, so they can still be detached and reported.
            // The event carries the removed items in their old order, starting at index.
            var nodes = _nodes.GetRange(index, count);
            _nodes.RemoveRange(index, count);
            foreach (var node in nodes)
                this.OnNodeDetached(node);
            this.RebuildTree();
            if (count > 0)
                this.OnListChanged(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Remove, nodes.Select(n => n._item).ToList(), index));
        }

        public bool Remove(TItem item)
        {
            // Removes only the first entry holding this exact reference, and returns false when
            // there is none.
            int index = this.IndexOf(item);
            if (index < 0)
                return false;

            this.RemoveAt(index);
            return true;
        }

        public void Clear()
        {
            // Snapshots the entries so each can still be detached after the list is emptied. The
            // Reset event is raised even when the list was already empty.
            var nodes = _nodes.ToArray();
            _nodes.Clear();
            foreach (var node in nodes)
                this.OnNodeDetached(node);
            this.RebuildTree();
            this.OnListChanged(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Reset));
        }

        /// <summary>
        /// A linear scan by reference equality, as in GetNode.
        /// </summary>
        public int IndexOf(TItem item)
        {
            for (int i = 0; i < _nodes.Count; i++)
            {
                if (_nodes[i]._item == item)
                    return i;
            }

            return -1;
        }

        public bool Contains(TItem item)
        {
            return this.IndexOf(item) >= 0;
        }

        public void CopyTo(TItem[] array, int arrayIndex)
        {
            for (int i = 0; i < _nodes.Count; i++)
                array[arrayIndex + i] = _nodes[i]._item;
        }

        public IEnumerator<TItem> GetEnumerator()
        {
            return this.GetItems(0).GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return this.GetEnumerator();
        }

        #endregion //IList<TItem>
    }

    internal interface INodeCollectionInfo<T>
    {
    }

    /// <summary>The list behind a NodeCollection: tells the collection of added and removed nodes and
    /// passes the nodes' changes on to the collection's listeners.</summary>
    internal class NodeListEntry : NodeListBase<NodeListEntry, NodeBase>.NodeEx
    {
            protected override int GetItemOffsetCount()
            {
                // A missing item counts as zero, as for the item-less root of an empty list.
                return _item == null ? 0 : _item.AggregateOffsetCount;
            }

            protected override int GetItemTotalIndexCount()
            {
                return _item == null ? 0 : _item.AggregateNodeCount;
            }
    }

    /// <summary>
    /// Adds to TreeList what a NodeCollection needs. Each added item is subscribed to and reported
    /// to the owner, each removed item is unsubscribed, and every list change is passed on to the
    /// owner's parent and to this list's own listeners.
    /// </summary>
    internal class NodeList : NodeListBase<NodeListEntry, NodeBase>, INodeCollectionInfo<NodeBase>,
        ISupportPropertyChangeNotifications, IPropertyChangeListener
    {

        private readonly NodeCollection _owner;
        /// <summary>
        /// Holds whatever ListenerList.Add and ListenerList.Remove return. Only those calls and
        /// PropertyChangeListenerList use it.
        /// </summary>
        private object _listeners;

        internal NodeList(NodeCollection owner)
        {
            _owner = owner;
        }

        internal IEnumerator<NodeBase> GetEnumeratorStartingAt(int index)
        {
            return this.GetItems(index).GetEnumerator();
        }

        internal IEnumerator<NodeBase> GetEnumeratorStartingAt(NodeBase node)
        {
            // Looks the node up by reference. A node that is not in the list gives an empty
            // enumerator instead of throwing.
            int index = this.IndexOf(node);
            return (index < 0 ? Enumerable.Empty<NodeBase>() : this.GetItems(index)).GetEnumerator();
        }

        internal void OnHasListenersChanged()
        {
        }

        internal void OnItem_AggregateOffsetCountChanged(NodeBase item)
        {
            // A child's aggregate offset count has changed, so the whole tree is rebuilt to bring
            // the aggregates stored in the entries up to date.
            this.RebuildTree();
        }

        internal void OnItem_AggregateNodeCountChanged(NodeBase item)
        {
            this.RebuildTree();
        }

        protected override void OnNodeAttached(NodeListEntry node)
        {
            // Listens to the item with a strong reference (false for useWeakReference) until
            // OnNodeDetached removes it. The entry is already in the list when the owner is told.
            node._item.AddListener(this, false);
            _owner.OnItemAdded(node._item);
        }

        protected override void OnNodeDetached(NodeListEntry node)
        {
            node._item.RemoveListener(this);
            _owner.OnItemRemoved(node._item);
        }

        protected override void OnListChanged(NotifyCollectionChangedEventArgs args)
        {
            // The parent's offset count changes along with this list's content, so the parent is
            // told before the listeners get the Items change, with the owner as sender.
            var parent = _owner.Parent;
            if (parent != null)
                parent.OnAggregateOffsetCountChanged();

            PropertyChangeListenerList.RaisePropertyChanged(_listeners, _owner, "Items", args);
        }

        void ITypedSupportPropertyChangeNotifications<object, string>.AddListener(ITypedPropertyChangeListener<object, string> listener, bool useWeakReference)
        {
            _listeners = ListenerList.Add(_listeners, listener, useWeakReference);
        }

        void ITypedSupportPropertyChangeNotifications<object, string>.RemoveListener(ITypedPropertyChangeListener<object, string> listener)
        {
            _listeners = ListenerList.Remove(_listeners, listener);
        }

        void ITypedPropertyChangeListener<object, string>.OnPropertyValueChanged(object sender, string property, object extraInfo)
        {
            // Passes an item's property change on to this list's listeners, keeping the item as
            // the sender.
            PropertyChangeListenerList.RaisePropertyChanged(_listeners, sender, property, extraInfo);
        }
    }

    internal class NodeDataList : List<NodeData>, INodeCollectionInfo<NodeData>
    {
    }
}
