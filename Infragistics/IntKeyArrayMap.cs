/*
 * Array-backed map for keys of any type, turning each key into an int slot and back through two
 * converters that are supplied at construction and must not be null.
 */
using System;

namespace Infragistics
{
    internal class IntKeyArrayMap<TKey, TValue> : IntKeyArrayMapBase<TKey, TValue>
    {
        private Converter<TKey, int> _keyToIntConverter;
        private Converter<int, TKey> _intToKeyConverter;

        public IntKeyArrayMap(Converter<TKey, int> keyToIntConverter, Converter<int, TKey> intToKeyConverter)
        {
			CoreUtilities.ValidateNotNull(keyToIntConverter);
			CoreUtilities.ValidateNotNull(intToKeyConverter);

            this._keyToIntConverter = keyToIntConverter;
            this._intToKeyConverter = intToKeyConverter;
        }

        /// <summary>
        /// The two converters are expected to invert each other, for example an enum mapped to its
        /// number and back.
        /// </summary>
        public override int GetIntValue(TKey key)
        {
            return this._keyToIntConverter(key);
        }

        public override TKey GetKeyValue(int val)
        {
            return this._intToKeyConverter(val);
        }
    }
}
