/*
 * Keeps layout nodes in a tree list that aggregates node heights. This lets the collection report
 * its total height, a node's vertical offset, and the node found at a given vertical offset
 * without adding up every node. The base class sends all list operations through UnderlyingList to
 * that same tree list. Each node knows its own tree node through ParentTreeNode. Enumeration can
 * start from that tree node, and a height change invalidates the cached aggregate at that node.
 */
using Infragistics.Collections;
using System.Collections;
using System.Collections.Generic;
namespace Infragistics.Documents.RichText
{
	internal class AggregatingLayoutNodeCollection : LayoutNodeCollection, IHeightAggregatingCollection<LayoutNodeBase>, IEnumerable<LayoutNodeBase>, IEnumerable
	{
		private AggregatingLayoutNodeTreeList _treeList;
		internal override Extent Height
		{
			get
			{
				return this._treeList.Height;
			}
		}
		protected override IList<LayoutNodeBase> UnderlyingList
		{
			get
			{
				return this._treeList;
			}
		}
		internal AggregatingLayoutNodeCollection()
		{
			this._treeList = new AggregatingLayoutNodeTreeList();
		}
		internal override Extent GetOffsetY(LayoutNodeBase layoutNode)
		{
			return this._treeList.GetOffsetY(layoutNode);
		}
		internal LayoutNodeBase GetLayoutNodeContainingOffsetY(Extent offsetY)
		{
			return this._treeList.GetNodeContainingOffsetY(offsetY);
		}
		internal IEnumerable<LayoutNodeBase> GetLayoutNodes(LayoutNodeBase startNode)
		{
			// A null start node passes a null tree node to GetItems.
			AggregatingLayoutNodeTreeList.NodeEx startTreeNode = startNode == null ? null : startNode.ParentTreeNode;
			return this._treeList.GetItems(startTreeNode);
		}
		/// <summary>
		/// Returns true only when the node sits in the tree and its cached _itemHeight differs from
		/// its current HeightToAggregate. A node with no tree node, or with an unchanged height,
		/// returns false and leaves the aggregates untouched.
		/// </summary>
		internal bool InvalidateAggregateInfo(LayoutNodeBase layoutNode)
		{
			AggregatingLayoutNodeTreeList.NodeEx parentTreeNode = layoutNode.ParentTreeNode;
			if (parentTreeNode != null)
			{
				if (parentTreeNode._itemHeight != layoutNode.HeightToAggregate)
				{
					this._treeList.InvalidateAggregateInfo(parentTreeNode);
					return true;
				}
			}
			return false;
		}
		internal void InvalidateAggregateInfoOnAllNodes()
		{
			this._treeList.InvalidateAggregateInfoOnAllNodes();
		}
		LayoutNodeBase IHeightAggregatingCollection<LayoutNodeBase>.GetItemContainingOffsetY(Extent offsetY)
		{
			return this.GetLayoutNodeContainingOffsetY(offsetY);
		}
		IEnumerable<LayoutNodeBase> IHeightAggregatingCollection<LayoutNodeBase>.GetItems(LayoutNodeBase startItem)
		{
			return this.GetLayoutNodes(startItem);
		}
	}
}
