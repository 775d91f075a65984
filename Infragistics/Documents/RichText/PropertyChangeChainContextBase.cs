/*
 * Records a property change on a rich text object along with the path from that object up through
 * its owners, so an undo unit can be built for an owner higher in the tree. A chain starts with a
 * leaf context, which the public constructor builds with the old value. Each call to
 * CreateOwnerContextChain wraps the current context in a new one whose owner holds the previous
 * owner, either through a property or as a list item. Every link shares the leaf's old value and
 * leaf reference, and ChainLength counts the links. A thread-static cache maps each owner and
 * child type pair to the owner props whose declared type can hold the child.
 */
using Infragistics.Undo;
using System.Linq;

namespace Infragistics.Documents.RichText
{
    internal abstract class PropertyChangeChainContextBase
    {
        /// <summary>
        /// Points from an owner context one step toward the changed object; it is null on the leaf,
        /// whose constructor never sets a child.
        /// </summary>
        internal abstract PropertyChangeChainContextBase Next { get; }

        internal abstract System.Action<PropertyChangeChainContextBase> CompletionCallback { get; set; }

        internal abstract PropertyChangeChainContextBase Leaf { get; }

        internal abstract RichTextObjectBase Owner { get; }

        internal abstract UndoUnit CreateUndoUnit(RichTextDocument document);

        internal abstract PropertyChangeChainContextBase CreateOwnerContextChain(RichTextObjectBase owner);

        internal abstract object GetOldValue();
    }


    internal class PropertyChangeChainContext<T> : PropertyChangeChainContextBase
    {
        /// <summary>
        /// Key order matters: (owner type, child type). Because the hash is an XOR, (A,B) and (B,A)
        /// get the same hash but compare unequal, and (A,A) hashes to 0.
        /// </summary>
        internal struct TypeTypeKey : System.IEquatable<TypeTypeKey>
        {
            private System.Type _type1;
            private System.Type _type2;

            internal TypeTypeKey(System.Type type1, System.Type type2)
            {
                _type1 = type1;
                _type2 = type2;
            }

            #region Base class overrides
            public override bool Equals(object obj)
            {
                return (obj is TypeTypeKey) && (this == (TypeTypeKey)obj);
            }
            public override int GetHashCode()
            {
                return _type1.GetHashCode() ^ _type2.GetHashCode();
            }

            public override string ToString()
            {
                return string.Format("Type 1: '{0}',  Type 2: {1}", _type1.Name, _type2.Name);
            }
            #endregion 

            #region Operators
            public static bool operator ==(TypeTypeKey key1, TypeTypeKey key2)
            {
                return key1._type1 == key2._type1 && key1._type2 == key2._type2;
            }

            public static bool operator !=(TypeTypeKey key1, TypeTypeKey key2)
            {
                return !(key1 == key2);
            }
            #endregion // Operators
            #region IEquatable members

            public bool Equals(TypeTypeKey other)
            {
                return this == other;
            }
            #endregion //IEquatable members
        }

        /// <summary>
        /// Pairs a type with a property name; names compare with the string == operator, which is
        /// ordinal and case-sensitive.
        /// </summary>
        internal struct TypeStringKey : System.IEquatable<TypeStringKey>
        {
            private System.Type _type;
            private string _propertyName;

            internal TypeStringKey(System.Type type, string propertyName)
            {
                _type = type;
                _propertyName = propertyName;
            }

            #region Base class overrides
            public override bool Equals(object obj)
            {
                return (obj is TypeStringKey) && (this == (TypeStringKey)obj);
            }
            public override int GetHashCode()
            {
                return _type.GetHashCode() ^ _propertyName.GetHashCode();
            }

            public override string ToString()
            {
                return string.Format("Property: '{0}', of type: {1}", _propertyName, _type.Name);
            }
            #endregion 

            #region Operators
            public static bool operator ==(TypeStringKey key1, TypeStringKey key2)
            {
                return key1._type == key2._type && key1._propertyName == key2._propertyName;
            }

            public static bool operator !=(TypeStringKey key1, TypeStringKey key2)
            {
                return !(key1 == key2);
            }
            #endregion // Operators
            #region IEquatable members

            public bool Equals(TypeStringKey other)
            {
                return this == other;
            }
            #endregion //IEquatable members
        }

        /// <summary>
        /// Each thread has its own map, so lookups and additions on one thread never touch another
        /// thread's entries.
        /// </summary>
        [System.ThreadStatic]
        private static System.Collections.Generic.Dictionary<TypeTypeKey, System.Collections.Generic.List<StoragePropsInfo.PropInfo>> _CompatiblePropMap;

        private T _oldValue;

        private RichTextObjectBase _owner;
        private StoragePropsInfo.PropInfo _ownerProp;
        /// <summary>
        /// Set when the owner holds the child as a list item rather than through a property; in
        /// that case _ownerProp is null.
        /// </summary>
        private int? _ownerIndex;

        private PropertyChangeChainContext<T> _child;
        /// <summary>
        /// Refers to itself on the leaf and is copied from the child in each wrapper, so every link
        /// in a chain reaches the same leaf.
        /// </summary>
        private PropertyChangeChainContext<T> _leafChild;
        private System.Action<PropertyChangeChainContextBase> _onCompletionCallback;
        private int _chainLength;

        // Ctor
        internal PropertyChangeChainContext(T oldValue, RichTextObjectBase owner, StoragePropsInfo.PropInfo propertyInfo, int? index = null)
        {
            _oldValue = oldValue;
            _owner = owner;
            _ownerProp = propertyInfo;
            _ownerIndex = index;
            _leafChild = this;
            _chainLength = 1;
        }

