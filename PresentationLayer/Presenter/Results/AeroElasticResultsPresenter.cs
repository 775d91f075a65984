/*
 * Shows aeroelastic results by loading an XML results file into an AeroDataSet and passing it to
 * the view. The data is reloaded when the view loads, when the operator's background run
 * completes, and when display units change. A calculation request from the view starts that run.
 * When the view is disposed, the units and thread-completion handlers are removed and the
 * presenter raises its own Disposed event.
 */
using System;

using BowStringApp;
using PelraNex;
using BowStringShell.Selection;
using BowStringApp.Struct;
using FenreRia.Math;
using System.IO;
using CalveVia;
using PassiveView;
using SupervisingController;
using SupervisingController.Results;
using PassiveView.Results;
using SupervisingController.WorkSpace;

namespace PresentationLayer.Presenter.Results
{
    public class AeroElasticResultsPresenter : IAeroElasticResultsPresenter
    {
        /// <summary>
        /// Raised from the view's Disposed handler, after this presenter has removed its own
        /// subscriptions.
        /// </summary>
        public event EventHandler Disposed;

        BowStringApp.Construction m_construction;
        IRequestManager m_reqman;
        IOperator m_oper;

        Resourcer m_RM;
        IAeroElasticResultsVco m_view;
        string strPass = "";
        string strFail = "";

        /// <summary>
        /// ctor
        /// </summary>
        public AeroElasticResultsPresenter
            (IAeroElasticResultsVco view, Resourcer aa, IRequestManager rman, IOperator oper)
        {
            m_reqman = rman;
            m_oper = oper;
            m_RM = aa;
            InitResStrings();

            m_view = view;
            // Thread completion is subscribed here in the constructor, while the units
            // subscription waits until the view loads.
            InitViewBindings();
           

        }
        /// <summary>
        /// 'true' if the aeroelastic results file exists.
        /// </summary>
        public bool HasResultsToPresent
        {
            // Checked on every read, so it reflects whether the file named by AERO_FName exists at
            // that moment.
            get
            {
                return _intialize();
            }
        }

        private void InitResStrings()
        {
            strPass = m_RM.GetResourceString("CHECK_Pass");
            strFail = m_RM.GetResourceString("CHECK_Fail");
        }

        private void InitViewBindings()
        {
             m_view.Loaded       += new EventHandler(m_view_Loaded); 
             m_view.Disposed     += new EventHandler(m_view_Disposed);
             m_view.CalculationRequested 
                                 += new EventHandler(M_view_CalculationRequested);
             m_oper.OnThreadCompleted 
                                 += new OnThreadCompletedHandler(M_oper_OnThreadCompleted);
        }

        void M_oper_OnThreadCompleted(object sender, EventArgs args)
        {
            _generate();
        }

        void M_view_CalculationRequested(object sender, EventArgs e)
        {
            // Only starts the run; the results are reloaded in M_oper_OnThreadCompleted once the
            // operator reports completion.
            m_oper.AeroElasticRun();
        }

        void M_view_SelectedItemChange_Requested(object obj, SelectionByNameEventArgs args)
        {
            m_reqman.RequestSelection(args.name);
        }

        void m_view_Disposed(object sender, EventArgs e)
        {
            // Removing a handler with a newly created delegate works because delegates compare
            // equal by target and method.
            VELVORIX_UNITS.OnUnitsChanged -= new CalveVia.UnitsChangedEventHandler(OnUnitsChanged);
            m_oper.OnThreadCompleted -= new OnThreadCompletedHandler(M_oper_OnThreadCompleted);

            if (Disposed != null)
                Disposed(this, new EventArgs());
        }

        void m_view_Loaded(object sender, EventArgs e)
        {
            // Subscribed on load and removed on dispose, so unit changes refresh only a view that
            // is still open.
            VELVORIX_UNITS.OnUnitsChanged += new CalveVia.UnitsChangedEventHandler(OnUnitsChanged);

            _generate();
        }

        private bool _intialize()
        {
            return System.IO.File.Exists(DirectoriesManager.Instance.AERO_FName);
        }

        public void OnUnitsChanged(object anObj, EventArgs args)
        {
            _generate();
        }

        public IAeroElasticResultsVco AeroElasticResultsVco
        {
            get { return m_view; }
        }

        /// <summary>
        /// Returns at once when there is no view. When no results file exists it presents an empty
        /// AeroDataSet, which clears any earlier results. Otherwise it reads the whole file again
        /// on every call.
        /// </summary>
        private void _generate()
        {
            if (m_view == null)
                return;

            if (!HasResultsToPresent)
            {
                m_view.Results = new AeroDataSet();
                return;
            }

            string ffname = DirectoriesManager.Instance.AERO_FName;
            if (ffname != "" && System.IO.File.Exists(ffname))
            {
                AeroDataSet adt = new AeroDataSet();
                adt.ReadXml(ffname);
                m_view.Results = adt;
            } 
        }
    }
}
