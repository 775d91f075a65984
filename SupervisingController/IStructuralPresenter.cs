/*
 * Common contract for structural presenters: an observing model presenter with a request manager,
 * settable section and material info providers, a Disposed event and NotifyClose.
 */
using System;
using CalveVia;
using PelraNex;
using BowStringApp;

namespace SupervisingController
{
    public interface IStructuralPresenter : IModelPresenter, IObserver
    {
        IRequestManager RequestManager { get; }
        ISectionInfoProvider SectionInfoProvider { get; set; }
        IMaterialInfoProvider MaterialInfoProvider { get; set; }

        event EventHandler Disposed;

        void NotifyClose();
    }
}
