/*
 * Observer contract for a design results presenter, with the same members as the checks results
 * presenter but a design results view. It has an Initialized flag, init, clear and close calls,
 * Disposed, and events for started and finished preparations.
 */
using PassiveView.Results;
using PelraNex;
using System;

namespace SupervisingController.Results
{
    public interface IDesignResultsPresenter : IObserver
    {
        IDesignResultsVco DesignResultsView { get; set; }
        bool Initialized { get; }
        void Clear();
        void InitResults();
        void NotifyClose();
        event EventHandler Disposed;

        void ClearResults();

        #region Channel
        event EventHandler OnFinishedPreparations;
        event EventHandler OnStartedPreparations;
        #endregion
    }
}
