/*
 * Turns edits to a document's node tree into records that hold the inverse operation. An insert is
 * undone by removing at the same index, a removal by reinserting a rebuilt copy, and a property
 * change by ApplyUndo with the old value. Each record names its node by aggregate index and finds
 * the node again through the document when performed. ProcessChange hands each record to
 * ProcessChangeHelper with a RichTextDocumentChange built from the tree's state right after the
 * edit. Removed or replaced nodes are kept as NodeData trees. Nothing is recorded when the node
 * has no document or a negative aggregate index.
 */
using Infragistics.Collections;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
namespace Infragistics.Documents.RichText
{
	internal class NodesChangeManager : ChangeManagerBase
	{
		internal abstract class NodeChangeBase : ChangeManagerBase.ChangeBase
		{
			/// <summary>
			/// Aggregate index of the node whose children or property changed. GetNode turns it
			/// back into a node through GetNodeAtAggregateIndex.
			/// </summary>
			private int _nodeAggregateIndex;
			internal int NodeAggregateIndex
			{
				get
				{
					return this._nodeAggregateIndex;
				}
			}
			internal void InitializeNodeAggregateIndex(int nodeAggregateIndex)
			{
				CoreUtilities.ValidateIsNotNegative((double)nodeAggregateIndex);
				this._nodeAggregateIndex = nodeAggregateIndex;
			}
			internal NodeBase GetNode(RichTextDocument doc)
			{
				DocumentRootNode rootNode = doc.RootNode;
				return doc.GetNodeAtAggregateIndex(this._nodeAggregateIndex);
			}
			/// <summary>
			/// Returns false when no node exists at the stored index. It also returns false when
			/// PerformOverride throws, and that exception is swallowed.
			/// </summary>
			internal override bool Perform(ChangeManagerBase changeManager)
			{
				RichTextDocument doc = changeManager._doc;
				NodeBase node = this.GetNode(doc);
				if (node == null)
				{
					return false;
				}
				try
				{
					this.PerformOverride(doc, node);
					return true;
				}
				catch
				{
				}
				return false;
			}
			internal abstract void PerformOverride(RichTextDocument doc, NodeBase n);
			internal abstract RichTextDocumentChange CreateDocumentChange(RichTextDocument doc, NodeBase n);
		}
		internal class PropertyChange<TValue> : NodesChangeManager.NodeChangeBase
		{
			/// <summary>
			/// Property code; CreateDocumentChange treats 1 as the child-node collection and 3 on a
			/// TextNode as its text, and every other code as a settings change.
			/// </summary>
			internal readonly int _property;
			/// <summary>
			/// The value before the change, which PerformOverride writes back through ApplyUndo.
			/// </summary>
			internal readonly TValue _value;
			internal PropertyChange(int property, TValue oldValue)
			{
				this._property = property;
				this._value = oldValue;
			}
			internal override void PerformOverride(RichTextDocument doc, NodeBase n)
			{
				n.ApplyUndo<TValue>(this._property, this._value);
			}
			internal override RichTextDocumentChange CreateDocumentChange(RichTextDocument doc, NodeBase n)
			{
				// The whole child collection changed. The range starts at the child-nodes offset,
				// the old length comes from the stored collection and the new length from the
				// current children.
				if (1 == this._property)
				{
					NodeCollection collection = (NodeCollection)(object)this._value;
					return RichTextDocumentChange.CreateHelper(doc, RichTextDocumentChange.RichTextDocumentChangeType.NodesCollectionChanged, n.GetChildNodesDocumentOffset(), Utilities.GetOffsetCount(collection), Utilities.GetOffsetCount(n.ChildNodesIfAllocated));
				}
				// A text change reports the stored string's length as the old length, 0 when null,
				// and the node's AggregateOffsetCount as the new length.
				if (3 == this._property && n is TextNode)
				{
					string stringValue = (string)(object)this._value;
					return RichTextDocumentChange.CreateHelper(doc, RichTextDocumentChange.RichTextDocumentChangeType.NodeContentChanged, n.GetDocumentOffset(), (stringValue == null) ? 0 : stringValue.Length, n.AggregateOffsetCount);
				}
				return new RichTextDocumentChange(RichTextDocumentChange.RichTextDocumentChangeType.Settings, null);
			}
		}
		/// <summary>
		/// Records a single child insert; performing it removes the child at that index.
		/// </summary>
		internal class Nodes_Insert : NodesChangeManager.NodeChangeBase
		{
			private int _index;
			public Nodes_Insert(int index)
			{
				this._index = index;
			}
			internal override void PerformOverride(RichTextDocument doc, NodeBase n)
			{
				n.ChildNodes.RemoveAt(this._index);
			}
			internal override RichTextDocumentChange CreateDocumentChange(RichTextDocument doc, NodeBase n)
			{
				// ProcessChange calls this right after the insert, so the index still refers to
				// the newly inserted child.
				DocumentSpan documentSpan = n.ChildNodes.GetDocumentSpan(this._index, 1);
				return RichTextDocumentChange.CreateHelper(doc, RichTextDocumentChange.RichTextDocumentChangeType.NodesAdded, documentSpan.Start, 0, documentSpan.Length);
			}
		}
		internal class Nodes_InsertMulti : NodesChangeManager.NodeChangeBase
		{
			private int _index;
			private int _count;
			public Nodes_InsertMulti(int index, int count)
			{
				this._index = index;
				this._count = count;
			}
			internal override void PerformOverride(RichTextDocument doc, NodeBase n)
			{
				n.ChildNodes.RemoveRange(this._index, this._count);
			}
			internal override RichTextDocumentChange CreateDocumentChange(RichTextDocument doc, NodeBase n)
			{
				DocumentSpan documentSpan = n.ChildNodes.GetDocumentSpan(this._index, this._count);
				return RichTextDocumentChange.CreateHelper(doc, RichTextDocumentChange.RichTextDocumentChangeType.NodesAdded, documentSpan.Start, 0, documentSpan.Length);
			}
		}
		internal class Nodes_Remove : NodesChangeManager.NodeChangeBase
		{
			private int _index;
			private NodeData _removedNode;
			public Nodes_Remove(int index, NodeBase removedNode)
			{
				this._index = index;
				// Converted to a NodeData tree now. PerformOverride builds a fresh node tree from
				// it, so the removed object itself is never reinserted.
				this._removedNode = NodeUtils.ToNodeDataTree(removedNode);
			}
			internal override void PerformOverride(RichTextDocument doc, NodeBase n)
			{
				NodeBase x = NodeUtils.ToNodeTree(this._removedNode);
				n.ChildNodes.Insert(this._index, x);
			}
			internal override RichTextDocumentChange CreateDocumentChange(RichTextDocument doc, NodeBase n)
			{
				// After the removal, the change starts where the removed node was: at the child
				// now at that index, or past the last child. For example, removing the last of 3
				// children leaves index 2 equal to Count 2. The offset is then the child-nodes
				// offset plus the offset count of the 2 remaining children.
				int nodeDocumentOffset = (this._index < n.ChildNodes.Count) ? n.ChildNodes[this._index].GetDocumentOffset() : (n.GetChildNodesDocumentOffset() + Utilities.GetOffsetCount(n.ChildNodes));
				return RichTextDocumentChange.CreateHelper(doc, RichTextDocumentChange.RichTextDocumentChangeType.NodesRemoved, nodeDocumentOffset, this._removedNode.AggregateOffsetCount, 0);
			}
		}
		internal class Nodes_RemoveMulti : NodesChangeManager.NodeChangeBase
		{
			private int _index;
			private NodeData[] _removedNodes;
			public Nodes_RemoveMulti(int index, IEnumerable<NodeBase> removedNodes)
			{
				this._index = index;
				this._removedNodes = removedNodes.Select(new Func<NodeBase, NodeData>(NodeUtils.ToNodeDataTree)).ToArray<NodeData>();
			}
			internal override void PerformOverride(RichTextDocument doc, NodeBase n)
			{
				IEnumerable<NodeBase> nodeTree = from i in this._removedNodes
				select NodeUtils.ToNodeTree(i);
				n.ChildNodes.InsertRange(this._index, nodeTree);
			}
			internal override RichTextDocumentChange CreateDocumentChange(RichTextDocument doc, NodeBase n)
			{
				int nodeDocumentOffset = (this._index < n.ChildNodes.Count) ? n.ChildNodes[this._index].GetDocumentOffset() : (n.GetChildNodesDocumentOffset() + Utilities.GetOffsetCount(n.ChildNodes));
				// The old length is the sum of the removed nodes' aggregate offset counts, and the
				// new length is 0.
				int documentLength = this._removedNodes.Aggregate(0, (int c, NodeData i) => c + i.AggregateOffsetCount);
				return RichTextDocumentChange.CreateHelper(doc, RichTextDocumentChange.RichTextDocumentChangeType.NodesRemoved, nodeDocumentOffset, documentLength, 0);
			}
		}
		internal class Nodes_Replace : NodesChangeManager.NodeChangeBase
		{
			private int _index;
			private NodeData _replacedNode;
			public Nodes_Replace(int index, NodeBase replacedNode)
			{
				this._index = index;
				this._replacedNode = NodeUtils.ToNodeDataTree(replacedNode);
			}
			internal override void PerformOverride(RichTextDocument doc, NodeBase n)
			{
				// Puts a node rebuilt from the snapshot back in place of the current child.
				n.ChildNodes[this._index] = NodeUtils.ToNodeTree(this._replacedNode);
			}
			internal override RichTextDocumentChange CreateDocumentChange(RichTextDocument doc, NodeBase n)
			{
				DocumentSpan documentSpan = n.ChildNodes.GetDocumentSpan(this._index, 1);
				// Reported as a removal whose old length is the replaced node's count and whose
				// new length is the span of the node now at that index.
				return RichTextDocumentChange.CreateHelper(doc, RichTextDocumentChange.RichTextDocumentChangeType.NodesRemoved, documentSpan.Start, this._replacedNode.AggregateOffsetCount, documentSpan.Length);
			}
		}
		internal class Nodes_ReplaceMulti : NodesChangeManager.NodeChangeBase
		{
			private int _index;
			private NodeData[] _replacedNodes;
			public Nodes_ReplaceMulti(int index, IEnumerable<NodeBase> replacedNodes)
			{
				this._index = index;
				this._replacedNodes = replacedNodes.Select(new Func<NodeBase, NodeData>(NodeUtils.ToNodeDataTree)).ToArray<NodeData>();
			}
			internal override void PerformOverride(RichTextDocument doc, NodeBase n)
			{
				for (int i = 0; i < this._replacedNodes.Length; i++)
				{
					// Restores the old nodes at consecutive positions starting at _index.
					n.ChildNodes[this._index + i] = NodeUtils.ToNodeTree(this._replacedNodes[i]);
				}
			}
			internal override RichTextDocumentChange CreateDocumentChange(RichTextDocument doc, NodeBase n)
			{
				DocumentSpan documentSpan = n.ChildNodes.GetDocumentSpan(this._index, this._replacedNodes.Length);
				int documentLength = this._replacedNodes.Aggregate(0, (int c, NodeData i) => c + i.AggregateOffsetCount);
				return RichTextDocumentChange.CreateHelper(doc, RichTextDocumentChange.RichTextDocumentChangeType.NodesRemoved, documentSpan.Start, documentLength, documentSpan.Length);
			}
		}
		internal class Nodes_Reset : NodesChangeManager.NodeChangeBase
		{
			private NodeData[] _items;
			public Nodes_Reset(IEnumerable<NodeBase> oldItems)
			{
				this._items = oldItems.Select(new Func<NodeBase, NodeData>(NodeUtils.ToNodeDataTree)).ToArray<NodeData>();
			}
			internal override void PerformOverride(RichTextDocument doc, NodeBase n)
			{
				IEnumerable<NodeBase> newValue = from ii in this._items
				select NodeUtils.ToNodeTree(ii);
				// Replaces the whole child list with nodes rebuilt from the saved items.
				n.ChildNodes.ReplaceContents(newValue);
			}
			internal override RichTextDocumentChange CreateDocumentChange(RichTextDocument doc, NodeBase n)
			{
				int num = this._items.Aggregate(0, (int c, NodeData i) => c + i.AggregateOffsetCount);
				// The old length is the sum of the saved items' counts. The new length comes from
				// the current children, read through ChildNodesIfAllocated.
				return RichTextDocumentChange.CreateHelper(doc, RichTextDocumentChange.RichTextDocumentChangeType.NodesCollectionChanged, n.GetChildNodesDocumentOffset(), num, Utilities.GetOffsetCount(n.ChildNodesIfAllocated));
			}
		}
		internal NodesChangeManager(RichTextDocument doc) : base(doc)
		{
		}
		/// <summary>
		/// The document change is built here from the node's state right after the edit, before the
		/// record is passed on.
		/// </summary>
		private void ProcessChange(NodeBase node, NodesChangeManager.NodeChangeBase change)
		{
			base.ProcessChangeHelper(change, change.CreateDocumentChange(this._doc, node));
		}
		internal static NodesChangeManager GetChangeManager(NodeBase n)
		{
			RichTextDocument richTextDocument = (n == null) ? null : n.Document;
			if (richTextDocument == null)
			{
				return null;
			}
			return richTextDocument.NodesChangeManager;
		}
		internal static NodesChangeManager GetChangeManager(RichTextDocument doc)
		{
			if (doc == null)
			{
				return null;
			}
			return doc.NodesChangeManager;
		}
		/// <summary>
		/// Only Add, Remove and Replace are recorded; other actions, Reset included, fall through.
		/// OnChildCollectionReset handles Reset. A single item gets the single-node record and
		/// several items get the Multi variant.
		/// </summary>
		internal static void OnChildCollection_AddRemoveReplaceHelper(NodeBase parent, NotifyCollectionChangedEventArgs arg)
		{
			switch (arg.Action)
			{
			case NotifyCollectionChangedAction.Add:
			case NotifyCollectionChangedAction.Remove:
			case NotifyCollectionChangedAction.Replace:
			{
				NodesChangeManager changeManager = NodesChangeManager.GetChangeManager(parent);
				if (changeManager != null)
				{
					int aggregateIndex = parent.GetAggregateIndex();
					if (aggregateIndex >= 0)
					{
						switch (arg.Action)
						{
						case NotifyCollectionChangedAction.Add:
						{
							int newStartingIndex = arg.NewStartingIndex;
							IList newItems = arg.NewItems;
							if (1 == newItems.Count)
							{
								NodesChangeManager.Nodes_Insert nodes_Insert = new NodesChangeManager.Nodes_Insert(newStartingIndex);
								nodes_Insert.InitializeNodeAggregateIndex(aggregateIndex);
								changeManager.ProcessChange(parent, nodes_Insert);
							}
							else
							{
								NodesChangeManager.Nodes_InsertMulti nodes_InsertMulti = new NodesChangeManager.Nodes_InsertMulti(newStartingIndex, newItems.Count);
								nodes_InsertMulti.InitializeNodeAggregateIndex(aggregateIndex);
								changeManager.ProcessChange(parent, nodes_InsertMulti);
							}
							break;
						}
						case NotifyCollectionChangedAction.Remove:
						{
							int oldStartingIndex = arg.OldStartingIndex;
							IList oldItems = arg.OldItems;
							if (1 == oldItems.Count)
							{
								NodesChangeManager.Nodes_Remove nodes_Remove = new NodesChangeManager.Nodes_Remove(oldStartingIndex, (NodeBase)oldItems[0]);
								nodes_Remove.InitializeNodeAggregateIndex(aggregateIndex);
								changeManager.ProcessChange(parent, nodes_Remove);
							}
							else
							{
								NodesChangeManager.Nodes_RemoveMulti nodes_RemoveMulti = new NodesChangeManager.Nodes_RemoveMulti(oldStartingIndex, oldItems.Cast<NodeBase>());
								nodes_RemoveMulti.InitializeNodeAggregateIndex(aggregateIndex);
								changeManager.ProcessChange(parent, nodes_RemoveMulti);
							}
							break;
						}
						case NotifyCollectionChangedAction.Replace:
						{
							// Replace takes its position from NewStartingIndex but keeps the old
							// items so they can be restored.
							int newStartingIndex2 = arg.NewStartingIndex;
							IList oldItems2 = arg.OldItems;
							if (1 == oldItems2.Count)
							{
								NodesChangeManager.Nodes_Replace nodes_Replace = new NodesChangeManager.Nodes_Replace(newStartingIndex2, (NodeBase)oldItems2[0]);
								nodes_Replace.InitializeNodeAggregateIndex(aggregateIndex);
								changeManager.ProcessChange(parent, nodes_Replace);
							}
							else
							{
								NodesChangeManager.Nodes_ReplaceMulti nodes_ReplaceMulti = new NodesChangeManager.Nodes_ReplaceMulti(newStartingIndex2, oldItems2.Cast<NodeBase>());
								nodes_ReplaceMulti.InitializeNodeAggregateIndex(aggregateIndex);
								changeManager.ProcessChange(parent, nodes_ReplaceMulti);
							}
							break;
						}
						}
					}
				}
				break;
			}
			}
		}
		/// <summary>
		/// Reset event args carry no old items, so the caller passes them in and must call this on
		/// the document's own manager.
		/// </summary>
		internal void OnChildCollectionReset(NodeBase parent, IEnumerable<NodeBase> oldItems)
		{
			int aggregateIndex = parent.GetAggregateIndex();
			if (aggregateIndex >= 0)
			{
				NodesChangeManager.Nodes_Reset nodes_Reset = new NodesChangeManager.Nodes_Reset(oldItems);
				nodes_Reset.InitializeNodeAggregateIndex(aggregateIndex);
				this.ProcessChange(parent, nodes_Reset);
			}
		}
		internal static void OnNodePropertyChanged<TValue>(NodeBase n, int prop, TValue oldValue)
		{
			NodesChangeManager changeManager = NodesChangeManager.GetChangeManager(n);
			if (changeManager != null)
			{
				int aggregateIndex = n.GetAggregateIndex();
				if (aggregateIndex >= 0)
				{
					// An unsealed RichTextObjectBase old value is cloned, so later changes to that
					// object don't alter the recorded value. Sealed values are stored as they are.
					RichTextObjectBase richTextObjectBase = (object)oldValue as RichTextObjectBase;
					if (richTextObjectBase != null && !richTextObjectBase.IsSealed)
					{
						oldValue = (TValue)(object)richTextObjectBase.Clone();
					}
					NodesChangeManager.PropertyChange<TValue> propertyChange = new NodesChangeManager.PropertyChange<TValue>(prop, oldValue);
					propertyChange.InitializeNodeAggregateIndex(aggregateIndex);
					changeManager.ProcessChange(n, propertyChange);
				}
			}
		}
	}
}
