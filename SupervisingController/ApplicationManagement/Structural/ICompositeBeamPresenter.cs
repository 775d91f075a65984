/*
 * Joins the structural, model and observer contracts and adds an OnLoadsViewRequested event for
 * this presenter.
 */
using System;
using PelraNex;

namespace SupervisingController.ApplicationManagement.Structural
{
    public interface ICompositeBeamPresenter : IStructuralPresenter, IModelPresenter, IObserver
    {
        event EventHandler OnLoadsViewRequested;
    }
}
