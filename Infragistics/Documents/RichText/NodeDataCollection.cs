/*
 * Presents the NodeData of a sequence of nodes as a read-only list backed by a NodeDataList. The
 * only way to fill it is Initialize, which writes the inner list directly. Every mutating
 * interface member and the indexer setter go to RaiseReadOnlyException, while lookups, enumeration
 * and copying read the inner list.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace Infragistics.Documents.RichText
{
    // Allows read-only enumeration of the underlying NodeData objects in a node tree
    internal class NodeDataCollection : IList<NodeData>
    {
        #region Member Variables

        private IList<NodeData> _list;

        #endregion //Member Variables

        #region Constructor

        public NodeDataCollection()
        {
            _list = new NodeDataList();
        }
        #endregion //Constructor

        #region IList<NodeData> Members

        public NodeData this[int index]
        {
            get { return _list[index]; }
            // Writing by index is refused; the value is ignored.
            set { this.RaiseReadOnlyException(); }
        }

        #endregion //IList

        #region Properties

        #region Info

        /// <summary>
        /// The cast only works while the inner list implements INodeCollectionInfo, which the
        /// constructor's NodeDataList is expected to do.
        /// </summary>
        internal INodeCollectionInfo<NodeData> Info { get { return (INodeCollectionInfo<NodeData>)_list; } }

        #endregion // Info

        #region Count

        public int Count
        {
            get { return _list.Count; }
        }

        #endregion //Count

        #region IsReadOnly

        public bool IsReadOnly
        {
            get { return true; }
        }

        #endregion //IsReadOnly

        #endregion //Properties

        #region Methods

        #region RaiseReadOnlyException
        private void RaiseReadOnlyException()
        {
            // Every blocked mutator routes through here, so they all fail the same way.
            CoreUtilities.RaiseReadOnlyCollectionException();
        }
        #endregion //RaiseReadOnlyException

        #region Initialize

        /// <summary>
        /// Appends each node's _data in the order the nodes are enumerated. It bypasses the
        /// read-only guards by writing _list directly, and a second call appends after the existing
        /// entries.
        /// </summary>
        internal void Initialize(ICollection<NodeBase> items)
        {
            foreach (var item in items)
                _list.Add(item._data);
        }
        #endregion //Initialize

        #endregion //Methods

        #region IList<NodeData> Members

        public int IndexOf(NodeData item)
        {
            return _list.IndexOf(item);
        }

        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1045:DoNotPassTypesByReference", MessageId = "1")]
        void IList<NodeData>.Insert(int index, NodeData item)
        {
            this.RaiseReadOnlyException();
        }

        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1043:UseIntegralOrStringArgumentForIndexers")]
        void IList<NodeData>.RemoveAt(int index)
        {
            this.RaiseReadOnlyException();
        }

        #endregion //IList

        #region ICollection<NodeData> Members

        void ICollection<NodeData>.Add(NodeData item)
        {
            this.RaiseReadOnlyException();
        }

        void ICollection<NodeData>.Clear()
        {
            this.RaiseReadOnlyException();
        }

        public bool Contains(NodeData item)
        {
            return _list.Contains(item);
        }

        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1062:ValidateArgumentsOfPublicMethods")]
        public void CopyTo(NodeData[] array, int arrayIndex)
        {
            // Copies through this collection's enumerator rather than the inner list's own CopyTo.
            CoreUtilities.CopyTo<NodeData>(this, array, arrayIndex);
        }

        bool ICollection<NodeData>.Remove(NodeData item)
        {
            this.RaiseReadOnlyException();
            // This return is reached only if the helper returns without throwing.
            return false;
        }

        #endregion //ICollection<NodeData>

        #region IEnumerable<NodeData> Members

        public IEnumerator<NodeData> GetEnumerator()
        {
            return _list.GetEnumerator();
        }

        #endregion //IEnumerable<NodeData>

        #region IEnumerable Members

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return this.GetEnumerator();
        }
        #endregion //IEnumerable Members
    }
}
