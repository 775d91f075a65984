/*
 * Base class for layout-node lists. It forwards every IList operation to the UnderlyingList
 * supplied by a subclass, and adds a sibling lookup plus abstract Height and GetOffsetY members.
 * Add and Insert call OnAddedToTree on the item once it is in the list. The indexer setter,
 * Remove, RemoveAt and Clear send no such notification.
 */
using Infragistics.Collections;
using System;
using System.Collections;
using System.Collections.Generic;
namespace Infragistics.Documents.RichText
{
	internal abstract class LayoutNodeCollection : IList<LayoutNodeBase>, ICollection<LayoutNodeBase>, IEnumerable<LayoutNodeBase>, IEnumerable
	{
		protected abstract IList<LayoutNodeBase> UnderlyingList
		{
			get;
		}
		/// <summary>
		/// IndexOf returns -1 for an item not in the list, and the index overload then returns
		/// null.
		/// </summary>
		internal LayoutNodeBase GetSibling(LayoutNodeBase item, bool next)
		{
			return this.GetSibling(this.IndexOf(item), next);
		}
		/// <summary>
		/// Steps one position from index and returns null outside the list. For example, index 0
		/// with next false becomes -1 and gives null. The last index with next true becomes Count
		/// and also gives null.
		/// </summary>
		internal LayoutNodeBase GetSibling(int index, bool next)
		{
			if (index < 0)
			{
				return null;
			}
			index += (next ? 1 : -1);
			if (index < 0 || index >= this.Count)
			{
				return null;
			}
			return this[index];
		}
		internal abstract Extent GetOffsetY(LayoutNodeBase layoutNode);
		internal abstract Extent Height
		{
			get;
		}
		public int IndexOf(LayoutNodeBase item)
		{
			return this.UnderlyingList.IndexOf(item);
		}
		public void Insert(int index, LayoutNodeBase item)
		{
			this.UnderlyingList.Insert(index, item);
			// Runs only after the underlying insert returns, so an insert that throws never
			// notifies the node.
			item.OnAddedToTree();
		}
		public void RemoveAt(int index)
		{
			this.UnderlyingList.RemoveAt(index);
		}
		public LayoutNodeBase this[int index]
		{
			get
			{
				return this.UnderlyingList[index];
			}
			set
			{
				this.UnderlyingList[index] = value;
			}
		}
		public void Add(LayoutNodeBase item)
		{
			this.UnderlyingList.Add(item);
			item.OnAddedToTree();
		}
		public void Clear()
		{
			this.UnderlyingList.Clear();
		}
		public bool Contains(LayoutNodeBase item)
		{
			return this.UnderlyingList.Contains(item);
		}
		public void CopyTo(LayoutNodeBase[] array, int arrayIndex)
		{
			this.UnderlyingList.CopyTo(array, arrayIndex);
		}
		public int Count
		{
			get
			{
				return this.UnderlyingList.Count;
			}
		}
		public bool IsReadOnly
		{
			get
			{
				return this.UnderlyingList.IsReadOnly;
			}
		}
		public bool Remove(LayoutNodeBase item)
		{
			return this.UnderlyingList.Remove(item);
		}
		public IEnumerator<LayoutNodeBase> GetEnumerator()
		{
			return this.UnderlyingList.GetEnumerator();
		}
		IEnumerator IEnumerable.GetEnumerator()
		{
			return this.UnderlyingList.GetEnumerator();
		}
	}
}
