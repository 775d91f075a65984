// Property store of the rich-text objects: each property is described by a PropInfo whose getter
// and setter reach the object's own field. Written from the callers in this folder.
using System;
using System.Collections.Generic;
using System.Linq;

namespace Infragistics.Documents.RichText
{
    internal interface IFieldValueAccessor
    {
        object GetValue(object item);
        void SetValue(object item, object value);
    }

    internal interface IRichTextPropInfo
    {
        StoragePropsInfo.CopyMethod CopyMethod { get; }
        object DefaultValue { get; }
        bool HasDefaultValue(RichTextObjectBase item);
        bool AreValuesEqual(RichTextObjectBase x, RichTextObjectBase y);
        int GetValueHashCode(RichTextObjectBase item);
        void SetResolvedDefault(RichTextObjectBase item);
        void CopyValueWithNotifications(RichTextObjectBase source, RichTextObjectBase dest);
        void SetValueWithNotifications(RichTextObjectBase item, object value);
    }

    internal interface IPropertyStorage<TItem, TKey>
    {
        T GetValue<T>(TItem item, TKey key);
        void SetValue<T>(TItem item, TKey key, T value);
        void SetValueWithNotifications<T>(TItem item, TKey key, T value);
    }

    /// <summary>The properties of one type of object, keyed by index.</summary>
    internal abstract class StoragePropsInfo
    {
        internal enum CopyMethod
        {
            None,
            CopyValue,
            CopyClone,
        }

        internal abstract class PropInfo
        {
            internal readonly Type _ownerType;
            internal readonly int _key;
            internal readonly string _name;
            internal readonly Type _type;
            internal readonly CopyMethod _copyMethod;
            internal object _defaultValue;

            protected PropInfo(Type ownerType, int key, string name, Type type, CopyMethod copyMethod)
            {
                _ownerType = ownerType;
                _key = key;
                _name = name;
                _type = type;
                _copyMethod = copyMethod;
            }

            internal abstract object GetValue(object item);
            internal abstract void SetValue(object item, object value);
            internal abstract bool IsDefaultValue(object item);

            /// <summary>
            /// The storage argument is not consulted, because values live in the object's own field
            /// and are reached through the getter.
            /// </summary>
            internal object GetValue(object item, object storage)
            {
                return this.GetValue(item);
            }

            internal T GetValue<T>(object item, object storage)
            {
                // A direct cast: a null value throws for a non-nullable value type T.
                // Storage.GetValue instead maps null to default.
                return (T)this.GetValue(item);
            }

            internal bool IsDefaultValue(object item, object storage)
            {
                return this.IsDefaultValue(item);
            }

            internal void CopyValue(object source, object sourceStorage, object dest, object destStorage)
            {
                // A plain copy of the value: reference values end up shared between source and
                // destination.
                this.SetValue(dest, this.GetValue(source));
            }

            public override string ToString()
            {
                return _name;
            }
        }

        internal IMap<int, PropInfo> Props;
        internal int _propertyCount;

        protected StoragePropsInfo()
        {
            var map = new DictionaryMap<int, PropInfo>();
            // Initialize is virtual and runs inside this constructor, before any derived
            // constructor body, so overrides must not rely on fields that a derived constructor
            // sets.
            this.Initialize(map);
            this.Props = map;
            // The count is the largest key plus one, not the number of entries. For example, keys
            // 0 and 1 give 2, and a gap in the keys still counts.
            _propertyCount = map.Any() ? map.Max() + 1 : 0;
        }

        protected virtual void Initialize(IMap<int, PropInfo> map)
        {
        }

        internal static void FillMap(PropInfo[] props, IMap<int, PropInfo> map)
        {
            // A later property with the same key overwrites an earlier one.
            foreach (var p in props)
                map[p._key] = p;
        }

        internal IEnumerable<int> GetMatchingProps(Func<PropInfo, bool> match)
        {
            // The keys come back in ascending order, keeping only the properties the predicate
            // accepts.
            return this.Props.OrderBy(i => i).Where(i => match(this.Props[i]));
        }

        internal PropInfo GetPropInfoFromName(string name)
        {
            // Names match exactly and case-sensitively; the first match is returned, or null.
            foreach (int i in this.Props)
            {
                if (this.Props[i]._name == name)
                    return this.Props[i];
            }

            return null;
        }

        protected virtual bool CopyCloneOverride(PropInfo propInfo, object sourceVal, ref object destVal)
        {
            // The base version hands back the same reference; a derived info can override this to
            // produce a copy.
            destVal = sourceVal;
            return true;
        }

        /// <summary>Copies every copyable property of source into dest.</summary>
        internal void CopyValues(object source, object sourceStorage, object dest, object destStorage, object unused1, object unused2)
        {
            // ToArray takes the keys first, so the map is not enumerated while setters run on
            // dest.
            foreach (int i in this.Props.OrderBy(k => k).ToArray())
            {
                var p = this.Props[i];
                object value = p.GetValue(source);

                if (p._copyMethod == CopyMethod.None)
                    continue;

                // Only CopyClone values that are not null go through CopyCloneOverride; a null is
                // written as null, which the typed setter turns into default.
                if (p._copyMethod == CopyMethod.CopyClone && value != null)
                {
                    object clone = null;
                    this.CopyCloneOverride(p, value, ref clone);
                    value = clone;
                }

                p.SetValue(dest, value);
            }
        }
    }

