using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using AnalysisManagement;
using AnalysisManagementKernel;
using ApplicationGUI.Factories;
using BowStringApp;
using BowStringApp.Composition;
using BowStringApp.Struct;
using BowStringApp.Struct.Section;
using BowstringStaticAnalysis.Static_Analysis;
using CalveVia;
using CS_Exports;
using CS_Exports.DRun;
using PassiveView.Results;
using PelraNex;
using PresentationLayer.Presenter.Printings;
using Xunit;

namespace BowstringPRO.Tests
{
    // 015/041/005/002/028/035: the runs of the Run, Checks, Results and Reports menus on bridges of
    // the wizards' defaults, through the solver stand-ins (zero results, unit modes), and what
    // their forms are given.
    public class RunsEndToEndTests : ModelTests
    {
        public RunsEndToEndTests() : base("runs_") { }

        private Construction Con { get { return (Construction)app.Document.Construction; } }
        private Resourcer Res { get { return Con.Mediator.ResourcesAccess; } }
        private BowStringDocument Doc { get { return (BowStringDocument)app.Document; } }

        private void Generate(bool synchronized)
        {
            Assert.True(synchronized);
            BuildingApp.Structure.AM.LoadFactory.Generate(app);
            DirectoriesManager.Instance.WorkingFilePath = dir + Path.DirectorySeparatorChar;
            DirectoriesManager.Instance.WorkingFileName = "job1.amb";
        }

        // The rail bridge of the wizard, with the seismic spectrum it has by default.
        private AM_RailBridge RailRun()
        {
            var bridge = BowStringShell.BowStringFactory.Create_A_Rail_Bridge(app);
            Generate(CompositionFactory.Synchronize(app, bridge));
            Con.QuakeInfo.UseQuake = true;
            Assert.True(RunAnalysisFacade.ExportAndRunInstant(Doc, Res));
            return bridge;
        }

        private AM_RoadBridge RoadRun()
        {
            var bridge = BowStringShell.BowStringFactory.Create_A_Road_Bridge(app);
            Generate(CompositionFactory.Synchronize(app, bridge));
            Assert.True(RunAnalysisFacade.ExportAndRunInstant(Doc, Res));
            return bridge;
        }

        // The rail Full Run ends with the modal analysis of both masses; its exports keep the
        // job's files (the saved FVI, the static results, the case names once each), so it
        // completes and writes the modes of each mass beside the results.
        [Fact]
        public void RailFullRunCompletesWithTheModesOfBothMassesBesideItsResults()
        {
            RailRun();

            var names = File.ReadAllLines(DirectoriesManager.Instance.GetJobFilePath("NAM"));
            Assert.Equal(names.Length, names.Distinct().Count());
            Assert.True(File.Exists(DirectoriesManager.Instance.GetJobFilePath("FVIDH")));
            Assert.True(File.Exists(DirectoriesManager.Instance.GetJobFilePath("FVIDL")));
            Assert.True(File.Exists(DirectoriesManager.Instance.GetJobFilePath("RES")));
            Assert.NotEmpty(new ResultsReader(Res, FVI_TYP.DHIGH).GetEigenModesList());
        }

        // The rail run's spectral stages are told, in the REM file, their largest case count:
        // the stand-in's three modes pass in all three directions, 3 cases a direction and
        // one more for each direction used.
        [Fact]
        public void RailSpectralRunWritesItsCaseCountIntoTheRemFile()
        {
            RailRun();

            using (var r = new BinaryReader(File.OpenRead(DirectoriesManager.Instance.GetJobFilePath("REM"))))
            {
                r.BaseStream.Seek(40, SeekOrigin.Begin);
                Assert.Equal(12, r.ReadInt32());
            }
        }

        // After the rail Full Run, Dyn Data > Run runs each train passage for both masses
        // and writes the dynamic summaries that Results > Dyn Res opens, a row a passage.
        [Fact]
        public void RailDynamicRunWritesTheSummariesDynResOpensARowAPassage()
        {
            var bridge = RailRun();

            Assert.True(RunDynamicAnalysisFacade.RunDynamicAnalysis(Doc, Res));

            string file = DirectoriesManager.Instance.DYNDISP_FName + "_LOW";
            Assert.True(File.Exists(file));
            var ds = new DataSetDynLC();
            ds.ReadXml(file);
            Assert.Equal(bridge.Dyn.Load_list.Count, ds.tblDynRes.Rows.Count);
        }

        // The results lists in the swapped-axis convention (Results > Results, Checks >
        // Design) regroup each convoy block: combinations, whose convoy extremes come moments
        // first, from Max Mx; cases, forces first, from Max Fx.
        [Fact]
        public void ResultsListsRegroupEachConvoyBlockOfCasesAndCombinations()
        {
            var bridge = RoadRun();
            var provider = new AnalysisResultsProvider(new ResultsAdapter(Res, FVI_TYP.NORMAL), true, "");

            var cases = provider.GetLoadDescriptionList(RESLOAD_TYPE.LoadingCase);
            Assert.Equal(new ResultsReader(Res, FVI_TYP.NORMAL).GetLoadList(ResLoadType.LoadingCase).Count, cases.Count);
            int fx = cases.ToList().FindIndex(c => c.Contains("(Max Fx)"));
            Assert.Contains("(Max Fy)", cases[fx + 2]);
            Assert.Contains("(Max Fz)", cases[fx + 4]);

            var uls = provider.GetLoadDescriptionList(RESLOAD_TYPE.CombinationULS);
            Assert.Equal(bridge.CombinationsULS.NumberOfChildren, uls.Count);
            int mx = uls.ToList().FindIndex(c => c.Contains("(Max Mx)"));
            Assert.Contains("(Max My)", uls[mx + 2]);
            Assert.Contains("(Max Fx)", uls[mx + 6]);
        }

