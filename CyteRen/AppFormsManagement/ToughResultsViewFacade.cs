/*
 * Opens the tough results window non-modally. The constructor stores the construction and builds
 * the form through ViewFactory together with a normal-type results adapter. It then creates a
 * presenter bound to that form with the request manager and operator, which Pres exposes.
 */
using ApplicationGUI;
using ApplicationGUI.Factories;
using BowstringStaticAnalysis.Static_Analysis;
using CalveVia;
using PassiveView.Results;
using PresentationLayer.Presenter.Results;
using SupervisingController.Results;
using SupervisingController.WorkSpace;

namespace CyteRen.AppFormsManagement
{
    public class ToughResultsViewFacade
    {
        #region MEMBERS [5]
        private IToughResultsForm m_form;
        private AnalysisManagementKernel.IAnalysisResultsAdapter resAdapter;

        private IToughResultsPresenter presenter;
        #endregion


        #region PROPERTIES [2]
        public IToughResultsForm Form
        {
            get { return m_form; }
            set { m_form = value; }
        }

        #endregion


        #region CONSTRUCTORS [1]
        public ToughResultsViewFacade(BowStringApp.Construction con, IRequestManager rm, IOperator oper)
        {
            m_con = con;
            m_form = ViewFactory.GenerateToughResultsForm();
            resAdapter = new AnalysisManagementKernel.ResultsAdapter(con.Mediator.ResourcesAccess, FVI_TYP.NORMAL);
            presenter = new ToughResultsPresenter((IToughResultsVco)m_form, rm, oper);
        }

        #endregion

        #region METHODS [2]

        #region CONCRETE METHODS [2]

        public IToughResultsPresenter Pres { get { return presenter; } }
        public bool Show()
        {
            // There is no check on whether results are current: the form is shown and true is
            // returned every time.
            m_form.Show();
            return true;
        }
        #endregion

        #endregion

        private BowStringApp.Construction m_con;
    }
}
