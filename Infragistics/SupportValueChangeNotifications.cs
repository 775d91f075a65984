namespace Infragistics
{
    /// <summary>
    /// An implementation of the <see cref="ISupportValueChangeNotifications{T}"/> interface 
    /// that can be used in implementations where the object can't be derived from ISupportPropertyChangeNotificationsImpl.
    /// </summary>
    /// <typeparam name="TItem">The object type of the notification.</typeparam>
    internal class SupportValueChangeNotificationsImpl<TItem> : ISupportValueChangeNotifications<TItem>
    {
        private ValueChangeListenerList<TItem> _listeners;

        internal SupportValueChangeNotificationsImpl()
        {
            // The list is created eagerly, and the Listeners getter recreates it if the field is
            // ever null.
            this._listeners = new ValueChangeListenerList<TItem>();
        }

        /// <summary>
        /// Gets the collection of listeners.
        /// </summary>
        protected ValueChangeListenerList<TItem> Listeners
        {
            get
            {
                if (this._listeners == null)
                    this._listeners = new ValueChangeListenerList<TItem>();

                return this._listeners;
            }
        }

        /// <summary>
        /// Adds a listener to the list to be notified when a <see cref="IValueChangeNotifier{T}"/> Value changes.
        /// </summary>
        /// <param name="listener">The listener to add.</param>
        public void AddListener(IValueChangeListener<TItem> listener)
        {
            this.Listeners.AddListener(listener);
        }

        /// <summary>
        /// Removes a listener from the list to be notified when a <see cref="IValueChangeNotifier{T}"/> Value changes.
        /// </summary>
        /// <param name="listener">The listener to remove.</param>
        public void RemoveListener(IValueChangeListener<TItem> listener)
        {
            // Removal and notification read the field directly so they never allocate a list.
            if (this._listeners != null)
                this._listeners.RemoveListener(listener);
        }

        /// <summary>
        /// Notifies the Value change listeners.
        /// </summary>
        protected void NotifyPropertyChangeListeners(TItem item)
        {
            if (this._listeners != null)
                ListenerList.RaiseValueChanged(this._listeners, item);
        }
    }

    /// <summary>
    /// A list of Value Change listeners.
    /// </summary>
    /// <typeparam name="TItem">The object type of the notification.</typeparam>
    internal class ValueChangeListenerList<TItem> : IValueChangeListener<TItem>
    {
        /// <summary>
        /// Holds null when empty, the lone listener when there is one, or an IList when there are
        /// more, which is how Count tells 0, 1 or n.
        /// </summary>
        private object _listeners;

        internal ValueChangeListenerList()
        {
        }

        /// <summary>
        /// Gets the number of listeners in the list.
        /// </summary>
        public int Count
        {
            get
            {
                System.Collections.IList list = this._listeners as System.Collections.IList;
                if (list == null)
                {
                    return this._listeners == null ? 0 : 1;
                }

                return list.Count;
            }
        }

        /// <summary>
        /// Adds a listener to the list.
        /// </summary>
        /// <param name="listener">The listener to add.</param>
        public void AddListener(IValueChangeListener<TItem> listener)
        {
            // Null listeners are rejected.
            CoreUtilities.ValidateNotNull(listener);

            // ListenerList.Add and Remove return the new storage, which may be a different object,
            // so the result must be assigned back.
            this._listeners = ListenerList.Add(this._listeners, listener);
        }

        /// <summary>
        /// Removes a listener from the list.
        /// </summary>
        /// <param name="listener">The listener to remove.</param>
        public void RemoveListener(IValueChangeListener<TItem> listener)
        {
            this._listeners = ListenerList.Remove(this._listeners, listener);
        }

        /// <summary>
        /// Notifies the listeners that the Value has changed.
        /// </summary>
        public void OnValueChanged(TItem item)
        {
            // Implementing the listener interface lets a whole list stand in wherever a single
            // listener is stored.
            if (this._listeners != null)
                ListenerList.RaiseValueChanged(this._listeners, item);
        }

        /// <summary>
        /// Gets a listener to use in the notifications.  This gets a listener that can be used to 
        /// support multiple listeners.  This means that if the listeners param is null, the param listener
        /// is returned.  Otherwise, the Listener is added to some type of Listener list and that is returned.  
        /// If the param listeners is not null, this same IListener instance is returned.
        /// </summary>
        /// <param name="listeners"></param>
        /// <param name="listener"></param>
        /// <returns>The Listener to use in future calls to add and remove listeners.</returns>
        internal static IValueChangeListener<TItem> Add(IValueChangeListener<TItem> listeners, IValueChangeListener<TItem> listener)
        {
            // Add(null, a) returns a. Add(a, b) returns a new list holding a then b. Add(list, c)
            // appends c to that same list and returns it.
            CoreUtilities.ValidateNotNull(listener);

            if (listeners == null)
                return listener;
			
            ValueChangeListenerList<TItem> list = listeners as ValueChangeListenerList<TItem>;
            if (list == null)
            {
                list = new ValueChangeListenerList<TItem>();
                list.AddListener(listeners);
            }

            list.AddListener(listener);
            return list;
        }
    }
}
