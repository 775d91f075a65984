/*
 * An observing model presenter that exposes a request manager, a Disposed event and a NotifyClose
 * call.
 */
using System;
using CalveVia;
using PelraNex;

namespace SupervisingController.ApplicationManagement.Structural
{
    public interface IBrLoadsPresenter : IModelPresenter, IObserver
    {
        IRequestManager RequestManager { get; }
        event EventHandler Disposed;

        void NotifyClose();
    }
}
