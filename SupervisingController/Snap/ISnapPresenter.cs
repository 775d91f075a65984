/*
 * An observing model presenter with a Disposed event and a NotifyClose call.
 */
using System;
using PelraNex;
using PassiveView;

namespace SupervisingController.Snap
{
    public interface ISnapPresenter : IModelPresenter, IObserver
    {
        event EventHandler Disposed;

        void NotifyClose();
    }
}
