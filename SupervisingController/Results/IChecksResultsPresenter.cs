/*
 * Observer contract for a checks results presenter. It has a settable view, an Initialized flag,
 * separate Clear, ClearResults, InitResults and NotifyClose calls, and a Disposed event. It also
 * raises started and finished events around its preparation work.
 */
using PassiveView;
using PassiveView.Results;
using PelraNex;
using System;

namespace SupervisingController.Results
{
    public interface IChecksResultsPresenter : IObserver
    {
        IChecksResultsVco ChecksResultsView { get; set; }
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
