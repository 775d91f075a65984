// Stand-in for the Infragistics collections library (weak collections and notifying lists),
// written from the callers in this program; only the members they use.
// The weak collections hold their items through WeakReference, so a collected item drops out.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Linq;

namespace Infragistics.Collections
{
    /// <summary>A dictionary whose keys and/or values may be held weakly.</summary>
    public class WeakDictionary<TKey, TValue> : IEnumerable<KeyValuePair<TKey, TValue>>
    {
        private readonly bool _weakKeys, _weakValues;
        private readonly Dictionary<object, object> _items;
        private readonly IEqualityComparer<TKey> _comparer;

        public WeakDictionary(bool manageKeysAsWeakReferences, bool manageValuesAsWeakReferences, IEqualityComparer<TKey> comparer = null)
        {
            _weakKeys = manageKeysAsWeakReferences;
            _weakValues = manageValuesAsWeakReferences;
            _comparer = comparer ?? EqualityComparer<TKey>.Default;
            _items = new Dictionary<object, object>(new KeyComparer(this));
        }

        private sealed class WeakKey : WeakReference
        {
            public readonly int Hash;
            public WeakKey(object target, int hash) : base(target) { Hash = hash; }
        }

        private sealed class KeyComparer : IEqualityComparer<object>
        {
            private readonly WeakDictionary<TKey, TValue> _owner;
            public KeyComparer(WeakDictionary<TKey, TValue> owner) { _owner = owner; }

            private static object Unwrap(object o, out bool alive)
            {
                WeakKey wk = o as WeakKey;
                alive = true;
                if (wk == null)
                    return o;
                object t = wk.Target;
                alive = t != null;
                return t;
            }

            public new bool Equals(object x, object y)
            {
                if (ReferenceEquals(x, y))
                    return true;
                bool ax, ay;
                object tx = Unwrap(x, out ax), ty = Unwrap(y, out ay);
                if (!ax || !ay)
                    return false;
                return _owner._comparer.Equals((TKey)tx, (TKey)ty);
            }

            public int GetHashCode(object o)
            {
                WeakKey wk = o as WeakKey;
                return wk != null ? wk.Hash : _owner._comparer.GetHashCode((TKey)o);
            }
        }

        /// <summary>
        /// Only reference-type keys get a WeakKey; null and value-type keys are stored as they are
        /// even with weak keys. The WeakKey keeps the hash taken at insertion, so the entry stays
        /// in its bucket and Compact can still remove it after the key is collected.
        /// </summary>
        private object WrapKey(TKey key)
        {
            return _weakKeys && key != null && !typeof(TKey).IsValueType ? (object)new WeakKey(key, _comparer.GetHashCode(key)) : key;
        }

        private object WrapValue(TValue value)
        {
            return _weakValues && value != null && !typeof(TValue).IsValueType ? (object)new WeakReference(value) : value;
        }

        private static bool UnwrapValue(object stored, out TValue value)
        {
            WeakReference wr = stored as WeakReference;
            object v = wr != null ? wr.Target : stored;
            if (wr != null && v == null)
            {
                value = default(TValue);
                return false;
            }
            value = (TValue)v;
            return true;
        }

        public TValue this[TKey key]
        {
            get
            {
                TValue v;
                if (!this.TryGetValue(key, out v))
                    throw new KeyNotFoundException();
                return v;
            }
            set
            {
                _items.Remove(key);
                _items[this.WrapKey(key)] = this.WrapValue(value);
            }
        }

        /// <summary>
        /// Count includes entries whose key or value has been collected, until Compact drops them.
        /// </summary>
        public int Count { get { return _items.Count; } }

        public void Add(TKey key, TValue value)
        {
            _items.Add(this.WrapKey(key), this.WrapValue(value));
        }

        public bool TryGetValue(TKey key, out TValue value)
        {
            object stored;
            if (_items.TryGetValue(key, out stored))
                return UnwrapValue(stored, out value);
            value = default(TValue);
            return false;
        }

        public bool ContainsKey(TKey key)
        {
            TValue v;
            return this.TryGetValue(key, out v);
        }

        public bool Remove(TKey key)
        {
            return _items.Remove(key);
        }

