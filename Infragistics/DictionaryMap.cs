/*
 * Wraps a Dictionary as an IMap whose indexer returns default(TValue) for an absent key instead of
 * throwing, and whose enumeration yields only the keys.
 */
using System.Collections.Generic;
using System.Collections;

namespace Infragistics
{
    internal class DictionaryMap<TKey, TValue> : IMap<TKey, TValue>
    {
        private Dictionary<TKey, TValue> _dictionary;

        public DictionaryMap()
        {
            this._dictionary = new Dictionary<TKey, TValue>();
        }

        public TValue this[TKey key]
        {
            get
            {
                TValue val;
                // A missing key and a key stored with default(TValue) read the same, for example 0
                // for int.
                if (this._dictionary.TryGetValue(key, out val))
                    return val;

                return default(TValue);
            }
            set
            {
                this._dictionary[key] = value;
            }
        }

        public IEnumerator<TKey> GetEnumerator()
        {
            return this._dictionary.Keys.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return this.GetEnumerator();
        }
    }
}
