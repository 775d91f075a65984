using System;
using System.Collections;
using System.Collections.Generic;

namespace Infragistics.Documents.RichText
{
    /// <summary>
    /// A list of <see cref="NodeAttribute"/> objects associated with a <see cref="NodeBase"/>.
    /// </summary>
    public class NodeAttributeCollection : RichTextObjectBase, ICollection<NodeAttribute>
    {
        #region Constructor

        /// <summary>
        /// Instantiates a new instance of the <see cref="NodeAttributeCollection"/> class.
        /// </summary>
        public NodeAttributeCollection()
        {
        }

        #endregion //Constructor

        #region ICollection<NodeAttribute> Members

        /// <summary>
        /// Adds an attribute to the list.
        /// </summary>
        /// <param name="item">The object to add to the collection</param>
        public void Add(NodeAttribute item)
        {
            // Items are kept sorted by Name using the comparer on _list, so enumeration follows
            // name order, not insertion order.
            _list.Add(item);
        }

        /// <summary>
        /// Clears all attributes from the list.
        /// </summary>
        public void Clear()
        {
            // Changes to this collection raise no property change, and the storage info below
            // registers no properties, so nothing here feeds undo.
            _list.Clear();
        }

        /// <summary>
        /// Determines whether the list contains a specific attribute.
        /// </summary>
        public bool Contains(NodeAttribute item)
        {
            return _list.Contains(item);
        }
        /// <summary>
        /// Copies the elements of the <see cref="T:System.Collections.Generic.ICollection`1"/> to an <see cref="T:System.Array"/>, starting at a particular <see cref="T:System.Array"/> index.            
        /// </summary>
        /// <param name="array">
        /// The one-dimensional <see cref="T:System.Array"/> that is the destination of the elements copied from <see cref="T:System.Collections.Generic.ICollection`1"/>. The <see cref="T:System.Array"/> must have zero-based indexing.
        ///             </param>
        /// <param name="arrayIndex">
        /// The zero-based index in <paramref name="array"/> at which copying begins.            
        /// </param>
        public void CopyTo(NodeAttribute[] array, int arrayIndex)
        {
            _list.CopyTo(array, arrayIndex);
        }

        /// <summary>
        /// Gets the number of elements contained in the collection.
        /// </summary>
        public int Count
        {
            get { return _list.Count; }
        }

        /// <summary>
        /// Gets a value indicating whether the collection is read only.
        /// </summary>
        public bool IsReadOnly
        {
            // Read-only state follows IsSealed on the base object.
            get { return IsSealed; }
        }

        /// <summary>
        /// Removes the attribute from the list
        /// </summary>
        public bool Remove(NodeAttribute item)
        {
            return _list.Remove(item);
        }
        #endregion //ICollection<NodeAttribute> Members

        #region IEnumerable<NodeAttribute> Members
        /// <summary>
        /// Returns an enumerator that iterates through the collection.
        /// </summary>
        public IEnumerator<NodeAttribute> GetEnumerator()
        {
            return _list.GetEnumerator();
        }

        #endregion //IEnumerable<NodeAttribute> Members

        #region IEnumerable Members
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return this.GetEnumerator();
        }
        #endregion //IEnumerable Members

        #region NonPublic Members

        internal override RichTextObjectBase.StorageProps.Info PropsInfo
        {
            get { return StorageProps.Info.Instance; }
        }

        // attribute names are compared case insensitively
        private SortedTreeList<string, NodeAttribute> _list = new SortedTreeList<string, NodeAttribute>(StringComparer.InvariantCultureIgnoreCase, n => n.Name);

        #endregion //NonPublic Members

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
                    return new NodeAttributeCollection();
                }

                internal override PropertyResolverBase CreateResolver(object target)
                {
                    return null;
                }

                protected override void Initialize(IMap<int, StoragePropsInfo.PropInfo> map)
                {
                    base.Initialize(map);

                    // No storage properties are registered, so copying and undo track nothing for
                    // this collection beyond the base properties.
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
