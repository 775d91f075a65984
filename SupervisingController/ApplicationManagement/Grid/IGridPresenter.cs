/*
 * Declares a grid presenter: an observer exposing a request manager, a settable grid info
 * provider, its view, Disposed and a write-only resource setter.
 */
using System;
using CalveVia;
using PelraNex;
using PassiveView.ApplicationManagement.Grid;
using BowStringApp;

namespace SupervisingController.ApplicationManagement.Grid
{
    public interface IGridPresenter : IObserver
    {
        IRequestManager RequestManager { get; }
        IGridInfoProvider GridInfoProvider { get; set; }

        IGridVCO View { get; }

        event EventHandler Disposed;

        Resourcer ResourceMan { set; }
    }
}
