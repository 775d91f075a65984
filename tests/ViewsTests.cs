using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ApplicationGUI.Factories;
using BowStringApp;
using BowStringApp.Composition;
using BowStringApp.Struct;
using BowStringApp.Struct.Section;
using BowstringStaticAnalysis.Static_Analysis;
using CalveVia;
using PelraNex;
using PresentationLayer.Presenter;
using PresentationLayer.Presenter.Composition;
using PresentationLayer.Presenter.Printings;
using PresentationLayer.Presenter.Results;
using SupervisingController.WorkSpace;
using Xunit;

namespace BowstringPRO.Tests
{
    // 028 views opened as their jobs open them: ViewFactory makes the form, its 035 presenter
    // binds it, and the form is shown under Xvfb over a road bridge of the wizard's defaults.
    public class ViewsTests : ModelTests
    {
        private readonly AM_RoadBridge bridge;

        public ViewsTests()
            : base("views_")
        {
            bridge = BowStringShell.BowStringFactory.Create_A_Road_Bridge(app);
            Assert.True(CompositionFactory.Synchronize(app, bridge));
        }

        private Construction Con { get { return (Construction)app.Document.Construction; } }
        private Resourcer Res { get { return Con.Mediator.ResourcesAccess; } }
        private CommonComposition_Data Comp { get { return (CommonComposition_Data)bridge.Composition_data; } }

        static T Find<T>(Control form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true).Single();
        }

        static List<object> Column(DataGridView grid, string column)
        {
            return grid.Rows.Cast<DataGridViewRow>().Select(r => ((System.Data.DataRowView)r.DataBoundItem).Row[column]).ToList();
        }

        // The load-case and combination lists of a bridge whose loads LoadFactory made;
        // a case picked in the list is asked for in the model.
        [Fact]
        public void LoadCaseAndCombinationViewsListTheGeneratedCasesAndAPickedCaseIsSelectedInTheModel()
        {
            BuildingApp.Structure.AM.LoadFactory.Generate(app);
            var rm = new Recorder<IRequestManager>();

            var loads = ViewFactory.GenerateBrLoadsView();
            new BrLoadingCasesPresenter(bridge, loads, rm.Object, Res);
            var combs = ViewFactory.GenerateBrCombinationsView();
            new BrCombinationsPresenter(bridge, false, combs, rm.Object, Res);
            var loadsForm = (Form)loads;
            var combsForm = (Form)combs;
            loadsForm.Show();
            combsForm.Show();
            try
            {
                var cases = Find<DataGridView>(loadsForm, "gridControl_cases");
                Assert.Equal(bridge.LoadingCases.GetChildren().Select(c => c.Name), Column(cases, "name"));

                var combinations = Find<DataGridView>(combsForm, "gridControl_Combination");
                var all = bridge.CombinationsSLS.GetChildren().Concat(bridge.CombinationsULS.GetChildren()).Select(c => c.Name);
                Assert.Equal(all, Column(combinations, "name"));

                rm.Calls.Clear();
                cases.CurrentCell = cases.Rows[3].Cells[0];
                Assert.Contains("RequestLCSelection(" + bridge.LoadingCases[3].Name + ")", rm.Calls);
            }
            finally
            {
                loadsForm.Close();
                combsForm.Close();
            }
        }

        // The Euler view over the modes of an Euler run, as ResultsBinder opens it.
        [Fact]
        public void EulerViewListsTheLoadFactorOfEachBucklingModeOfTheRun()
        {
            BuildingApp.Structure.AM.LoadFactory.Generate(app);
            DirectoriesManager.Instance.WorkingFilePath = dir + Path.DirectorySeparatorChar;
            DirectoriesManager.Instance.WorkingFileName = "job1.amb";
            Assert.True(CS_Exports.RunAnalysisFacade.Euler((BowStringDocument)app.Document, Res, false));

            var model = new AnalysisManagement.EigenModesModelFacade(FVI_TYP.EULER, false);
            Assert.True(model.Results_are_current);
            var view = ViewFactory.GenerateEulerBuildingView();
            new EigenModesPresenter(new Recorder<IOperator>().Object, model, (PassiveView.Results.IEigenVco)view, Res, FVI_TYP.EULER);
            var form = (Form)view;
            form.Show();
            try
            {
                var modes = new ResultsReader(Res, FVI_TYP.EULER).GetEulerValues();
                Assert.Equal(Res.GetResourceString("TITLE_EULER"), form.Text);
                Assert.Equal(modes.Select(m => Math.Round(m.EigenValue, 3)), Column(Find<DataGridView>(form, "gridControl_modes"), "T").Cast<double>());
            }
            finally
            {
                form.Close();
            }
        }

        // An arch section changed in the section manager to a welded I (RequestChangeSection's
        // editable path); the height typed in the welded editor reaches the section on OK.
        [Fact]
        public void HeightTypedInTheWeldedEditorReachesTheSectionOnOk()
        {
            var section = Con.Sections.Values.OfType<ArchSectionType>().First();
            var view = ViewFactory.GenerateSection_SteelBeam();
            var presenter = new SteelBeamSectionPresenter((PassiveView.ApplicationManagement.Section.ISteelBeamSectionVco)view, section, Res, false, "S355", BP_CB_KIND.Steel);
            var form = (Form)view;
            form.Show();
            var type = Find<ComboBox>(form, "comboBoxEditType");
            type.SelectedItem = Res.GetResourceString("IDS_IWelded");

            var profile = Assert.IsType<SteelProfileIWelded>(section.ProfileStart);
            var h = Find<NumericUpDown>(form, "calcEdit_h");
            Assert.Equal(profile.Hw + profile.Tlf + profile.Tuf, (double)h.Value, 6);

            h.Value = 120;
            Find<Button>(form, "simpleButtonOk").PerformClick();
            Assert.True(form.IsDisposed);
            Assert.Same(profile, section.ProfileStart);
            Assert.Equal(120, profile.Hw + profile.Tlf + profile.Tuf, 9);
            Assert.True(presenter.NeedsRedraw);
        }

