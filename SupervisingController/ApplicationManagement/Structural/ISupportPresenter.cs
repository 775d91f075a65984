/*
 * An observing model presenter that exposes its request manager, raises Disposed and accepts a
 * NotifyClose call.
 */
using System;
using CalveVia;
using PelraNex;
using PassiveView;

namespace SupervisingController.ApplicationManagement.Structural
{
    public interface ISupportPresenter : IModelPresenter, IObserver
    {
        IRequestManager RequestManager { get; }
        event EventHandler Disposed;

        void NotifyClose();
    }
}
