/*
 * Drives the main window's Clear Results and Remove Loads menu commands on a road bridge. For each
 * test, the constructor builds a supervisor and a workspace view, joins them through a presenter,
 * shows the form and waits for its title. It then adds a road bridge to the active collection and
 * points the working file at a temporary folder. Click finds a menu item by its text and performs
 * it. Dispose closes the form and deletes the folder.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using ApplicationGUI.Factories;
using BowStringApp;
using BowStringApp.Struct;
using BowStringApp.Struct.Loadings;
using CyteRen;
using PassiveView.WorkSpace;
using PelraNex;
using PresentationLayer.Presenter.Workspace;
using Xunit;

namespace BowstringPRO.Tests
{
    // 019 Run > Clear Results and Bridge > Remove Auto / User / All Loads, clicked in the main
    // window as Main joins it (workspace view, presenter, supervisor) over a road bridge.
    public class ClearAndRemoveTests : IDisposable
    {
        private readonly string dir = Path.Combine(Path.GetTempPath(), "clear_" + Guid.NewGuid().ToString("N"));
        private readonly BuildingSupervisor sp;
        private readonly Form form;
        private readonly AM_RoadBridge bridge;

        public ClearAndRemoveTests()
        {
            sp = new BuildingSupervisor();
            IWorkSpace view = ViewFactory.GenerateWorkspaceView();
            new WorkSpacePresenter(view, sp, sp.ResourcesAccess);
            form = (Form)view;
            form.Show();
            // Pumps messages for up to 200 × 10 ms, about two seconds, until the title shows the
            // form is ready. The test goes on even if the title never appears.
            for (int i = 0; i < 200 && !form.Text.StartsWith("Bowstring PRO "); i++) { Application.DoEvents(); Thread.Sleep(10); }

            Construction con = (Construction)sp.Document.Construction;
            // The informer supplies the next free name for the type, so the new bridge's name does
            // not clash with existing ones.
            bridge = new AM_RoadBridge(con.Informer.GetNextAvailableName(typeof(AM_RoadBridge)), con.Mediator);
            con.ActiveBridgeCollection.Bridges.Add(bridge);
            ((IWorkSpace)form).Bridge_Type = TP_Common.Enums.AppTypes.BridgeType.Road; // as the supervisor sets it once a bridge is in
            // The job folder returned by GetJobDir is taken only after these two values are set.
            DirectoriesManager.Instance.WorkingFilePath = dir + Path.DirectorySeparatorChar;
            DirectoriesManager.Instance.WorkingFileName = "job1.amb";
        }

        public void Dispose()
        {
            form.Dispose();
            if (Directory.Exists(dir)) Directory.Delete(dir, true);
        }

        private void Click(string menu, string item)
        {
            // Single throws unless exactly one strip and one matching item exist, so a renamed
            // menu fails the test.
            MenuStrip strip = form.Controls.OfType<MenuStrip>().Single();
            ToolStripMenuItem m = strip.Items.OfType<ToolStripMenuItem>().Single(x => x.Text == menu);
            m.DropDownItems.OfType<ToolStripMenuItem>().Single(x => x.Text == item).PerformClick();
        }

        private LoadingCase AddCase(string name, bool automatic)
        {
            // The Automatic flag decides whether Remove Auto Loads or Remove User Loads removes
            // the case.
            var lc = new UserLinearLoadingCase(name, BasicEnums.LOAD_TYPE.OTHER, bridge.Mediator) { Automatic = automatic };
            bridge.LoadingCases.Add(lc);
            return lc;
        }

        // Each scope removes its own cases from the active bridge and keeps the others; the
        // results of the old loads are gone and marked not current.
        [Fact]
        public void RemoveLoadsRemovesTheCasesOfItsScopeAndTheResults()
        {
            LoadingCase user1 = AddCase("U1", false), auto1 = AddCase("A1", true), user2 = AddCase("U2", false);
            string job = DirectoriesManager.Instance.GetJobDir();
            // Set to true first, so the later false shows that the command cleared it.
            sp.Document.ResultsAreCurrent = true;

            Click("Bridge", "Remove Auto Loads");
            Assert.Equal(new[] { user1, user2 }, bridge.LoadingCases.GetChildren());
            Assert.False(Directory.Exists(job));
            Assert.False(sp.Document.ResultsAreCurrent);

            AddCase("A2", true);
            Click("Bridge", "Remove User Loads");
            Assert.Equal(new[] { "A2" }, bridge.LoadingCases.GetChildren().Select(c => c.Name));

            Click("Bridge", "Remove All Loads");
            Assert.Empty(bridge.LoadingCases.GetChildren());
        }

        // Yes to the question: the job folder with its result files goes, and the results are
        // no longer current.
        [Fact]
        public void ClearResultsAnsweredYesDeletesTheJobFolderAndMarksResultsNotCurrent()
        {
            string job = DirectoriesManager.Instance.GetJobDir();
            // WriteAllText needs the folder to exist, so GetJobDir has already made it.
            File.WriteAllText(Path.Combine(job, "job1.RES"), "");
            sp.Document.ResultsAreCurrent = true;

            // The timer runs on the UI thread and still ticks while the modal question runs its
            // own message loop. It answers the first modal form other than the main window with
            // Yes, then stops itself.
            var yes = new System.Windows.Forms.Timer { Interval = 100 };
            yes.Tick += delegate
            {
                Form box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f != form && f.Modal);
                if (box != null) { yes.Stop(); box.DialogResult = DialogResult.Yes; }
            };
            yes.Start();
            Click("Run", "Clear Results");
            // Click returns only after the modal box is closed, so the timer can be disposed at
            // this point.
            yes.Dispose();

            Assert.False(Directory.Exists(job));
            Assert.False(sp.Document.ResultsAreCurrent);
        }
    }
}
