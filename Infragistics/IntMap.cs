/*
 * Array-backed map keyed directly by int, where key and slot index are identical. Reads past the
 * highest stored index return default(TValue), and the enumerator reports positions as keys.
 */
using System.Collections.Generic;
using System.Collections;

namespace Infragistics
{
    internal class IntMap<TValue> : IntKeyArrayMapBase<int, TValue>
    {
        public override int GetIntValue(int key)
        {
            return key;
        }

        public override int GetKeyValue(int val)
        {
            return val;
        }

        public override TValue this[int key]
        {
            get
            {
                // Keys above _maxIndex return default(TValue) instead of indexing the array: with
                // _maxIndex 3, key 10 yields default.
                if (key > this._maxIndex)
                    return default(TValue);

                return this._array[key];
            }
            set
            {
                base[key] = value;
            }
        }

        public override IEnumerator<int> GetEnumerator()
        {
            return new IntEnumerator(this);
        }

        private class IntEnumerator : Enumerator
        {
            internal IntEnumerator(IntMap<TValue> map)
                : base(map)
            {
            }

            public override int Current
            {
                // The enumerator's current position is itself the key, because keys and indices
                // coincide.
                get { return this._index; }
            }
        }
    }
}
