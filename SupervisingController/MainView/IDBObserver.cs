/*
 * Observer callbacks for a general modification and for added or removed objects, plus a Disposed
 * event.
 */
using System;

namespace SupervisingController.MainView
{
    public interface IDBObserver
    {
        void NotifyDBModified();
        void NotifyAdded(object obj);
        void NotifyRemoved(object obj);

        event EventHandler Disposed;
    }
}