        // The road bridge's combination coefficients; an edit reaches the bridge's load data
        // only when the dialog closes with OK.
        [Fact]
        public void RoadCombinationCoefficientEditedReachesTheLoadDataOnlyWithOk()
        {
            double psi0 = ((BPRoad_LoadData)Comp.LoadData).Psi0_Q_TS;
            foreach (bool ok in new[] { false, true })
            {
                var view = ViewFactory.GenarateAM_Road_CombCoeffs_DataVco();
                new AM_Road_CombCoeff_Presenter((BPRoad_LoadData)Comp.LoadData, Comp, view, Res);
                var form = (Form)view;
                form.Show();
                var edit = Find<NumericUpDown>(form, "calcEdit_Psi0_Q_TS");
                Assert.Equal(psi0, (double)edit.Value, 9);
                edit.Value = 0.5m;
                if (ok) Find<Button>(form, "simpleButton_ok").PerformClick();
                form.Close();
                Assert.Equal(ok ? 0.5 : psi0, ((BPRoad_LoadData)Comp.LoadData).Psi0_Q_TS, 9);
            }
        }

        // The national annex asked for before the bridge data (CompositionBinder); the list
        // starts at EC while the enum starts at UNDEF.
        [Fact]
        public void NationalAnnexDialogShowsTheBridgesAnnexAndSavesThePickedOne()
        {
            Comp.Na = NA.FR;
            var view = ViewFactory.GenarateAM_NA_DataVco();
            new AM_NA_Presenter(Comp, view, Res);
            var form = (Form)view;
            form.Show();
            var list = Find<ComboBox>(form, "comboBoxEdit_ICON");
            Assert.Equal(Res.GetResourceString("IDS_NA_FR"), list.Text);

            list.SelectedItem = Res.GetResourceString("IDS_NA_UK");
            Find<Button>(form, "simpleButton_ok").PerformClick();
            form.Close();
            Assert.Equal(NA.UK, Comp.Na);
        }

        // The report options keep the configured language until the user picks another.
        [Fact]
        public void ReportOptionsKeepTheConfiguredCultureUntilAnotherLanguageIsPicked()
        {
            var view = ViewFactory.GenerateReportsOptionsView(TP_Common.Enums.AppTypes.ReportType.Summary);
            var presenter = new ReportsPresenter((PassiveView.Reports.IReportsOptionsVco)view, Con, Res, "fr");
            var form = (Form)view;
            form.Show();
            try
            {
                Assert.Equal("fr", presenter.Culture);
                Find<ComboBox>(form, "comboBoxEdit_Selected_Culture").SelectedItem = Res.GetResourceString("IDS_EN");
                Assert.Equal("en", presenter.Culture);
            }
            finally
            {
                form.Close();
            }
        }

        class StructureTree : PassiveView.WorkSpace.IStructuralListVco, PassiveView.IModelVco
        {
            public int Fills;
            public List<string> Names = new List<string>();
            public bool IsTreeSet { get; set; }
            public PassiveView.MainView.TreeDataSet.tblTreeNodeElementDataTable TreeTable
            {
                set { Names = value.Rows.Cast<PassiveView.MainView.TreeDataSet.tblTreeNodeElementRow>().Select(r => r.name).ToList(); Fills++; }
            }
            public event PassiveView.SelectedItemChangedHandler LocateItem_Requested, Properties_Request, SelectedItemChange_Requested;
            public event EventHandler Disposed, Loaded;
            public void ExpandTree() { }
            public void RemoveNode(string name) { }
            public void RenameNode(string oldName, string newName) { }
            public void SelectNode(string p) { }
            public void Dispose() { Disposed(this, EventArgs.Empty); }
        }

        // The structure tree asked to refill twice at once (a units change just as a fill starts):
        // the second fill waits for the first, so each element stands once in the tree.
        [Fact]
        public void StructureTreeRefilledTwiceAtOnceListsEachElementOnce()
        {
            // The fills report each element to the message board; boards of windows closed by
            // other tests stop hearing them.
            MessageBroadcaster.OnMessageBroadcasted = null;
            var view = new StructureTree();
            var presenter = new PresentationLayer.Presenter.Workspace.StructuralListPresenter(view, null, Con.Informer, Res);
            presenter.OnUnitsChanged(null, EventArgs.Empty);
            presenter.OnUnitsChanged(null, EventArgs.Empty);
            for (int i = 0; i < 1000 && view.Fills < 3; i++) System.Threading.Thread.Sleep(10);
            view.Dispose();
            Assert.Equal(3, view.Fills);
            Assert.Contains(Res.GetResourceString("NAME_HANGER") + " 1", view.Names);
            Assert.Equal(view.Names.Count, view.Names.Distinct().Count());
        }
    }
}