        // Ctor
        private PropertyChangeChainContext(PropertyChangeChainContext<T> childContext, RichTextObjectBase owner, StoragePropsInfo.PropInfo propertyInfo, int? index)
        {
            _child = childContext;
            _owner = owner;
            _ownerProp = propertyInfo;
            _ownerIndex = index;
            // Taken from the leaf, so GetOldValue returns the originally recorded value no matter
            // which link it is called on.
            _oldValue = _child._leafChild._oldValue;
            _leafChild = _child._leafChild;

            // Example: the leaf has length 1, its first wrapper 2, and a wrapper around that 3.
            _chainLength = _child._chainLength + 1;
        }
        internal int ChainLength
        {
            get { return _chainLength; }
        }

        internal T OldValue
        {
            get { return _oldValue; }
        }

        internal override RichTextObjectBase Owner
        {
            get { return _owner; }
        }

        internal StoragePropsInfo.PropInfo OwnerProp
        {
            get { return _ownerProp; }
        }

        internal int? OwnerIndex
        {
            get { return _ownerIndex; }
        }

        internal PropertyChangeChainContext<T> ChildContext
        {
            get { return _child; }
        }

        internal PropertyChangeChainContext<T> LeafChildContext
        {
            get { return _leafChild; }
        }

        internal override PropertyChangeChainContextBase Leaf
        {
            get { return _leafChild; }
        }

        internal override PropertyChangeChainContextBase Next
        {
            get { return _child; }
        }

        internal override System.Action<PropertyChangeChainContextBase> CompletionCallback
        {
            get { return _onCompletionCallback; }
            set
            {
                _onCompletionCallback = value;
            }
        }

        /// <summary>
        /// Returns a new outer context for the given owner without changing this one, or null when
        /// the owner holds _owner neither through a matching property nor as a list item.
        /// </summary>
        internal override PropertyChangeChainContextBase CreateOwnerContextChain(RichTextObjectBase owner)
        {
            #region Build Relational PropInfo Path
            object child = _owner;
            System.Type childType = child.GetType();
            System.Type ownerType = owner.GetType();
            TypeTypeKey ownerChildTypeKey = new TypeTypeKey(ownerType, childType);

            // Created lazily because a [ThreadStatic] field is null on every thread until that
            // thread assigns it.
            if (_CompatiblePropMap == null)
            {
                _CompatiblePropMap = new System.Collections.Generic.Dictionary<TypeTypeKey, System.Collections.Generic.List<StoragePropsInfo.PropInfo>>();
            }

            System.Collections.Generic.List<StoragePropsInfo.PropInfo> propList;
            if (!_CompatiblePropMap.TryGetValue(ownerChildTypeKey, out propList))
            {
                RichTextObjectBase.StorageProps.Info ownerProps = owner.PropsInfo;
                // Keeps every owner prop whose declared type can take the child's runtime type.
                // The cache stores these candidates, not the prop that holds the child, because
                // that depends on the instance and is resolved below.
                var matchingPropIndicies = ownerProps.GetMatchingProps(i => i._type.IsAssignableFrom(childType));

                propList = matchingPropIndicies.Select(propIndex => ownerProps.Props[propIndex]).ToList();
                _CompatiblePropMap.Add(ownerChildTypeKey, propList);
            }

            StoragePropsInfo.PropInfo ownerchildProp = null;
            var propCount = propList.Count;
            for (int i = 0; i < propCount; i++)
            {
                var prop = propList[i];
                // Compares by reference, so a prop holding an equal but distinct object does not
                // match; the first match in list order wins.
                object value = prop.GetValue(owner, owner.PropsInfo._defaultStorage);
                if (value == child)
                {
                    ownerchildProp = prop;
                    break;
                }
            }

            int? index = null;
            if (null == ownerchildProp)
            {
                // The child may be an item of the owner when the owner is a list.
                var list = owner as IListInternal;

                // IListInternal is tried before IList, so an owner implementing both is searched
                // through IListInternal.
                if (list != null)
                {
                    index = list.IndexOf(child);
                }
                else
                {
                    var oList = owner as System.Collections.IList;
                    if (oList != null)
                    {
                        index = oList.IndexOf(child);
                    }
                }
                // The index stays null when the owner is neither kind of list, and is negative
                // when the child is not found; either way there is no link to build.
                if (!index.HasValue || index < 0)
                {
                    return null;
                }
            }
            #endregion // Build Relational PropInfo Path

            return new PropertyChangeChainContext<T>(this, owner, ownerchildProp, index);
        }

        /// <summary>
        /// Picks the undo unit from the kind of this context's owner, testing nodes, then styles,
        /// then lists; any other owner yields null.
        /// </summary>
        internal override UndoUnit CreateUndoUnit(RichTextDocument document)
        {
            if (this._owner is NodeBase)
            {
                return new NodeSubObjectChangedUndoUnit<T>(document, this);
            }
            else if (this._owner is RichTextStyleBase)
            {
                return new StyleSubObjectChangedUndoUnit<T>(document, this);
            }
            else if (this._owner is RichTextList)
            {
                return new ListSubObjectChangedUndoUnit<T>(document, this);
            }
            return null;
        }

        /// <summary>
        /// Boxes the typed old value so callers holding only the base type can read it.
        /// </summary>
        internal override object GetOldValue()
        {
            return _oldValue;
        }
    }
}
