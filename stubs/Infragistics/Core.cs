// Stand-in for the Infragistics shared core library (utilities, maps, property stores and
// change-listener interfaces), written from the callers in this program; only the members they use.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.ComponentModel;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows;

namespace Infragistics
{
    public enum BitmapImageLoadStatus
    {
        Loading,
        Loaded,
        LoadFailed,
    }

    /// <summary>A map from keys to values; a missing key reads as the default value.</summary>
    public interface IMap<TKey, TValue> : IEnumerable<TKey>
    {
        TValue this[TKey key] { get; set; }
    }

    /// <summary>A map whose keys convert to array indices.</summary>
    public abstract class IntKeyArrayMapBase<TKey, TValue> : IMap<TKey, TValue>
    {
        protected TValue[] _array = new TValue[0];
        protected bool[] _used = new bool[0];
        protected int _maxIndex = -1;

        public abstract int GetIntValue(TKey key);
        public abstract TKey GetKeyValue(int val);

        public virtual TValue this[TKey key]
        {
            get
            {
                int i = this.GetIntValue(key);
                // A negative index, an index past the highest set one, or a slot inside the range
                // that was never set all read as the default value.
                return i >= 0 && i <= _maxIndex ? _array[i] : default(TValue);
            }
            set
            {
                // A negative index from GetIntValue is not checked and throws
                // IndexOutOfRangeException; growth takes the larger of i + 1 and double the
                // length, e.g. length 4 and i 9 give 10.
                int i = this.GetIntValue(key);
                if (i >= _array.Length)
                {
                    Array.Resize(ref _array, Math.Max(i + 1, _array.Length * 2));
                    Array.Resize(ref _used, _array.Length);
                }
                _array[i] = value;
                _used[i] = true;
                if (i > _maxIndex)
                    _maxIndex = i;
            }
        }

        public virtual IEnumerator<TKey> GetEnumerator()
        {
            return new Enumerator(this);
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return this.GetEnumerator();
        }

        /// <summary>Enumerates the keys of the set slots.</summary>
        protected class Enumerator : IEnumerator<TKey>
        {
            private readonly IntKeyArrayMapBase<TKey, TValue> _map;
            protected int _index = -1;

            public Enumerator(IntKeyArrayMapBase<TKey, TValue> map)
            {
                _map = map;
            }

            public virtual TKey Current
            {
                get { return _map.GetKeyValue(_index); }
            }

            object IEnumerator.Current
            {
                get { return this.Current; }
            }

            public bool MoveNext()
            {
                while (++_index <= _map._maxIndex)
                {
                    if (_map._used[_index])
                        return true;
                }
                return false;
            }

            public void Reset()
            {
                _index = -1;
            }

            public void Dispose()
            {
            }
        }
    }

    public interface IDefaultValueFactory
    {
        object CreateDefaultValue(object item);
    }

    public interface IValueChangeListener<TItem>
    {
        void OnValueChanged(TItem item);
    }

    public interface ISupportValueChangeNotifications<TItem>
    {
        void AddListener(IValueChangeListener<TItem> listener);
        void RemoveListener(IValueChangeListener<TItem> listener);
    }

    public interface IPropertyStore
    {
        object GetValue(object item);
        void SetValue(object item, object newValue);
        bool HasValue(object item);
    }

    public interface IPropertyStore<TItem, TValue> : IPropertyStore, ISupportValueChangeNotifications<TItem>
    {
        TValue GetValue(TItem item);
        void SetValue(TItem item, TValue newValue);
        bool HasValue(TItem item);
    }

    public interface ITypedPropertyChangeListener<TItem, TProperty>
    {
        void OnPropertyValueChanged(TItem dataItem, TProperty property, object extraInfo);
    }

    public interface IPropertyChangeListener : ITypedPropertyChangeListener<object, string>
    {
    }

    public interface ITypedSupportPropertyChangeNotifications<TItem, TProperty>
    {
        void AddListener(ITypedPropertyChangeListener<TItem, TProperty> listener, bool useWeakReference);
        void RemoveListener(ITypedPropertyChangeListener<TItem, TProperty> listener);
    }

    public interface ISupportPropertyChangeNotifications : ITypedSupportPropertyChangeNotifications<object, string>
    {
    }

    /// <summary>Argument checks and small helpers.</summary>
    public static class CoreUtilities
    {
        /// <summary>A sequence with no items.</summary>
        public class EmptyEnumerable<T> : IEnumerable<T>
        {
            public IEnumerator<T> GetEnumerator()
            {
                yield break;
            }

            System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
            {
                return this.GetEnumerator();
            }
        }

        public static void ValidateNotNull(object value, string name = null)
        {
            if (value == null)
                throw new ArgumentNullException(name ?? "value");
        }

        public static void ValidateNotEmpty(string value, string name = null)
        {
            // An empty string throws ArgumentNullException too, not ArgumentException.
            if (string.IsNullOrEmpty(value))
                throw new ArgumentNullException(name ?? "value");
        }

        public static void ValidateEnum(Type enumType, object value)
        {
            ValidateEnum("value", enumType, value);
        }

        public static void ValidateEnum(string name, Type enumType, object value)
        {
            if (!Enum.IsDefined(enumType, value))
                throw new InvalidEnumArgumentException(name, Convert.ToInt32(value), enumType);
        }

        public static void ValidateIsNotNan(double value, string name = null)
        {
            if (double.IsNaN(value))
                throw new ArgumentOutOfRangeException(name ?? "value");
        }