        /// <summary>Drops the entries whose key or value has been collected. The storage keeps its
        /// capacity whatever trimExcess says (a .NET Framework dictionary cannot shrink).</summary>
        public void Compact(bool trimExcess = false)
        {
            foreach (var pair in _items.ToList())
            {
                WeakReference k = pair.Key as WeakReference;
                WeakReference v = pair.Value as WeakReference;
                if ((k != null && !k.IsAlive) || (v != null && !v.IsAlive))
                    _items.Remove(pair.Key);
            }
        }

        public IEnumerator<KeyValuePair<TKey, TValue>> GetEnumerator()
        {
            foreach (var pair in _items.ToList())
            {
                WeakReference k = pair.Key as WeakReference;
                object key = k != null ? k.Target : pair.Key;
                TValue value;
                if ((k == null || key != null) && UnwrapValue(pair.Value, out value))
                    yield return new KeyValuePair<TKey, TValue>((TKey)key, value);
            }
        }

        IEnumerator IEnumerable.GetEnumerator() { return this.GetEnumerator(); }
    }

    /// <summary>A list that holds its items weakly.</summary>
    public class WeakList<T> : IEnumerable<T> where T : class
    {
        private readonly List<WeakReference> _items = new List<WeakReference>();

        /// <summary>The number of slots, collected ones included until <see cref="Compact"/>.</summary>
        public int Count { get { return _items.Count; } }

        /// <summary>The item in a slot, or null where it has been collected.</summary>
        public T this[int index] { get { return _items[index].Target as T; } }

        public void Add(T item) { _items.Add(new WeakReference(item)); }

        public void AddRange(IEnumerable<T> items)
        {
            foreach (T item in items)
                this.Add(item);
        }

        /// <summary>
        /// Items are matched by reference, not by Equals; a null item matches the first collected
        /// slot.
        /// </summary>
        public bool Contains(T item) { return _items.Any(w => ReferenceEquals(w.Target, item)); }

        public bool Remove(T item)
        {
            int i = _items.FindIndex(w => ReferenceEquals(w.Target, item));
            if (i < 0)
                return false;
            _items.RemoveAt(i);
            return true;
        }

        public void Compact() { _items.RemoveAll(w => !w.IsAlive); }

        public IEnumerator<T> GetEnumerator()
        {
            foreach (WeakReference w in _items.ToArray())
            {
                T t = w.Target as T;
                if (t != null)
                    yield return t;
            }
        }

        IEnumerator IEnumerable.GetEnumerator() { return this.GetEnumerator(); }
    }

    /// <summary>A set that holds its items weakly.</summary>
    public class WeakSet<T> : IEnumerable<T> where T : class
    {
        private readonly WeakList<T> _list = new WeakList<T>();

        public int Count { get { return _list.Count; } }

        public bool Add(T item)
        {
            if (_list.Contains(item))
                return false;
            _list.Add(item);
            return true;
        }

        public bool Remove(T item) { return _list.Remove(item); }

        public void UnionWith(IEnumerable<T> items)
        {
            foreach (T item in items)
                this.Add(item);
        }

        public IEnumerator<T> GetEnumerator() { return _list.GetEnumerator(); }

        IEnumerator IEnumerable.GetEnumerator() { return this.GetEnumerator(); }
    }

    /// <summary>An observable collection with range removal.</summary>
    public class ObservableCollectionExtended<T> : ObservableCollection<T>
    {
        public void RemoveRange(int index, int count)
        {
            // Removes one item at a time at the same index, so each removal raises its own
            // CollectionChanged event rather than one for the range; a count past the end throws
            // ArgumentOutOfRangeException part-way, after the earlier items are already gone.
            for (int i = 0; i < count; i++)
                this.RemoveAt(index);
        }
    }

    /// <summary>A read-only view of a list that passes on its change notifications.</summary>
    public class ReadOnlyNotifyCollection<T> : ReadOnlyCollection<T>, INotifyCollectionChanged
    {
        public ReadOnlyNotifyCollection(IList<T> list) : base(list)
        {
            INotifyCollectionChanged n = list as INotifyCollectionChanged;
            if (n != null)
                n.CollectionChanged += (s, e) => { var h = this.CollectionChanged; if (h != null) h(this, e); };
        }

        public event NotifyCollectionChangedEventHandler CollectionChanged;
    }
}
