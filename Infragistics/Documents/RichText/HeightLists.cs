// Ordered lists of laid-out items (layout nodes, paragraph lines) that add up the items' heights,
// so that an item's vertical offset and the item at an offset can be found. Written from
// AggregatingLayoutNodeCollection, ParagraphLayoutNode and RichTextLine.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace Infragistics.Documents.RichText
{
    /// <summary>The layout nodes of a collection, with their heights added up.</summary>
    internal class AggregatingLayoutNodeTreeList : IList<LayoutNodeBase>
    {
        /// <summary>
        /// Wraps one layout node with a cached height; insertion sets the node's ParentTreeNode to
        /// its wrapper and removal clears it, so a node can reach the list that holds it.
        /// </summary>
        internal class NodeEx
        {
            internal readonly AggregatingLayoutNodeTreeList _list;
            internal readonly LayoutNodeBase _item;
            /// <summary>
            /// Height is taken from HeightToAggregate when the wrapper is built. Height, GetOffsetY
            /// and GetNodeContainingOffsetY read only this cache, so after a node's height changes
            /// InvalidateAggregateInfo must run or offsets below it stay stale.
            /// </summary>
            internal Extent _itemHeight;

            internal NodeEx(AggregatingLayoutNodeTreeList list, LayoutNodeBase item)
            {
                _list = list;
                _item = item;
                _itemHeight = item.HeightToAggregate;
            }
        }

        private readonly List<NodeEx> _nodes = new List<NodeEx>();

        internal Extent Height
        {
            // Sums the cached heights on each call; an empty list gives zero.
            get { return new Extent(_nodes.Sum(n => n._itemHeight.LogicalPixels), ExtentUnitType.LogicalPixels); }
        }

        /// <summary>
        /// Adds up the cached heights of the nodes before the given one; with heights 10, 20 and 30
        /// the third node starts at 30. A node that is not in the list gets the total height.
        /// </summary>
        internal Extent GetOffsetY(LayoutNodeBase layoutNode)
        {
            double y = 0;
            foreach (var n in _nodes)
            {
                if (n._item == layoutNode)
                    break;

                y += n._itemHeight.LogicalPixels;
            }

            return new Extent(y, ExtentUnitType.LogicalPixels);
        }

        /// <summary>The node whose span holds the offset; the last node for offsets past the end.</summary>
        internal LayoutNodeBase GetNodeContainingOffsetY(Extent offsetY)
        {
            // Keeps a running end offset and returns the first node whose end lies past the
            // target. With heights 10, 20 and 30, offset 10 gives the second node (10 is not below
            // 10, but is below 30), and offset 60 falls through to the last node. A negative
            // offset gives the first node and an empty list gives null.
            double y = 0, target = offsetY.LogicalPixels;
            foreach (var n in _nodes)
            {
                y += n._itemHeight.LogicalPixels;
                if (target < y)
                    return n._item;
            }

            return _nodes.Count > 0 ? _nodes[_nodes.Count - 1]._item : null;
        }

        internal IEnumerable<LayoutNodeBase> GetItems(NodeEx startNode)
        {
            // A wrapper not found in the list gives -1, which Math.Max turns into 0, so
            // enumeration then starts at the first node.
            int start = startNode == null ? 0 : _nodes.IndexOf(startNode);
            for (int i = Math.Max(start, 0); i < _nodes.Count; i++)
                yield return _nodes[i]._item;
        }

        internal void InvalidateAggregateInfo(NodeEx node)
        {
            node._itemHeight = node._item.HeightToAggregate;
        }

        internal void InvalidateAggregateInfoOnAllNodes()
        {
            foreach (var n in _nodes)
                n._itemHeight = n._item.HeightToAggregate;
        }

        public LayoutNodeBase this[int index]
        {
            get { return _nodes[index]._item; }
            set
            {
                // Detaches the replaced node before its wrapper is dropped; the new wrapper caches
                // the new node's height.
                _nodes[index]._item.ParentTreeNode = null;
                var node = new NodeEx(this, value);
                value.ParentTreeNode = node;
                _nodes[index] = node;
            }
        }

        public int Count { get { return _nodes.Count; } }

        public bool IsReadOnly { get { return false; } }

        public void Add(LayoutNodeBase item) { this.Insert(_nodes.Count, item); }

        public void Insert(int index, LayoutNodeBase item)
        {
            // Each insert builds a fresh wrapper, so a node's cached height is current as of
            // insertion.
            var node = new NodeEx(this, item);
            item.ParentTreeNode = node;
            _nodes.Insert(index, node);
        }

        public void RemoveAt(int index)
        {
            // Clears the back-reference so the removed node no longer points into this list.
            _nodes[index]._item.ParentTreeNode = null;
            _nodes.RemoveAt(index);
        }

        public bool Remove(LayoutNodeBase item)
        {
            int index = this.IndexOf(item);
            if (index < 0)
                return false;

            this.RemoveAt(index);
            return true;
        }

        public void Clear()
        {
            // Detaches every node before dropping the wrappers, keeping each removed node's
            // ParentTreeNode null.
            foreach (var n in _nodes)
                n._item.ParentTreeNode = null;
            _nodes.Clear();
        }

        public int IndexOf(LayoutNodeBase item)
        {
            // Matches on the wrapped node and returns the first hit, or -1.
            return _nodes.FindIndex(n => n._item == item);
        }

        public bool Contains(LayoutNodeBase item) { return this.IndexOf(item) >= 0; }

        public void CopyTo(LayoutNodeBase[] array, int arrayIndex)
        {
            for (int i = 0; i < _nodes.Count; i++)
                array[arrayIndex + i] = _nodes[i]._item;
        }

        /// <summary>
        /// GetItems(null) starts from index 0, so this walks the whole list in order.
        /// </summary>
        public IEnumerator<LayoutNodeBase> GetEnumerator() { return this.GetItems(null).GetEnumerator(); }

        IEnumerator IEnumerable.GetEnumerator() { return this.GetEnumerator(); }
    }

    /// <summary>Ties each paragraph line to its list so that the line can find its offset.</summary>
    internal static class ParagraphLineTreeList
    {
        /// <summary>
        /// Holds only the owning collection; ParagraphLineCollection puts a new instance in each
        /// line's _treeNode, which is how the static GetOffsetY finds the list a line belongs to.
        /// </summary>
        internal class NodeEx
        {
            internal readonly ParagraphLineCollection _list;

            internal NodeEx(ParagraphLineCollection list)
            {
                _list = list;
            }
        }

        internal static Extent GetOffsetY(RichTextLine line)
        {
            // A line in no collection has a null _treeNode and gets a default Extent.
            var node = line._treeNode;
            return node == null ? default(Extent) : node._list.GetOffsetY(line);
        }
    }

    /// <summary>The lines of a paragraph, with their heights added up.</summary>
    internal class ParagraphLineCollection : IEnumerable<RichTextLine>
    {
        private readonly List<RichTextLine> _lines = new List<RichTextLine>();

        internal int Count { get { return _lines.Count; } }

        internal RichTextLine this[int index]
        {
            get { return _lines[index]; }
            set
            {
                // The replaced line is detached first; the new line then gets a wrapper pointing
                // at this collection.
                _lines[index]._treeNode = null;
                value._treeNode = new ParagraphLineTreeList.NodeEx(this);
                _lines[index] = value;
            }
        }

        internal Extent Height
        {
            // Unlike the node list, heights are read live from OverallHeight on each call, so line
            // height changes show up without any invalidation.
            get { return new Extent(_lines.Sum(l => l.OverallHeight.LogicalPixels), ExtentUnitType.LogicalPixels); }
        }

        internal Extent GetOffsetY(RichTextLine line)
        {
            double y = 0;
            foreach (var l in _lines)
            {
                // Stops at the line itself or at a line holding the same wrapper instance; a line
                // not in the list gets the total height.
                if (l == line || (line._treeNode != null && l._treeNode == line._treeNode))
                    break;

                y += l.OverallHeight.LogicalPixels;
            }

            return new Extent(y, ExtentUnitType.LogicalPixels);
        }

        internal void Add(RichTextLine line) { this.Insert(_lines.Count, line); }

        internal void Insert(int index, RichTextLine line)
        {
            line._treeNode = new ParagraphLineTreeList.NodeEx(this);
            _lines.Insert(index, line);
        }

        internal void RemoveAt(int index)
        {
            _lines[index]._treeNode = null;
            _lines.RemoveAt(index);
        }

        internal void Clear()
        {
            foreach (var l in _lines)
                l._treeNode = null;
            _lines.Clear();
        }

        internal int IndexOf(RichTextLine line) { return _lines.IndexOf(line); }

        /// <summary>The line whose span holds the offset; the last line for offsets past the end.</summary>
        internal RichTextLine GetLineContainingOffsetY(Extent offsetY)
        {
            double y = 0, target = offsetY.LogicalPixels;
            foreach (var l in _lines)
            {
                y += l.OverallHeight.LogicalPixels;
                if (target < y)
                    return l;
            }

            return _lines.Count > 0 ? _lines[_lines.Count - 1] : null;
        }

        internal IEnumerable<RichTextLine> GetLines(RichTextLine startLine)
        {
            // As with the node list, a start line that is not found falls back to the first line.
            int start = startLine == null ? 0 : _lines.IndexOf(startLine);
            for (int i = Math.Max(start, 0); i < _lines.Count; i++)
                yield return _lines[i];
        }

        /// <summary>
        /// Lines keep no cached height here, so there is nothing to refresh.
        /// </summary>
        internal void InvalidateAggregateInfoOnLine(RichTextLine line)
        {
        }

        internal void InvalidateAggregateInfoOnAllNodes()
        {
        }

        public IEnumerator<RichTextLine> GetEnumerator() { return _lines.GetEnumerator(); }

        IEnumerator IEnumerable.GetEnumerator() { return this.GetEnumerator(); }
    }
}