        public static void ValidateIsNotInfinity(double value, string name = null)
        {
            if (double.IsInfinity(value))
                throw new ArgumentOutOfRangeException(name ?? "value");
        }

        public static void ValidateIsNotNegative(double value, string name = null)
        {
            if (value < 0 || double.IsNaN(value))
                throw new ArgumentOutOfRangeException(name ?? "value");
        }

        public static void ValidateIsPositive(double value, string name = null)
        {
            if (!(value > 0))
                throw new ArgumentOutOfRangeException(name ?? "value");
        }

        public static void RaiseReadOnlyCollectionException()
        {
            throw new NotSupportedException("The collection is read-only.");
        }

        public static object GetWeakReferenceTargetSafe(WeakReference wr)
        {
            try
            {
                return wr.Target;
            }
            catch (InvalidOperationException)
            {
                return null;
            }
        }

        public static Type GetUnderlyingType(Type type)
        {
            return Nullable.GetUnderlyingType(type) ?? type;
        }

        public static int GetCount(IEnumerable items)
        {
            if (items == null)
                return 0;
            ICollection c = items as ICollection;
            if (c != null)
                return c.Count;
            int n = 0;
            foreach (object o in items)
                n++;
            return n;
        }

        public static bool HasItems(IEnumerable items)
        {
            if (items == null)
                return false;
            ICollection c = items as ICollection;
            if (c != null)
                return c.Count > 0;
            return items.GetEnumerator().MoveNext();
        }

        public static void CopyTo<T>(ICollection<T> source, T[] array, int index)
        {
            foreach (T item in source)
                array[index++] = item;
        }

        public static void CopyTo(ICollection source, Array array, int index)
        {
            foreach (object item in source)
                array.SetValue(item, index++);
        }

        public static IComparer<T> CreateComparer<T>(Comparison<T> comparison)
        {
            return Comparer<T>.Create(comparison);
        }

        public static bool IntersectsWith(Rect x, Rect y)
        {
            return x.IntersectsWith(y);
        }

        public static byte[] ReadData(Stream stream)
        {
            MemoryStream ms = new MemoryStream();
            stream.CopyTo(ms);
            return ms.ToArray();
        }

        /// <summary>A typed, change-notifying view of a list of a base type.</summary>
        public class ObservableTypedList<T> : IList<T>, INotifyCollectionChanged
        {
            private readonly IList _source;

            public ObservableTypedList(IList source)
            {
                _source = source;
                INotifyCollectionChanged n = source as INotifyCollectionChanged;
                if (n != null)
                    n.CollectionChanged += (s, e) => { var h = this.CollectionChanged; if (h != null) h(this, e); };
            }

            public event NotifyCollectionChangedEventHandler CollectionChanged;

            public T this[int index]
            {
                get { return (T)_source[index]; }
                set { throw new NotSupportedException(); }
            }

            public int Count { get { return _source.Count; } }
            /// <summary>
            /// IsReadOnly is fixed true and every change throws NotSupportedException; changes go
            /// through the source list, whose CollectionChanged events are passed on with this view
            /// as sender.
            /// </summary>
            public bool IsReadOnly { get { return true; } }
            public int IndexOf(T item) { return _source.IndexOf(item); }
            public bool Contains(T item) { return _source.Contains(item); }
            public void CopyTo(T[] array, int arrayIndex) { _source.CopyTo(array, arrayIndex); }
            public void Add(T item) { throw new NotSupportedException(); }
            public void Insert(int index, T item) { throw new NotSupportedException(); }
            public bool Remove(T item) { throw new NotSupportedException(); }
            public void RemoveAt(int index) { throw new NotSupportedException(); }
            public void Clear() { throw new NotSupportedException(); }

            public IEnumerator<T> GetEnumerator()
            {
                foreach (object o in _source)
                    yield return (T)o;
            }

            IEnumerator IEnumerable.GetEnumerator() { return this.GetEnumerator(); }
        }

        /// <summary>Turns a Word-style wildcard pattern ('?', '*') into a regular expression.</summary>
        public static class WildcardToRegexConverter
        {
            /// <summary>
            /// Only '?' and '*' are special, '*' becoming the lazy '.*?'; every other character is
            /// escaped, so Word wildcard ranges such as [a-z] match literally. Options is always
            /// None and error always null, so no pattern is reported as invalid.
            /// </summary>
            public static void Convert(string pattern, out string regexPattern, out RegexOptions options, out Exception error, bool matchWholeText)
            {
                StringBuilder sb = new StringBuilder();
                foreach (char c in pattern)
                {
                    if (c == '?') sb.Append('.');
                    else if (c == '*') sb.Append(".*?");
                    else sb.Append(Regex.Escape(c.ToString()));
                }
                // With matchWholeText, 'a?c' becomes '^a.c$'; without it, 'a.c' matches anywhere
                // in the text.
                regexPattern = matchWholeText ? "^" + sb + "$" : sb.ToString();
                options = RegexOptions.None;
                error = null;
            }
        }
    }
}

namespace Infragistics.Controls
{
    public static class PresentationUtilities
    {
        /// <summary>True when the given modifier keys are down and the excluded ones are not.</summary>
        public static bool IsModifierPressed(System.Windows.Input.ModifierKeys modifier, System.Windows.Input.ModifierKeys exclude)
        {
            System.Windows.Input.ModifierKeys now = System.Windows.Input.Keyboard.Modifiers;
            // Modifiers outside both sets do not matter: with modifier Control and exclude Shift,
            // Control+Alt counts as pressed and Control+Shift does not.
            return (now & modifier) == modifier && (now & exclude) == 0;
        }
    }
}
