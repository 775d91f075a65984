/*
 * Opens the chart-based results window for a bowstring construction. The constructor builds the
 * form and a chart control. It also builds a results adapter for the requested FVI_TYP, wrapped in
 * a results provider, and a name-to-mesh dictionary of the active bridge's members. All of these
 * go to the presenter together with the informer, request manager and resources, and the optional
 * initial model is handed over last. Show opens the window only when the adapter reports current
 * results.
 */
using System.Collections.Generic;
using ApplicationGUI;
using ApplicationGUI.Factories;
using BowstringStaticAnalysis.Static_Analysis;
using BowStringApp.Struct;
using CalveVia;
using AnalysisManagement;
using AnalysisManagementKernel;
using CCES_BasicStructuralElements;
using ChartView;
using PassiveView.Controls;
using SupervisingController.Controls;
using PresentationLayer.Presenter.Results;

namespace CyteRen.AppFormsManagement
{
    public class ResultsViewFacade
    {
        #region MEMBERS [5]

        private IResultsForm m_form;
        private AnalysisManagementKernel.IAnalysisResultsAdapter resAdapter;
        private BowStringApp.Construction m_con;

        private IResultsPresenter presenter;
        #endregion


        #region PROPERTIES [2]
        public IResultsForm Form
        {
            get { return m_form; }
            set { m_form = value; }
        }
        #endregion

        #region CONSTRUCTORS [1]
        public ResultsViewFacade(BowStringApp.Construction con, IRequestManager rm, object model, FVI_TYP fvi_typ = FVI_TYP.NORMAL)
        {
            m_con = con;
            m_form = ViewFactory.GenerateChartForm();
            ctrlChartView control = new ctrlChartView();
            // Kept as a field because Show checks Results_are_current on it. The provider receives
            // this same instance cast to ResultsAdapter.
            resAdapter = new AnalysisManagementKernel.ResultsAdapter(con.Mediator.ResourcesAccess, fvi_typ);
            IAnalysisResultsProvider aqProvider = new AnalysisResultsProvider(resAdapter as ResultsAdapter, true, "");
            IDictionary<string, MeshedModel> models = generateDictionary(con);
            // Any cross-beam kind except BP_CB_KIND.Steel makes isGirder true; Steel makes it
            // false.
            bool isGirder = ((m_con.ActiveBridge.Composition_data as CommonComposition_Data).Cb_data.Cb_kind != BP_CB_KIND.Steel);
            presenter = new ResultsPresenter((IResultsVco)m_form, control, aqProvider, models, con.Informer,rm, con.Mediator.ResourcesAccess, isGirder);
            presenter.InitialModel = model;
        }

        public IResultsPresenter Pres { get { return presenter; } }

        #endregion

        #region METHODS [3]


        #region CONCRETE METHODS [1]
        /// <summary>
        /// Convenience overload with no initial model and normal results.
        /// </summary>
        public ResultsViewFacade(BowStringApp.Construction con, IRequestManager rm)
            : this(con, rm, null,FVI_TYP.NORMAL)
        { }
        public bool Show()
        {
            // When results are not current, the error is broadcast, the form stays hidden and
            // false is returned.
            if (resAdapter.Results_are_current)
            {
                m_form.Show();
                return true;
            }
            else
            {
                MessageBroadcaster.AddMessage(m_con.Mediator.ResourcesAccess.GetResourceString("_MSG_NO_CUR_INSTANT_RES_PLAIN"), MESSAGE_TYPE.ERROR);
                return false;
            }
        }
        #endregion

        #region INTERNAL METHODS [1]
        /// <summary>
        /// Collects member meshes keyed by member name in a fixed order: cross beams, composite
        /// cross beams, ties, hangers, braces, then arches. Each collection is walked by index up
        /// to NumberOfChildren, and each child is cast directly to its member type.
        /// </summary>
        private IDictionary<string, MeshedModel> generateDictionary(BowStringApp.Construction con)
        {
            IDictionary<string, MeshedModel> models = new Dictionary<string, MeshedModel>();
            int cnt = con.ActiveBridge.CrossBeams.NumberOfChildren;
            for (int i = 0; i < cnt; ++i)
            {
                Beam b = (Beam)con.ActiveBridge.CrossBeams[i];
                // Members with fewer than two meshed entries are left out. For example, a cross
                // beam with one entry is skipped, while one with two is added.
                if (b.MeshedData.Count < 2) continue;
                // All six groups write into one dictionary, so Dictionary.Add throws
                // ArgumentException if any two members share a name.
                models.Add(b.Name, b.MeshedData);
            }

            cnt = con.ActiveBridge.CompositeCrossBeams.NumberOfChildren;
            for (int i = 0; i < cnt; ++i)
            {
                Beam b = (Beam)con.ActiveBridge.CompositeCrossBeams[i];
                if (b.MeshedData.Count < 2) continue;
                models.Add(b.Name, b.MeshedData);
            }

            cnt = con.ActiveBridge.Ties.NumberOfChildren;
            for (int i = 0; i < cnt; ++i)
            {
                Tie t = (Tie)con.ActiveBridge.Ties[i];
                if (t.MeshedData.Count < 2) continue;
                models.Add(t.Name, t.MeshedData);
            }

            cnt = con.ActiveBridge.Hangers.NumberOfChildren;
            for (int i = 0; i < cnt; ++i)
            {
                Hanger h = (Hanger)con.ActiveBridge.Hangers[i];
                if (h.MeshedData.Count < 2) continue;
                models.Add(h.Name, h.MeshedData);
            }

            cnt = con.ActiveBridge.Braces.NumberOfChildren;
            for (int i = 0; i < cnt; ++i)
            {
                Brace b = (Brace)con.ActiveBridge.Braces[i];
                if (b.MeshedData.Count < 2) continue;
                models.Add(b.Name, b.MeshedData);
            }

            cnt = con.ActiveBridge.Arches.NumberOfChildren;
            for (int i = 0; i < cnt; ++i)
            {
                Arch a = (Arch)con.ActiveBridge.Arches[i];
                if (a.MeshedData.Count < 2) continue;
                models.Add(a.Name, a.MeshedData);
            }

            return models;
        }

        #endregion

        #endregion

    }
}
