/*
 * Keeps one TValue per item, storing only values that differ from the configured default, and
 * notifies the base class's listeners when a set changes the effective value. Reads of an item
 * with no entry fall back to the explicit default or, failing that, to a value built by the
 * factory, which is then cached. The untyped IPropertyStore members cast and forward to the typed
 * ones.
 */
using System.Collections.Generic;
using System.Collections;
using Infragistics.Collections;


namespace Infragistics
{
    internal class DictionaryPropertyStore<TItem, TValue> : SupportValueChangeNotificationsImpl<TItem>, IPropertyStore<TItem, TValue>
    {
        #region Member Variables

        // A WeakDictionary is used so the values are released once the object is deallocated.
        private readonly WeakDictionary<TItem, TValue> _values;
        private readonly IEqualityComparer<TValue> _equalityComparer;
        private readonly IDefaultValueFactory _defaultValueFactory;
        private readonly TValue _defaultValue;
        private readonly bool _hasDefaultValue;

        #endregion // Member Variables

        #region Constructor

        public DictionaryPropertyStore(IDefaultValueFactory defaultValueFactory = null, TValue defaultValue = default(TValue))
            : base()
        {
            this._values = new WeakDictionary<TItem, TValue>(true, false);

            this._defaultValueFactory = defaultValueFactory;

            this._equalityComparer = EqualityComparer<TValue>.Default;
            this._defaultValue = defaultValue;
            // A defaultValue equal to default(TValue), such as 0 or null, counts as no default,
            // which leaves the factory path in GetValue reachable.
            this._hasDefaultValue = this._equalityComparer.Equals(default(TValue), defaultValue) == false;
        }

        #endregion // Constructor

        #region IPropertyStore<TItem,TValue> Members

        public virtual TValue GetValue(TItem item)
        {
            TValue val;
            if (!this._values.TryGetValue(item, out val))
            {
                if (this._hasDefaultValue)
                {
                    val = this._defaultValue;
                }
                else if (this._defaultValueFactory != null)
                {
                    // The factory result is stored, so later reads return the same instance
                    // without another factory call, and HasValue then reports true.
                    this._values[item] = val = (TValue)this._defaultValueFactory.CreateDefaultValue(item);
                }
            }

            return val;
        }

        public virtual void SetValue(TItem item, TValue newValue)
        {
            TValue oldValue;
            if (!this._values.TryGetValue(item, out oldValue) && this._hasDefaultValue)
                oldValue = this._defaultValue;

            // An item with no entry compares as the explicit default, if any, else default(TValue).
            bool changed = !this._equalityComparer.Equals(oldValue, newValue);

            // Setting the default removes the entry, so the store holds only differing values.
            // With no explicit default this compares against default(TValue), and it also drops
            // any factory-created value.
            if (this._equalityComparer.Equals(newValue, this._defaultValue))
            {
                this._values.Remove(item);
            }
            else
            {
                this._values[item] = newValue;
            }

            if (changed)
            {
                // Listeners hear only of real changes: setting 5 where the default is 5 and no
                // entry exists raises nothing.
                this.NotifyPropertyChangeListeners(item);
            }
        }

        public virtual bool HasValue(TItem item)
        {
            return this._values.ContainsKey(item);
        }

        #endregion

        #region IPropertyStore Members

        object IPropertyStore.GetValue(object item)
        {
            return this.GetValue((TItem)item);
        }
        void IPropertyStore.SetValue(object item, object newValue)
        {
            // Null becomes default(TValue), so with no explicit default it removes the entry.
            this.SetValue((TItem)item, newValue == null ? default(TValue) : (TValue)newValue);
        }
        bool IPropertyStore.HasValue(object item)
        {
            return this.HasValue((TItem)item);
        }

        #endregion
    }
}
