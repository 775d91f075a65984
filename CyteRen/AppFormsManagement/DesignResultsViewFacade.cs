/*
 * Manages the design results dialog and passes on its presenter's preparation notifications. The
 * constructor creates one presenter bound to a first form, subscribes to its started and finished
 * preparation events, and clears it. Show and GetViewReady each generate a fresh form and rebind
 * that same presenter to it, so presenter state outlives each dialog while the view is replaced.
 * InitResults and ClearResults delegate to the presenter, and CloseView closes whichever form was
 * generated last.
 */
using ApplicationGUI;
using ApplicationGUI.Factories;
using CalveVia;
using CyteRen.Classes;
using PassiveView.Results;
using PresentationLayer.Presenter.Results;
using SupervisingController.Results;
using System;

namespace CyteRen.AppFormsManagement
{

    public class DesignResultsViewFacade
    {
        #region EVENTS [2]

        internal event EventHandler OnFinishedPreparations;

        internal event EventHandler OnStartedPreparations;
        #endregion

        #region MEMBERS [5]
        private IDesignResultsForm m_form;
        internal IDesignResultsPresenter presenter;
        #endregion

        #region PROPERTIES [2]
        public IDesignResultsForm Form
        {
            get { return m_form; }
            set { m_form = value; }
        }
        #endregion

        #region CONSTRUCTORS [1]
        public DesignResultsViewFacade(BowStringApp.Construction con, IRequestManager rm)
        {
            m_form = ViewFactory.GenerateDesignResForm();
            if (presenter != null)
            {
                presenter.OnStartedPreparations -= presenter_OnStartedPreparations;
                presenter.OnFinishedPreparations -= presenter_OnFinishedPreparations;
            }
            presenter = new DesignResultsPresenter((IDesignResultsVco)m_form, rm, con);
            presenter.OnStartedPreparations += new EventHandler(presenter_OnStartedPreparations);
            presenter.OnFinishedPreparations += new EventHandler(presenter_OnFinishedPreparations);
            presenter.Clear();

        }

        private void presenter_OnStartedPreparations(object sender, EventArgs e)
        {
            // The event is re-raised with the facade, not the presenter, as sender and with new
            // empty EventArgs. With no subscribers nothing happens.
            if (OnStartedPreparations != null) OnStartedPreparations(this, new EventArgs());
        }

        private void presenter_OnFinishedPreparations(object sender, EventArgs e)
        {
            // Mirrors the started handler, so subscribers to the facade see both notifications
            // from one source.
            if (OnFinishedPreparations != null) OnFinishedPreparations(this, new EventArgs());
        }

        #endregion


        #region METHODS [1]

        #region CONCRETE METHODS [1]

        public bool Show()
        {
            m_form = ViewFactory.GenerateDesignResForm();
            presenter.DesignResultsView = (IDesignResultsVco)m_form;
            // Modal: blocks until the dialog closes. The dialog result is ignored and true is
            // returned.
            m_form.ShowDialog();
            return true;
        }
        public IDesignResultsForm GetViewReady()
        {
            // Does the same rebinding as Show without displaying the form, so the caller decides
            // how to host the returned form.
            m_form = ViewFactory.GenerateDesignResForm();
            presenter.DesignResultsView = (IDesignResultsVco)m_form;
            return m_form;
        }

        #endregion


        #region INTERNAL METHODS [3]

        internal void InitResults()
        {
            presenter.InitResults();
        }

        internal void ClearResults()
        {
            presenter.ClearResults();
        }

        internal void CloseView()
        {
            // Closes only the most recently generated form, since Show and GetViewReady overwrite
            // m_form each time.
            if (m_form != null)
                m_form.Close();
        }
        #endregion

        #endregion

    }
}
