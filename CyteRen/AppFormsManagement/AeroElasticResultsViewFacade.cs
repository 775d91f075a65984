/*
 * Opens the aeroelastic results window for the active construction. The constructor builds the
 * form through ViewFactory and a results adapter for normal-type results. It then creates a
 * presenter that gets the same form cast to its view interface, plus the resource access, request
 * manager and operator. Show reads the hanger section of the active bridge before it displays the
 * form non-modally.
 */
using ApplicationGUI;
using ApplicationGUI.Factories;
using BowstringStaticAnalysis.Static_Analysis;
using BowStringApp.Struct;
using BowStringApp.Struct.Section;
using PassiveView.Results;
using SupervisingController.Results;
using PresentationLayer.Presenter.Results;
using CalveVia;

namespace CyteRen.AppFormsManagement
{
    public class AeroElasticResultsViewFacade
    {
        #region MEMBERS [6]

        private IAeroElasticResultsForm m_form;
        private AnalysisManagementKernel.IAnalysisResultsAdapter resAdapter;
        private BowStringApp.Construction m_con;

        private IAeroElasticResultsPresenter presenter;
        #endregion


        #region PROPERTIES [2]
        public IAeroElasticResultsForm Form
        {
            get { return m_form; }
            set { m_form = value; }
        }
        #endregion


        #region CONSTRUCTORS [1]
        public AeroElasticResultsViewFacade(BowStringApp.Construction con, IRequestManager rm, SupervisingController.WorkSpace.IOperator oper)
        {
            m_con = con;
            m_form = ViewFactory.GenerateAeroElasticResultsForm();
            resAdapter = new AnalysisManagementKernel.ResultsAdapter(con.Mediator.ResourcesAccess, FVI_TYP.NORMAL);
            presenter = new AeroElasticResultsPresenter((PassiveView.Results.IAeroElasticResultsVco)m_form, con.Mediator.ResourcesAccess, rm, oper);
        }

        #endregion

        #region METHODS [1]

        #region CONCRETE METHODS [1]
        public IAeroElasticResultsPresenter Pres { get { return presenter; } }
        public bool Show()
        {
            SteelProfile prof = (m_con.ActiveBridge.Composition_data as CommonComposition_Data).Section_data.Hanger_section;
            // IsRod is true only for plain or welded rod hanger profiles. Any other SteelProfile
            // subtype, or a null hanger section, sets it false. Show always returns true.
            m_form.IsRod = prof is SteelProfileRod || prof is SteelProfileRodWelded;
            m_form.Show();
            return true;
        }
        #endregion

        #endregion

    }
}
