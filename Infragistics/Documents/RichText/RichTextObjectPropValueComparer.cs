/*
 * Treats two rich text objects as equal when a value read from each by the getter is equal under
 * the given comparer, and hashes by that value, so sets and lookups group objects by one property.
 * Both arguments are cast to TItem, so an object of any other type throws InvalidCastException.
 */
using System;
using System.Collections.Generic;

namespace Infragistics.Documents.RichText
{
    internal class RichTextObjectPropValueComparer<TItem, TPropValue> : IEqualityComparer<RichTextObjectBase> where TItem : RichTextObjectBase
    {
        private readonly Func<TItem, TPropValue> _getter;
        private readonly IEqualityComparer<TPropValue> _valueComparer;

        internal RichTextObjectPropValueComparer(Func<TItem, TPropValue> propValueGetter, IEqualityComparer<TPropValue> valueComparer)
        {
            _getter = propValueGetter;
            _valueComparer = valueComparer;
        }

        #region IEqualityComparer<TValue> Members

        public bool Equals(RichTextObjectBase x, RichTextObjectBase y)
        {
            return _valueComparer.Equals(_getter((TItem)x), _getter((TItem)y));
        }

        public int GetHashCode(RichTextObjectBase o)
        {
            return _valueComparer.GetHashCode(_getter((TItem)o));
        }

        #endregion // IEqualityComparer<TValue> Members
    }
}
