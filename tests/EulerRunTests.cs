using System;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using ApplicationGUI.Factories;
using BowStringApp;
using BowStringApp.Composition;
using BowstringStaticAnalysis.Static_Analysis;
using CyteRen;
using PassiveView.Results;
using PassiveView.WorkSpace;
using PelraNex;
using PresentationLayer.Presenter.Workspace;
using Xunit;

namespace BowstringPRO.Tests
{
    // 019 Run > Euler Run on a saved road bridge of the wizard's defaults, as the main window
    // joins it (workspace view, presenter, supervisor), through the solver stand-ins.
    public class EulerRunTests : IDisposable
    {
        private readonly string dir = Path.Combine(Path.GetTempPath(), "euler_" + Guid.NewGuid().ToString("N"));
        private readonly BuildingSupervisor sp;
        private readonly Form form;

        public EulerRunTests()
        {
            Directory.CreateDirectory(dir);
            DirectoriesManager.Instance.InitializeDirectories(AppDomain.CurrentDomain.BaseDirectory.TrimEnd(Path.DirectorySeparatorChar));
            var app = new BowStringApplication("1.0", new IObserver[0], new CommandHandler(100));
            app.NewDocument();
            var bridge = BowStringShell.BowStringFactory.Create_A_Road_Bridge(app);
            Assert.True(CompositionFactory.Synchronize(app, bridge));
            BuildingApp.Structure.AM.LoadFactory.Generate(app);
            string file = Path.Combine(dir, "job1.amb");
            app.SaveDocumentToNewFile(file);

            sp = new BuildingSupervisor();
            IWorkSpace view = ViewFactory.GenerateWorkspaceView();
            new WorkSpacePresenter(view, sp, sp.ResourcesAccess);
            form = (Form)view;
            form.Show();
            for (int i = 0; i < 200 && !form.Text.StartsWith("Bowstring PRO "); i++) { Application.DoEvents(); Thread.Sleep(10); }
            sp.OpenDocument(file);
        }

        public void Dispose()
        {
            form.Dispose();
            if (Directory.Exists(dir)) Directory.Delete(dir, true);
        }

        // The Euler run designs the Euler copy of the bridge on its own static results and
        // runs the buckling analysis; run again (the saved bridge now holds the first run's Euler
        // bridge), the new copy replaces the old one under its name and is the one exported. The
        // Euler results and its bridge are there for the menus, its case names once each.
        [Fact]
        public void EulerRunOfASavedRoadBridgeWritesTheModesOfItsEulerBridge()
        {
            sp._eulerRun(false);
            sp._eulerRun(false);

            var con = (Construction)sp.Document.Construction;
            Assert.Equal(2, con.ActiveBridgeCollection.Bridges.NumberOfChildren);
            Assert.Equal("Bridge EULER", con.EulerBridge.Name);
            // Read as the Euler menus read them, with the Euler folders raised.
            DirectoriesManager.Instance.IsEuler = true;
            try
            {
                var design = new DataSetChecksResults();
                design.ReadXml(DirectoriesManager.Instance.SD_FName);
                Assert.NotEmpty(design.tblDesignCheck.Rows);
                Assert.Equal(3, new ResultsReader(sp.ResourcesAccess, FVI_TYP.EULER).GetEulerValues().Count);
                var names = File.ReadAllLines(DirectoriesManager.Instance.GetJobFilePath("NAM"));
                Assert.Equal(names.Length, names.Distinct().Count());
            }
            finally
            {
                DirectoriesManager.Instance.IsEuler = false;
            }
        }

        // Run > Euler buckles the user's own bridge into the job's folder, where Results > Euler
        // Results reads its modes: the item is offered with no Euler Run, unlike the ELR items.
        [Fact]
        public void EulerResultsShowsTheModesOfRunEulerWithoutAnEulerRun()
        {
            Assert.True(CS_Exports.RunAnalysisFacade.Euler(sp.Document, sp.ResourcesAccess, false));

            Assert.Equal(3, new AnalysisManagement.EigenModesModelFacade(FVI_TYP.EULER).GetEigenRes().Count);
            Application.DoEvents();
            var results = form.MainMenuStrip.Items.OfType<ToolStripMenuItem>().Single(m => m.Text == "Results").DropDownItems.OfType<ToolStripMenuItem>();
            Assert.True(results.Single(m => m.Text == "Euler Results").Enabled);
            Assert.False(results.Single(m => m.Text == "Euler Results ELR").Enabled);
        }
    }
}
