// Listener stores and property-change notification used by the rich-text objects; the stores
// are kept by ListenerListEx. Written from the callers in this folder.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using Infragistics.Documents.RichText;

namespace Infragistics
{
    /// <summary>A listener store held in one field: null, one weak reference, or a list.</summary>
    internal static class ListenerList
    {
        /// <summary>
        /// Returns the new store instead of changing the old one, so callers such as AddListener
        /// must assign the result back to their field.
        /// </summary>
        internal static object Add(object listeners, object listener, bool useWeakReference = true)
        {
            return ListenerListEx.Add(listeners, listener);
        }

        /// <summary>
        /// As with Add, the store passed in may be replaced, so the returned value must be written
        /// back.
        /// </summary>
        internal static object Remove(object listeners, object listener)
        {
            return ListenerListEx.Remove(listeners, listener);
        }

        /// <summary>
        /// Returns a snapshot, so listeners that add or remove themselves during a notification do
        /// not disturb the loop over it.
        /// </summary>
        internal static IEnumerable<object> GetListeners(object listeners)
        {
            // An empty store yields an empty sequence rather than null, so callers can loop over
            // it without a check.
            if (listeners == null)
                return new object[0];

            var wr = listeners as WeakReference;
            if (wr != null)
            {
                // A single listener is held through a weak reference, and a null target gives an
                // empty result.
                object target = ListenerListEx.GetItemHelper(wr);
                return target == null ? new object[0] : new[] { target };
            }

            // Any store that is neither null nor a WeakReference must be enumerable, or this cast
            // throws.
            var list = new List<object>();
            foreach (object o in (IEnumerable)listeners)
                list.Add(o);
            return list;
        }

        internal static void RaiseValueChanged<TItem>(object listeners, TItem item)
        {
            foreach (object o in GetListeners(listeners))
            {
                // Listeners that do not handle values of type TItem are skipped without an error.
                var listener = o as IValueChangeListener<TItem>;
                if (listener != null)
                    listener.OnValueChanged(item);
            }
        }
    }

    /// <summary>Raises property changes to a listener store and keeps a field's listener hooked.</summary>
    internal static class PropertyChangeListenerList
    {
        internal static void RaisePropertyChanged(object listeners, object sender, string property, object extraInfo)
        {
            ListenerListEx.RaisePropertyChanged(listeners, sender, property, extraInfo);
        }

        /// <summary>
        /// Sets member to newValue, moving the listener from the old value to the new one.
        /// </summary>
        internal static bool ManageListenerHelper<T>(ref T member, T newValue, ITypedPropertyChangeListener<object, string> listener, bool useWeakReference = false)
        {
            // Setting the same reference again changes nothing, so the listener is never added to
            // one notifier twice.
            if (ReferenceEquals(member, newValue))
                return false;

            var oldNotifier = member as ITypedSupportPropertyChangeNotifications<object, string>;
            // The listener is detached before the field changes; a null or non-notifying old value
            // is skipped.
            if (oldNotifier != null)
                oldNotifier.RemoveListener(listener);

            member = newValue;

            var newNotifier = newValue as ITypedSupportPropertyChangeNotifications<object, string>;
            // Passing null as newValue only detaches, which is how TextLayoutNode releases its
            // text node on disposal.
            if (newNotifier != null)
                newNotifier.AddListener(listener, useWeakReference);

            return true;
        }

        internal static bool ManageListenerHelperObj<T>(ref T member, T newValue, ITypedPropertyChangeListener<object, string> listener, bool useWeakReference)
        {
            return ManageListenerHelper(ref member, newValue, listener, useWeakReference);
        }
    }

    /// <summary>Base of objects that raise PropertyChanged and notify property-change listeners.</summary>
    public abstract class PropertyChangeNotifier : INotifyPropertyChanged, ISupportPropertyChangeNotifications
    {
        /// <summary>
        /// Holds the store in the form that ListenerList keeps it in.
        /// </summary>
        private object _listeners;

        public event PropertyChangedEventHandler PropertyChanged;

        public void AddListener(ITypedPropertyChangeListener<object, string> listener, bool useWeakReference)
        {
            _listeners = ListenerList.Add(_listeners, listener, useWeakReference);
        }

        public void RemoveListener(ITypedPropertyChangeListener<object, string> listener)
        {
            _listeners = ListenerList.Remove(_listeners, listener);
        }

        protected virtual void RaisePropertyChangedEvent(string propertyName)
        {
            // The handler is copied first, so an unsubscribe after the null check cannot turn it
            // null before the call.
            var handler = this.PropertyChanged;
            if (handler != null)
                handler(this, new PropertyChangedEventArgs(propertyName));

            // Listeners are told after the event's handlers, with no extra info.
            ListenerListEx.RaisePropertyChanged(_listeners, this, propertyName, null);
        }
    }
}
