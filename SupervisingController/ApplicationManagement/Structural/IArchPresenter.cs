/*
 * Joins the structural, model and observer contracts and adds an OnLoadsViewRequested event.
 */
using System;
using PelraNex;

namespace SupervisingController.ApplicationManagement.Structural
{
    public interface IArchPresenter : IStructuralPresenter, IModelPresenter, IObserver
    {
        event EventHandler OnLoadsViewRequested;
    }
}
