
namespace Infragistics.Documents.RichText
{
    /// <summary>
    /// A list that also calculates the total length of the items in it using an offset count
    /// for each of those items.
    /// </summary>
    internal class NodeListBase<TNode, TItem> : TreeList<TNode, TItem>
        where TNode : NodeListBase<TNode, TItem>.NodeEx, new()
        where TItem : class
    {
        #region Base Class Overrides

        #region NodeEx

        /// <summary>
        /// Each tree node caches its item's own counts and the totals of its whole subtree. Each
        /// total is the item's own count plus its left and right subtree totals.
        /// </summary>
        internal class NodeEx : TreeList<TNode, TItem>.Node
        {
            internal int _itemOffsetCount;
            internal int _totalOffsetCount;
            internal int _itemIndexCount;
            internal int _totalIndexCount;

            #region LeftOffsetCount

            internal int LeftOffsetCount
            {
                get
                {
                    if (null == _left)
                        return 0;

                    return _left._totalOffsetCount;
                }
            }

            #endregion //LeftOffsetCount

            #region RightOffsetCount

            internal int RightOffsetCount
            {
                get
                {
                    if (null == _right)
                        return 0;

                    return _right._totalOffsetCount;
                }
            }

            #endregion //RightOffsetCount

            #region LeftIndexCount

            internal int LeftIndexCount
            {
                get
                {
                    if (null == _left)
                        return 0;

                    return _left._totalIndexCount;
                }
            }

            #endregion //LeftIndexCount

            #region RightIndexCount

            internal int RightIndexCount
            {
                get
                {
                    if (null == _right)
                        return 0;

                    return _right._totalIndexCount;
                }
            }

            #endregion //RightIndexCount

            #region Methods

            /// <summary>
            /// By default an item covers no offsets and counts as one node. Derived nodes override
            /// these.
            /// </summary>
            protected virtual int GetItemOffsetCount()
            {
                return 0;
            }

            protected virtual int GetItemTotalIndexCount()
            {
                return 1;
            }

            // Added helpers in order to simplify testing the whole tree.
            //
            internal int InternalGetItemIndexCount()
            {
                return GetItemTotalIndexCount();
            }
            internal int InternalGetItemOffsetCount()
            {
                return GetItemOffsetCount();
            }

            #region Aggregate_Insert

            internal override void Aggregate_Insert(TNode n)
            {
                // When a child subtree is attached, its totals are added to this node's totals.
                // Aggregate_Remove subtracts them, keeping the totals consistent.
                base.Aggregate_Insert(n);

                _totalOffsetCount += n._totalOffsetCount;
                _totalIndexCount += n._totalIndexCount;
            }

            #endregion //Aggregate_Insert

            #region Aggregate_Remove

            internal override void Aggregate_Remove(TNode n)
            {
                base.Aggregate_Remove(n);

                _totalOffsetCount -= n._totalOffsetCount;
                _totalIndexCount -= n._totalIndexCount;
            }

            #endregion //Aggregate_Remove

            #region InitializeAggregateInfo

            internal override void InitializeAggregateInfo()
            {
                base.InitializeAggregateInfo();

                _itemOffsetCount = this.GetItemOffsetCount();
                // Example: own 3, left subtree 10 and right subtree 4 give a total of 17.
                _totalOffsetCount = _itemOffsetCount + this.LeftOffsetCount + this.RightOffsetCount;

                _itemIndexCount = this.GetItemTotalIndexCount();
                _totalIndexCount = _itemIndexCount + this.LeftIndexCount + this.RightIndexCount;
            }

            #endregion //InitializeAggregateInfo

            #endregion //Methods
        }
        #endregion //NodeEx

        #endregion //Base Class Overrides

        #region Aggregate properties
        /// <summary>
        /// Totals come from the root, so they cover the whole list.
        /// </summary>
        public int AggregateOffsetCount { get { return _root._totalOffsetCount; } }
        public int AggregateNodeCount { get { return _root._totalIndexCount; } }
        #endregion //Aggregate properties

        #region GetItemContainingAggregateIndex

        /// <summary>
        /// On a hit, aggregateIndex becomes the position within the returned item. Past the end it
        /// is reduced by the total: a total of 8 and an index of 11 give 3 and null. A negative
        /// index returns null and is left unchanged.
        /// </summary>
        public TItem GetItemContainingAggregateIndex(ref int aggregateIndex)
        {
            // negative values should always return null
            if (aggregateIndex < 0)
                return null;

            // since we are going to be doing a bottom up process let's just
            // see if we are beyond the total count of nodes and if we are then
            // we will make it relative to the count of nodes which will produce
            // some consistency when calculating the position of something that
            // isn't.
            int cnt = this.AggregateNodeCount;
            if (aggregateIndex >= cnt)
            {
                aggregateIndex = aggregateIndex - cnt;
                return null;
            }

            TNode node = GetItemContainingAggregateIndexHelper(_root, ref aggregateIndex);

            var item = null != node ? node._item : null;

            // if we couldn't find it then say so. we should have already verified the
            // value of idx is greater than or equal to zero.
            if (null == item)
                aggregateIndex = -1;

            return item;
        }

        #region GetItemContainingAggregateIndexHelper

        private TNode GetItemContainingAggregateIndexHelper(TNode n, ref int aggregateIndex)
        {
            // get the number of nodes that are before this item
            int leftCount = n.LeftIndexCount;
            // Example: with a left total of 5, own 2 and index 6, the index becomes 1 inside this
            // node.
            if (aggregateIndex < leftCount)
                return GetItemContainingAggregateIndexHelper(n._left, ref aggregateIndex);

            // decrement for any nodes up to the left child which 
            // already gets counted in the AggregateIndexCount of this node
            aggregateIndex -= leftCount;

            // see if this node contains the value
            if (aggregateIndex < n._itemIndexCount)
                return n;

            // decrement for any nodes of this item
            aggregateIndex -= n._itemIndexCount;

            // if we don't have a right child then we didn't
            // find it
            if (null == n._right)
                return null;

            // recurse to the right
            return GetItemContainingAggregateIndexHelper(n._right, ref aggregateIndex);
        }

        #endregion //GetItemContainingAggregateIndexHelper

        #endregion //GetItemContainingAggregateIndex

        #region GetItemContainingOffset

        /// <summary>
        /// Works like GetItemContainingAggregateIndex, but uses offset counts. An item with an
        /// offset count of 0 can never be returned.
        /// </summary>
        public TItem GetItemContainingOffset(ref int offset)
        {
            // negative values should always return null
            if (offset < 0)
                return null;

            // since we are going to be doing a bottom up process let's just
            // see if we are beyond the total count of offsets and if we are then
            // we will make it relative to the count of offsets which will produce
            // some consistency when calculating the position of something that
            // isn't.
            int cnt = this.AggregateOffsetCount;
            if (offset >= cnt)
            {
                offset = offset - cnt;
                return null;
            }

            TNode node = GetItemContainingOffsetPosHelper(_root, ref offset);

            var item = null != node ? node._item : null;

            // if we couldn't find it then say so. we should have already verified the
            // value of idx is greater than or equal to zero.
            if (null == item)
                offset = -1;

            return item;
        }

        private TNode GetItemContainingOffsetPosHelper(TNode n, ref int offset)
        {
            // get the number of offsets that are before this item
            int itemsBefore = n.LeftOffsetCount;
            if (offset < itemsBefore)
                return GetItemContainingOffsetPosHelper(n._left, ref offset);

            // decrement for any offsets up to the left child which 
            // already gets counted in the AggregateOffsetCount of this node
            offset -= itemsBefore;

            // see if this offset is this node
            if (offset < n._itemOffsetCount)
                return n;

            // decrement for any offsets of this item
            offset -= n._itemOffsetCount;

            // if we don't have a right child then we didn't
            // find it
            if (null == n._right)
                return null;

            // recurse to the right
            return GetItemContainingOffsetPosHelper(n._right, ref offset);
        }

        #endregion //GetItemContainingOffset
    }
}
