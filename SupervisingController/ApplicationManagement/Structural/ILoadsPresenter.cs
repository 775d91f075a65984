/*
 * An observing model presenter with a read-only request manager, a Disposed event and a
 * NotifyClose method.
 */
using System;
using CalveVia;
using PelraNex;
using BowStringApp;

namespace SupervisingController.ApplicationManagement.Structural
{
    public interface ILoadsPresenter : IModelPresenter, IObserver
    {
        IRequestManager RequestManager { get; }
        event EventHandler Disposed;

        void NotifyClose();
    }
}