    /// <summary>Property infos for the objects of type T, with typed getters and setters.</summary>
    internal abstract class RichTextStorageProps<T> : StoragePropsInfo
        where T : class
    {
        internal readonly Storage _defaultStorage;
        internal readonly Func<T, Storage> _storageRetriever;
        internal ulong _resolverPropertyKeyBits;

        protected RichTextStorageProps()
        {
            // The base constructor has already run Initialize, so Props is complete here.
            _defaultStorage = new Storage(this);
            // Every item shares the one default storage, whatever the item is.
            _storageRetriever = i => _defaultStorage;

            foreach (int i in this.Props)
            {
                // Only keys below 64 fit in the ulong mask. For example, keys 0 and 1, both
                // copyable, set the bits to 3; keys of 64 or more are left out.
                if (i < 64 && this.Props[i]._copyMethod != CopyMethod.None)
                    _resolverPropertyKeyBits |= ((ulong)1) << i;
            }
        }

        /// <summary>Reads and writes property values through their PropInfo.</summary>
        internal class Storage : IPropertyStorage<T, int>
        {
            private readonly RichTextStorageProps<T> _owner;

            internal Storage(RichTextStorageProps<T> owner)
            {
                _owner = owner;
            }

            public TValue GetValue<TValue>(T item, int key)
            {
                object value = _owner.Props[key].GetValue(item);
                // Null is mapped to default(TValue), so a missing value type reads as its zero
                // value instead of throwing on unboxing.
                return value == null ? default(TValue) : (TValue)value;
            }

            public void SetValue<TValue>(T item, int key, TValue value)
            {
                _owner.Props[key].SetValue(item, value);
            }

            public void SetValueWithNotifications<TValue>(T item, int key, TValue value)
            {
                // Writes through the property's setter, the same path as SetValue.
                _owner.Props[key].SetValue(item, value);
            }
        }

        internal class RichTextTypedPropInfo<TValue> : PropInfo, IRichTextPropInfo, IFieldValueAccessor
        {
            private readonly Func<T, TValue> _getter;
            private readonly Func<T, TValue, bool> _setter;
            /// <summary>
            /// The value SetResolvedDefault writes. It is kept apart from _typedDefaultValue, which
            /// IsDefaultValue compares against.
            /// </summary>
            private readonly TValue _resolutionDefault;
            private readonly TValue _typedDefaultValue;

            internal RichTextTypedPropInfo(Type ownerType, int key, string name, Func<T, Storage> storageRetriever,
                Func<T, TValue> getter, Func<T, TValue, bool> setter, TValue resolutionDefault, object unused,
                CopyMethod copyMethod, TValue defaultValue)
                : base(ownerType, key, name, typeof(TValue), copyMethod)
            {
                _getter = getter;
                _setter = setter;
                _resolutionDefault = resolutionDefault;
                _typedDefaultValue = defaultValue;
                _defaultValue = defaultValue;
            }

            CopyMethod IRichTextPropInfo.CopyMethod { get { return _copyMethod; } }

            public object DefaultValue { get { return _typedDefaultValue; } }

            /// <summary>True when the item holds the property's default value.</summary>
            public bool HasDefaultValue(RichTextObjectBase item) { return this.IsDefaultValue(item); }

            internal override object GetValue(object item)
            {
                return _getter((T)item);
            }

            internal override void SetValue(object item, object value)
            {
                // Null is turned into default(TValue), so clearing a value-type property stores
                // its zero value.
                _setter((T)item, value == null ? default(TValue) : (TValue)value);
            }

            internal override bool IsDefaultValue(object item)
            {
                return EqualityComparer<TValue>.Default.Equals(_getter((T)item), _typedDefaultValue);
            }

            public bool AreValuesEqual(RichTextObjectBase x, RichTextObjectBase y)
            {
                // When either side is a RichTextObjectBase, both are compared through
                // AreObjectsEqual; all other values use the default equality comparer.
                TValue a = _getter(x as T), b = _getter(y as T);
                var ra = a as RichTextObjectBase;
                if (ra != null || b is RichTextObjectBase)
                    return RichTextObjectBase.StorageProps.Info.AreObjectsEqual(ra, b as RichTextObjectBase);
                return EqualityComparer<TValue>.Default.Equals(a, b);
            }

            public int GetValueHashCode(RichTextObjectBase item)
            {
                // This follows the same split as AreValuesEqual, so that the hash code and the
                // equality test stay paired.
                TValue v = _getter(item as T);
                var r = v as RichTextObjectBase;
                if (r != null)
                    return RichTextObjectBase.StorageProps.Info.GetObjectHashCode(r);
                return v == null ? 0 : v.GetHashCode();
            }

            public void SetResolvedDefault(RichTextObjectBase item)
            {
                _setter(item as T, _resolutionDefault);
            }

            public void CopyValueWithNotifications(RichTextObjectBase source, RichTextObjectBase dest)
            {
                // The source's value is handed to the destination's setter as is, without the
                // clone step of CopyValues.
                _setter(dest as T, _getter(source as T));
            }

            public void SetValueWithNotifications(RichTextObjectBase item, object value)
            {
                this.SetValue(item, value);
            }

            object IFieldValueAccessor.GetValue(object item)
            {
                return this.GetValue(item);
            }

            void IFieldValueAccessor.SetValue(object item, object value)
            {
                this.SetValue(item, value);
            }
        }
    }
}