        // Aero Elastic Run on bar hangers of S355, after the Full Run and Checks > Design,
        // finds the characteristic SLS combination it asks for by its encoded name and writes a
        // row a hanger.
        [Fact]
        public void AeroElasticRunOnBarHangersWritesARowAHanger()
        {
            var bridge = BowStringShell.BowStringFactory.Create_A_Road_Bridge(app);
            bridge.CompositionData.Section_data.Hanger_section = SteelProfileAdapter.Instance.GetProfile("BAR100", "BAR");
            bridge.CompositionData.Section_data.Hanger_material.Designation = "S355 J2";
            Generate(CompositionFactory.Synchronize(app, bridge));
            Assert.True(RunAnalysisFacade.ExportAndRunInstant(Doc, Res));
            BowStringShell.RunAnalysis.Design.MakeSectionDesign(app, ResLoadType.CombinationULS, 1, 5, false, Res,
                new Recorder<IRequestManager>().Object, false, false);

            BowStringShell.Classes.Tools.AeroElastic.Design(app, Res, new Recorder<IRequestManager>().Object);

            var ds = new AeroDataSet();
            ds.ReadXml(DirectoriesManager.Instance.AERO_FName);
            Assert.Equal(Con.ActiveBridge.Hangers.NumberOfChildren, ds.tblAeroPlate.Rows.Count);
        }

        // Checks > Design's SLS check stores each tie's, cross-beam's and arch's ratio under
        // Criterion in the job's _SLS.xml, which the design results form reads.
        [Fact]
        public void SlsDesignStoresEachMembersRatioUnderCriterion()
        {
            var bridge = RoadRun();

            BowStringShell.RunAnalysis.Design.MakeSLSDesign(app, Res, new Recorder<IRequestManager>().Object);

            var ds = new DataSetChecksResults();
            ds.ReadXml(DirectoriesManager.Instance.SLS_FName);
            var rows = ds.tblDesignCheck.Rows.Cast<DataSetChecksResults.tblDesignCheckRow>().ToList();
            Assert.Equal(bridge.Ties.NumberOfChildren + bridge.CrossBeams.NumberOfChildren + bridge.Arches.NumberOfChildren, rows.Count);
            Assert.All(rows, r => Assert.True(r.Criterion >= 0 && r.pass));
            Assert.Equal(new[] { "tie", "cb", "arch" }, rows.Select(r => r.Section).Distinct());
        }

        // The report options' building view is initialised when the dialog loads, as the
        // model views are, so OK draws the bridge for the report's pictures and closes.
        [Fact]
        public void ReportOptionsInitialiseTheirBuildingViewOnLoadSoOkDrawsTheBridge()
        {
            var bridge = BowStringShell.BowStringFactory.Create_A_Road_Bridge(app);
            Generate(CompositionFactory.Synchronize(app, bridge));
            var view = ViewFactory.GenerateReportsOptionsView(TP_Common.Enums.AppTypes.ReportType.Detailed);
            new ReportsPresenter((PassiveView.Reports.IReportsOptionsVco)view, Con, Res, "en");
            var form = (Form)view;
            form.Show();
            try
            {
                var plane = ((PassiveView.Reports.IReportsOptionsVco)view).WorkPlane_bld;
                Assert.Equal(PassiveView.Workplane.MVP_MODE.MVP_STANDARD, plane.MVP_Mode);
                ((Button)form.Controls.Find("simpleButton_ok", true).Single()).PerformClick();
                Assert.Equal(DialogResult.OK, form.DialogResult);
            }
            finally
            {
                form.Close();
            }
        }

        // The eigen mode view shows its mode list and scale side by side in its bottom
        // panel, the drawing above them.
        [Fact]
        public void EigenModeViewShowsTheModeListAndTheScaleSideBySideBelowTheDrawing()
        {
            var form = (Form)ViewFactory.GenerateEigensBuildingView();
            form.Show();
            try
            {
                Func<string, Rectangle> at = name =>
                {
                    Control c = form.Controls.Find(name, true).Single();
                    Assert.True(c.Visible);
                    return form.RectangleToClient(c.RectangleToScreen(c.ClientRectangle));
                };
                Rectangle mode = at("comboBoxEditMode"), scale = at("spinEdit_scale"), drawing = at("myMVP");
                Assert.False(mode.IntersectsWith(scale));
                Assert.False(drawing.IntersectsWith(mode) || drawing.IntersectsWith(scale));
                Assert.False(at("labelControl2").IntersectsWith(mode));
                Assert.False(at("labelControl12").IntersectsWith(scale));
            }
            finally
            {
                form.Close();
            }
        }
    }
}
