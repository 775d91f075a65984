// The rich-text object collections (styles, lists, tab stops, table columns) and the listener
// managers of the root node. Written from their callers in this folder.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace Infragistics.Documents.RichText
{
    /// <summary>
    /// An untyped view of a collection's items, for code that does not know T; its setter casts, so
    /// an object of the wrong type throws InvalidCastException.
    /// </summary>
    internal interface IListInternal
    {
        int Count { get; }
        object this[int index] { get; set; }
        int IndexOf(object item);
    }

    /// <summary>A list of rich-text objects that passes its items' changes on to its listeners.</summary>
    public abstract class RichTextObjectCollectionBase<T> : RichTextObjectBase, IList<T>, IListInternal
    {
        /// <summary>
        /// Every change goes through Insert, RemoveAt or the indexer setter, which keeps items
        /// hooked while they are held and tells listeners each time.
        /// </summary>
        private readonly List<T> _items = new List<T>();

        /// <summary>
        /// Clear runs first so the current items are unhooked and given to OnItemRemoved. Each
        /// rich-text item of source is then added as its Clone, and other items are added as they
        /// are. Source must be a RichTextObjectCollectionBase&lt;T&gt;, or the cast throws.
        /// </summary>
        internal override void CopyFrom(RichTextObjectBase source)
        {
            base.CopyFrom(source);
            this.Clear();
            foreach (var item in (RichTextObjectCollectionBase<T>)source)
            {
                var rto = item as RichTextObjectBase;
                this.Add(rto != null ? (T)(object)rto.Clone() : item);
            }
        }

        public T this[int index]
        {
            get { return _items[index]; }
            set
            {
                this.VerifyIsMutable();
                // The old item is unhooked before it is overwritten, so the collection stops
                // listening to the item it drops and hooks only the new one.
                Unhook(_items[index]);
                _items[index] = value;
                Hook(value);
                this.NotifyListeners(this, "Items", null);
            }
        }

        /// <summary>
        /// Registers the collection as a listener of any item that is a rich-text object, with the
        /// same weak-reference flag that AddStyleListenerHelper passes, turned off here. Null and
        /// non-rich-text items are skipped.
        /// </summary>
        private void Hook(T item)
        {
            var rto = item as RichTextObjectBase;
            if (rto != null)
                rto.AddListener(this, false);
        }

        private void Unhook(T item)
        {
            var rto = item as RichTextObjectBase;
            if (rto != null)
                rto.RemoveListener(this);
        }

        object IListInternal.this[int index] { get { return _items[index]; } set { this[index] = (T)value; } }

        /// <summary>
        /// Objects that are not a T, null among them, give -1 instead of a cast error.
        /// </summary>
        int IListInternal.IndexOf(object item) { return item is T ? _items.IndexOf((T)item) : -1; }

        public int Count { get { return _items.Count; } }

        /// <summary>
        /// Follows IsSealed, and every mutating path calls VerifyIsMutable first.
        /// </summary>
        public bool IsReadOnly { get { return this.IsSealed; } }

        public virtual void Add(T item)
        {
            // Adding goes through Insert, so an override of Insert sees every addition.
            this.Insert(_items.Count, item);
        }

        /// <summary>
        /// The item is stored before it is hooked and passed to OnItemAdded, so a derived class
        /// finds it already in the list, and listeners hear "Items" last. An index outside 0..Count
        /// makes List.Insert throw before anything is hooked.
        /// </summary>
        public virtual void Insert(int index, T item)
        {
            this.VerifyIsMutable();
            _items.Insert(index, item);
            Hook(item);
            this.OnItemAdded(item);
            this.NotifyListeners(this, "Items", null);
        }

        /// <summary>
        /// Only the first item equal by T's default equality is removed, and an absent item returns
        /// false before any mutability check.
        /// </summary>
        public virtual bool Remove(T item)
        {
            int index = _items.IndexOf(item);
            if (index < 0)
                return false;

            this.RemoveAt(index);
            return true;
        }

        public void RemoveAt(int index)
        {
            this.VerifyIsMutable();
            // The item is read before removal so that it can still be unhooked and passed to
            // OnItemRemoved once it has left the list.
            T item = _items[index];
            _items.RemoveAt(index);
            Unhook(item);
            this.OnItemRemoved(item);
            this.NotifyListeners(this, "Items", null);
        }

        /// <summary>
        /// Removing from the end one item at a time unhooks each item, runs OnItemRemoved for it
        /// and sends one "Items" notice per item; an empty collection sends none.
        /// </summary>
        public void Clear()
        {
            while (_items.Count > 0)
                this.RemoveAt(_items.Count - 1);
        }

        /// <summary>
        /// Runs after the item is inserted and hooked; the style and list collections override it
        /// to set the item's owner.
        /// </summary>
        internal virtual void OnItemAdded(T item)
        {
        }

        internal virtual void OnItemRemoved(T item)
        {
        }

        public bool Contains(T item) { return _items.Contains(item); }

        public int IndexOf(T item) { return _items.IndexOf(item); }

        public void CopyTo(T[] array, int arrayIndex) { _items.CopyTo(array, arrayIndex); }

        public IEnumerator<T> GetEnumerator() { return _items.GetEnumerator(); }

        IEnumerator IEnumerable.GetEnumerator() { return this.GetEnumerator(); }

        /// <summary>The props of a collection without properties of its own.</summary>
        internal class CollectionInfo<TCollection> : RichTextObjectBase.StorageProps.Info
            where TCollection : RichTextObjectBase, new()
        {
            /// <summary>
            /// One shared instance per collection type, which that collection's PropsInfo returns.
            /// </summary>
            internal static readonly CollectionInfo<TCollection> Instance = new CollectionInfo<TCollection>();

            internal override RichTextObjectBase CreateNew()
            {
                // The new() constraint lets this build an empty collection of the concrete type.
                return new TCollection();
            }

            internal override RichTextObjectBase.PropertyResolverBase CreateResolver(object target)
            {
                return null;
            }
        }
    }

    public class TabStopCollection : RichTextObjectCollectionBase<TabStop>
    {
        internal override RichTextObjectBase.StorageProps.Info PropsInfo
        {
            get { return CollectionInfo<TabStopCollection>.Instance; }
        }
    }

    public class TableColumnsCollection : RichTextObjectCollectionBase<TableColumn>
    {
        internal override RichTextObjectBase.StorageProps.Info PropsInfo
        {
            get { return CollectionInfo<TableColumnsCollection>.Instance; }
        }
    }

    /// <summary>The styles of a document, by id.</summary>
    public class RichTextStyleCollection : RichTextObjectCollectionBase<RichTextStyleBase>
    {
        /// <summary>
        /// Set only by Initialize and null until then.
        /// </summary>
        private DocumentRootNode _owner;
        /// <summary>
        /// One helper per style kind, each searching this same collection.
        /// </summary>
        internal readonly DefaultStyleHelper<ParagraphStyle> _paragraphDefaultStyle;
        internal readonly DefaultStyleHelper<CharacterStyle> _runDefaultStyle;
        internal readonly DefaultStyleHelper<TableStyle> _tableDefaultStyle;

        public RichTextStyleCollection()
        {
            _paragraphDefaultStyle = new DefaultStyleHelper<ParagraphStyle>(this);
            _runDefaultStyle = new DefaultStyleHelper<CharacterStyle>(this);
            _tableDefaultStyle = new DefaultStyleHelper<TableStyle>(this);
        }

        internal override RichTextObjectBase.StorageProps.Info PropsInfo
        {
            get { return CollectionInfo<RichTextStyleCollection>.Instance; }
        }

        internal DocumentRootNode Owner { get { return _owner; } }

        internal void Initialize(DocumentRootNode owner)
        {
            _owner = owner;
        }

        /// <summary>The style with the id; setting one replaces the style with that id, or adds it.</summary>
        public RichTextStyleBase this[string id]
        {
            // A linear search with ordinal, case-sensitive comparison; when ids repeat the first
            // match wins, and an unknown id gives null.
            get { return this.FirstOrDefault(s => string.Equals(s.Id, id, StringComparison.Ordinal)); }
            set
            {
                // For an unknown id the lookup gives null, IndexOf gives -1 and the value is
                // appended. Otherwise it takes the first matching style's place. The value's own
                // Id is not compared with id.
                int index = this.IndexOf(this[id]);
                if (index < 0)
                    this.Add(value);
                else
                    this[index] = value;
            }
        }

        public bool Contains(string id) { return this[id] != null; }

        public bool Remove(string id)
        {
            var style = this[id];
            return style != null && this.Remove(style);
        }

        /// <summary>
        /// Ties the style to this collection; OnItemRemoved below detaches it with null.
        /// </summary>
        internal override void OnItemAdded(RichTextStyleBase item)
        {
            item.InitializeOwner(this);
        }

        internal override void OnItemRemoved(RichTextStyleBase item)
        {
            item.InitializeOwner(null);
        }

        internal void OnItemIdChanging(RichTextStyleBase item, string newId)
        {
        }

        internal void OnItemIdChanged(RichTextStyleBase item, string oldId)
        {
        }

        /// <summary>The style of the node's document with the id (or the default style of the kind when
        /// the id is empty and useDefault is set), or null.</summary>
        internal static TStyle GetStyleResolvedHelper<TStyle>(NodeBase node, string styleId, bool useDefault = true)
            where TStyle : RichTextStyleBase
        {
            // Null is returned at each missing link: no node, no root, or null from
            // StylesIfAllocated.
            var root = node == null ? null : node.RootNode;
            var styles = root == null ? null : root.StylesIfAllocated;
            if (styles == null)
                return null;

            // A null or empty id gives the first style of kind TStyle marked IsDefault, or null
            // when useDefault is off.
            if (string.IsNullOrEmpty(styleId))
                return useDefault ? styles.OfType<TStyle>().FirstOrDefault(s => s.IsDefault) : null;

            // An id naming a style of another kind also gives null, through the as cast.
            return styles[styleId] as TStyle;
        }

        internal static void DirtyDefaultStyleHelper(RichTextStyleBase style)
        {
        }

        internal static void AddStyleListenerHelper(RichTextStyleCollection owner, string styleId, RichTextStyleBase listener, bool weakReference)
        {
            // A missing collection, an empty id or an id with no style registers nothing, so
            // listening to a style that is not yet defined has no effect.
            var style = owner == null || string.IsNullOrEmpty(styleId) ? null : owner[styleId];
            if (style != null)
                style.AddListener(listener, weakReference);
        }

        internal static void RemoveStyleListenerHelper(RichTextStyleCollection owner, string styleId, RichTextStyleBase listener)
        {
            var style = owner == null || string.IsNullOrEmpty(styleId) ? null : owner[styleId];
            if (style != null)
                style.RemoveListener(listener);
        }

        /// <summary>Finds the collection's default style of one kind.</summary>
        internal class DefaultStyleHelper<TStyle> where TStyle : RichTextStyleBase
        {
            private readonly RichTextStyleCollection _styles;

            internal DefaultStyleHelper(RichTextStyleCollection styles)
            {
                _styles = styles;
            }

            internal TStyle GetDefaultStyle()
            {
                // Searched again on every call: the first TStyle with IsDefault set, or null.
                return _styles.OfType<TStyle>().FirstOrDefault(s => s.IsDefault);
            }
        }
    }

    /// <summary>The numbered and bulleted lists of a document, by id.</summary>
    public class RichTextListCollection : RichTextObjectCollectionBase<RichTextList>
    {
        private DocumentRootNode _owner;

        internal override RichTextObjectBase.StorageProps.Info PropsInfo
        {
            get { return CollectionInfo<RichTextListCollection>.Instance; }
        }

        internal DocumentRootNode Owner { get { return _owner; } }

        internal void Initialize(DocumentRootNode owner)
        {
            _owner = owner;
        }

        public RichTextList this[string id]
        {
            get { return this.FirstOrDefault(l => string.Equals(l.Id, id, StringComparison.Ordinal)); }
        }

        public bool Contains(string id) { return this[id] != null; }

        public bool Remove(string id)
        {
            var list = this[id];
            return list != null && this.Remove(list);
        }

        internal override void OnItemAdded(RichTextList item)
        {
            item.InitializeOwner(this);
        }

        internal override void OnItemRemoved(RichTextList item)
        {
            item.InitializeOwner(null);
        }

        internal void OnItemIdChanging(RichTextList item, string newId)
        {
        }

        internal void OnItemIdChanged(RichTextList item, string oldId)
        {
        }

        /// <summary>An id no list of the collection has yet.</summary>
        internal string CreateNewId()
        {
            // Counting starts at Count + 1 and goes up until no list has that number as its id.
            // With lists "1", "2" and "3" it returns "4" at once; with two lists "3" and "4" it
            // tries 3 and 4 and returns "5".
            int i = this.Count + 1;
            while (this[i.ToString()] != null)
                i++;

            return i.ToString();
        }

        internal static RichTextList GetRichTextListHelper(NodeBase node, string listId)
        {
            var root = node == null ? null : node.RootNode;
            // An empty id gives null without reading the lists.
            var lists = root == null || string.IsNullOrEmpty(listId) ? null : root.ListsIfAllocated;
            return lists == null ? null : lists[listId];
        }
    }

    /// <summary>Nodes listening to the styles of a document, by style id.</summary>
    internal class StyleListenersManager
    {
        /// <summary>
        /// Each value is whatever ListenerList.Add or Remove last returned for that style id, and
        /// it is only ever handed back to ListenerList or PropertyChangeListenerList.
        /// </summary>
        private readonly Dictionary<string, object> _listeners = new Dictionary<string, object>();
        private object _defaultStyleListeners;

        internal void AddListener(string styleId, object listener, bool useWeakReference)
        {
            object current;
            // A new id leaves current null, which becomes the starting value for ListenerList.Add;
            // a null styleId makes the dictionary throw ArgumentNullException.
            _listeners.TryGetValue(styleId, out current);
            _listeners[styleId] = ListenerList.Add(current, listener, useWeakReference);
        }

        internal void RemoveListener(string styleId, object listener)
        {
            object current;
            // Ids never added are ignored, and an id's entry stays in the dictionary after its
            // last listener goes, holding what Remove returned.
            if (_listeners.TryGetValue(styleId, out current))
                _listeners[styleId] = ListenerList.Remove(current, listener);
        }

        internal void AddDefaultStyleListener(object listener, bool useWeakReference)
        {
            _defaultStyleListeners = ListenerList.Add(_defaultStyleListeners, listener, useWeakReference);
        }

        internal void RemoveDefaultStyleListener(object listener)
        {
            _defaultStyleListeners = ListenerList.Remove(_defaultStyleListeners, listener);
        }

        /// <summary>Tells the listeners of every style, the default style's among them, of the change.</summary>
        internal void NotifyAll(object sender, string property, object extraInfo)
        {
            // ToArray takes a snapshot, so listeners that add or remove listeners while being told
            // do not disturb the loop. Every style's listeners get the same sender and property,
            // whichever style changed.
            foreach (var pair in _listeners.ToArray())
                PropertyChangeListenerList.RaisePropertyChanged(pair.Value, sender, property, extraInfo);

            // Listeners of the default style are told after all the per-id ones.
            PropertyChangeListenerList.RaisePropertyChanged(_defaultStyleListeners, sender, property, extraInfo);
        }
    }

    /// <summary>Paragraphs listening to the lists of a document, by list id.</summary>
    internal class ListInfoListenersManager
    {
        private readonly Dictionary<string, object> _listeners = new Dictionary<string, object>();

        internal void AddListener(string listId, object listener, bool useWeakReference)
        {
            object current;
            _listeners.TryGetValue(listId, out current);
            // Same pattern as the style manager: a new id starts from null and takes whatever
            // ListenerList.Add returns.
            _listeners[listId] = ListenerList.Add(current, listener, useWeakReference);
        }

        internal void RemoveListener(string listId, object listener)
        {
            object current;
            if (_listeners.TryGetValue(listId, out current))
                _listeners[listId] = ListenerList.Remove(current, listener);
        }

        /// <summary>Tells the listeners of every list of the change.</summary>
        internal void NotifyAll(object sender, string property, object extraInfo)
        {
            // The snapshot lets listeners change registrations while they are being told.
            foreach (var pair in _listeners.ToArray())
                PropertyChangeListenerList.RaisePropertyChanged(pair.Value, sender, property, extraInfo);
        }
    }

    /// <summary>A list kept sorted by a key taken from each item.</summary>
    internal class SortedTreeList<TKey, TItem> : ICollection<TItem>
    {
        private readonly List<TItem> _items = new List<TItem>();
        private readonly IComparer<TKey> _comparer;
        private readonly Func<TItem, TKey> _keySelector;

        /// <summary>
        /// Neither argument is checked. A null selector fails on the first Add, and a null comparer
        /// fails on the first Add into a non-empty list.
        /// </summary>
        internal SortedTreeList(IComparer<TKey> comparer, Func<TItem, TKey> keySelector)
        {
            _comparer = comparer;
            _keySelector = keySelector;
        }

        public int Count { get { return _items.Count; } }

        public bool IsReadOnly { get { return false; } }

        public void Add(TItem item)
        {
            TKey key = _keySelector(item);
            int i = 0;
            // A linear scan finds the first item whose key is greater, so equal keys keep their
            // insertion order. Adding keys 2, 1, 2 gives 1, 2, 2, with the later 2 last, and each
            // Add costs O(n) key selections.
            while (i < _items.Count && _comparer.Compare(_keySelector(_items[i]), key) <= 0)
                i++;

            _items.Insert(i, item);
        }

        public void Clear() { _items.Clear(); }

        /// <summary>
        /// Contains and Remove match by item equality, not by key; removing an item leaves the rest
        /// in sorted order.
        /// </summary>
        public bool Contains(TItem item) { return _items.Contains(item); }

        public void CopyTo(TItem[] array, int arrayIndex) { _items.CopyTo(array, arrayIndex); }

        public bool Remove(TItem item) { return _items.Remove(item); }

        public IEnumerator<TItem> GetEnumerator() { return _items.GetEnumerator(); }

        IEnumerator IEnumerable.GetEnumerator() { return this.GetEnumerator(); }
    }
}
