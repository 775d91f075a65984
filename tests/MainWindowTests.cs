using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using ApplicationGUI;
using ApplicationGUI.ApplicationForms;
using ApplicationGUI.Factories;
using BowStringApp;
using BowStringApp.Composition;
using CyteRen;
using devDept.Eyeshot.Standard;
using PassiveView.WorkSpace;
using PelraNex;
using PresentationLayer.Presenter.Workspace;
using Xunit;

namespace BowstringPRO.Tests
{
    // 028 MainWorkspace as Program.Main joins it (supervisor, workspace view, presenter), used
    // through its menus on a new document and on a road bridge of the wizard's defaults, saved
    // and named on the command line.
    public class MainWindowTests : IDisposable
    {
        private readonly string dir = Path.Combine(Path.GetTempPath(), "main_" + Guid.NewGuid().ToString("N"));
        private Form form;

        public MainWindowTests()
        {
            DirectoriesManager.Instance.InitializeDirectories(AppDomain.CurrentDomain.BaseDirectory.TrimEnd(Path.DirectorySeparatorChar));
            CalveVia.VELVORIX_UNITS.U_ReadUnitsFile(AppDomain.CurrentDomain.BaseDirectory.TrimEnd(Path.DirectorySeparatorChar));
            Directory.CreateDirectory(dir);
        }

        public void Dispose()
        {
            // Closing would ask to save a bridge with sections.
            foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f != form && f.Owner == form).ToList()) f.Dispose();
            if (form != null) form.Dispose();
            if (Directory.Exists(dir)) Directory.Delete(dir, true);
        }

        static void Wait(Func<bool> done)
        {
            for (int i = 0; i < 1000 && !done(); i++) { Application.DoEvents(); Thread.Sleep(10); }
            Assert.True(done());
        }

        private string SavedRoadBridge()
        {
            BowStringApplication app = new BowStringApplication("1.0", new IObserver[0], new CommandHandler(100));
            app.NewDocument();
            Assert.True(CompositionFactory.Synchronize(app, BowStringShell.BowStringFactory.Create_A_Road_Bridge(app)));
            BuildingApp.Structure.AM.LoadFactory.Generate(app);
            string file = Path.Combine(dir, "road.amb");
            Assert.True(app.SaveDocumentToNewFile(file));
            return file;
        }

        // Program.Main: a document named on the command line is pending when the window shows.
        private BuildingSupervisor Start(string pending)
        {
            // The presenters of windows closed before stop hearing the program's messages.
            CalveVia.MessageBroadcaster.OnMessageBroadcasted = null;
            BuildingSupervisor sp = new BuildingSupervisor();
            IWorkSpace view = ViewFactory.GenerateWorkspaceView();
            if (pending != null)
                view.SetPendingDoc(pending);
            new WorkSpacePresenter(view, sp, sp.ResourcesAccess);
            form = (Form)view;
            form.Show();
            Wait(() => form.Text.StartsWith("Bowstring PRO ") && (pending == null || form.Text.Contains(Path.GetFileName(pending))));
            return sp;
        }

        private ToolStripMenuItem Menu(string caption)
        {
            return form.MainMenuStrip.Items.OfType<ToolStripMenuItem>().Single(m => m.Text == caption);
        }

        private ToolStripMenuItem Item(string menu, string caption)
        {
            return Menu(menu).DropDownItems.OfType<ToolStripMenuItem>().Single(m => m.Text == caption);
        }

        private List<string> StatusTexts()
        {
            return form.Controls.OfType<StatusStrip>().Single().Items.Cast<ToolStripItem>().Select(i => i.Text).ToList();
        }

        private List<BVForm> ModelViews()
        {
            return form.Controls.OfType<SplitContainer>().Single().Panel2.Controls.OfType<TabControl>().Single()
                .TabPages.Cast<TabPage>().Select(p => (BVForm)p.Controls[0]).ToList();
        }

        static readonly string[] LoadsItems = { "Loads", "Combs", "Remove All Loads", "Remove Auto Loads", "Remove User Loads" };

        // A new document has no bridge and no results: Loads/Combs, the Remove items (which need
        // an active bridge) and Results/Reports stay off, also after a job on the worker thread
        // (Checks > Perform Checks), whose end line is on the board; the status bar shows the job
        // status beside the bridge type.
        [Fact]
        public void NewDocumentOffersNoLoadsNorResultsAlsoAfterABackgroundJob()
        {
            Start(null);
            foreach (string loads in LoadsItems)
                Assert.False(Item("Bridge", loads).Enabled);
            Assert.Contains("Empty", StatusTexts());
            Assert.Contains("None", StatusTexts());

            Item("Checks", "Perform Checks").PerformClick();
            ListBox board = form.Controls.OfType<ListBox>().Single();
            Wait(() => board.Items.Cast<string>().Any(l => l.Contains("CheckingEnd")) && Menu("File").Enabled);

            Assert.False(Menu("Results").Enabled);
            Assert.False(Menu("Reports").Enabled);
            Assert.True(Menu("Checks").Enabled);
            Assert.True(Item("Checks", "Perform Checks").Enabled);
        }

        // Undo and redo of an added material run on the worker thread: the material goes and comes
        // back, and the menus are on again after each.
        [Fact]
        public void UndoAndRedoOfAnAddedMaterialRunAndGiveBackTheMenus()
        {
            BuildingSupervisor sp = Start(null);
            string id = sp.GenerateMaterialOperationsAdapter().AddMaterialSteel();
            Assert.True(sp.Document.Construction.Materials.ContainsKey(id));

            sp.Undo();
            Wait(() => !sp.Document.Construction.Materials.ContainsKey(id) && Menu("File").Enabled);
            sp.Redo();
            Wait(() => sp.Document.Construction.Materials.ContainsKey(id) && Menu("File").Enabled);
        }

        // The saved bridge named on the command line opens at start: its loads, combinations (to
        // show and to remove) and checks are offered; its results are not current, so Results
        // and Reports stay off.
        [Fact]
        public void DocumentNamedOnTheCommandLineOpensWithItsMenus()
        {
            string file = SavedRoadBridge();
            BuildingSupervisor sp = Start(file);

            Assert.Equal("road.amb", DirectoriesManager.Instance.WorkingFileName);
            foreach (string loads in LoadsItems)
                Assert.True(Item("Bridge", loads).Enabled);
            Assert.True(Menu("Checks").Enabled);
            Assert.False(Menu("Results").Enabled);
            Assert.False(Menu("Reports").Enabled);
            Assert.Contains("Road", StatusTexts());
            Assert.Contains("ModelUpdated", StatusTexts());
        }

        // File > Save Document: a document with no file asks for one (the dialog is cancelled
        // here) and saves nothing; the opened bridge is written back to its file.
        [Fact]
        public void SaveDocumentAsksForAFileOnlyWhenTheDocumentHasNone()
        {
            Start(null);
            List<string> dialogs = new List<string>();
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 200 };
            timer.Tick += delegate
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f != form && f.Modal).ToList())
                {
                    dialogs.Add(f.Text);
                    f.DialogResult = DialogResult.Cancel;
                }
            };
            timer.Start();
            Item("File", "Save Document").PerformClick();
            timer.Stop();
            Assert.Single(dialogs);
            Assert.Equal("", DirectoriesManager.Instance.WorkingFileName);
            form.Dispose();

            string file = SavedRoadBridge();
            File.SetLastWriteTimeUtc(file, new DateTime(2000, 1, 1));
            Start(file);
            timer.Start();
            Item("File", "Save Document").PerformClick();
            timer.Stop();
            Assert.Single(dialogs);
            Assert.True(File.GetLastWriteTimeUtc(file) > new DateTime(2000, 1, 1));
        }

        // View > New View: the second model view shows the bridge as the first does (the same
        // model point at its centre).
        [Fact]
        public void NewViewShowsTheBridgeAsTheFirstViewDoes()
        {
            Start(SavedRoadBridge());
            Item("View", "New View").PerformClick();
            List<BVForm> views = ModelViews();
            Assert.Equal(2, views.Count);

            devDept.Eyeshot.Viewport first = (devDept.Eyeshot.Viewport)views[0].WorkPlane, second = (devDept.Eyeshot.Viewport)views[1].WorkPlane;
            Assert.Equal(first.Size, second.Size);
            Assert.NotEmpty(second.Entities);
            System.Drawing.Point centre = new System.Drawing.Point(first.Width / 2, first.Height / 2);
            devDept.Eyeshot.Point3D a = first.ScreenToWorld(centre, null), b = second.ScreenToWorld(centre, null);
            Assert.True(a.X > 1000);
            Assert.Equal(a.X, b.X, 6);
            Assert.Equal(a.Y, b.Y, 6);
            Assert.Equal(a.Z, b.Z, 6);
        }

        // The model view's display options: each show/hide box is placed apart and ticked, as
        // all is shown; clearing the hangers' box hides the hangers alone, ticking it shows them.
        [Fact]
        public void DisplayOptionsHideAndShowTheirElementKind()
        {
            Start(SavedRoadBridge());
            BVForm bv = ModelViews()[0];
            List<CheckBox> boxes = new[] { "arches", "Show_ties", "hangers", "beams", "slabs", "bracings", "supports", "foot" }
                .Select(n => (CheckBox)bv.Controls.Find(n.StartsWith("Show") ? "checkEdit_" + n : "checkEdit_show_" + n, true).Single()).ToList();
            Assert.Equal(8, boxes.Select(b => b.Location).Distinct().Count());
            Assert.All(boxes, b => Assert.True(b.Checked));

            devDept.Eyeshot.Viewport port = (devDept.Eyeshot.Viewport)bv.WorkPlane;
            Func<int> shown = () => port.Entities.Cast<object>().OfType<Entity>().Count(e => e.Visible);
            int all = shown();
            CheckBox hangers = boxes[2], supports = boxes[6];
            hangers.Checked = false;
            int withoutHangers = shown();
            Assert.True(withoutHangers < all);
            supports.Checked = false;
            Assert.True(shown() < withoutHangers);
            hangers.Checked = true;
            supports.Checked = true;
            Assert.Equal(all, shown());
        }

        // Bridge > Loads and Combs of the opened bridge: lists the presenters fill and never
        // read back, so their grids take no edits.
        [Fact]
        public void LoadsAndCombinationsOfTheBridgeOpenReadOnly()
        {
            Start(SavedRoadBridge());
            Item("Bridge", "Loads").PerformClick();
            Item("Bridge", "Combs").PerformClick();
            XtraFormBrLoads loads = Application.OpenForms.OfType<XtraFormBrLoads>().Single();
            XtraFormBrCombinations combs = Application.OpenForms.OfType<XtraFormBrCombinations>().Single();

            List<DataGridView> grids = loads.Controls.OfType<DataGridView>().Concat(combs.Controls.OfType<DataGridView>()).ToList();
            Assert.Equal(8, grids.Count);
            Assert.All(grids, g => Assert.True(g.ReadOnly));
            Assert.True(grids[0].Rows.Count > 0);
        }

        // The model view's explicit DXF (BVForm export, explicit mode): each member drawn as a
        // mesh is written as its faces, which span the bridge's extents.
        [Fact]
        public void ExplicitDxfOfTheModelViewHoldsTheMembersAsFaces()
        {
            Start(SavedRoadBridge());
            string file = Path.Combine(dir, "model.dxf");
            Assert.True(ModelViews()[0].WorkPlane.WriteAutodesk(file, "layer-BowstringPRO"));

            string[] dxf = File.ReadAllLines(file).Select(l => l.Trim()).ToArray();
            Func<int, double> num = i => double.Parse(dxf[i], System.Globalization.CultureInfo.InvariantCulture);
            double minX = num(Array.IndexOf(dxf, "$EXTMIN") + 2), maxX = num(Array.IndexOf(dxf, "$EXTMAX") + 2);
            List<double> xs = new List<double>();
            for (int i = 0; i < dxf.Length; i++)
                if (dxf[i] == "3DFACE")
                    for (int k = 0; k < 4; k++)
                        xs.Add(num(i + 4 + 6 * k));
            Assert.True(xs.Count > 400);
            Assert.Equal(minX, xs.Min(), 6);
            Assert.Equal(maxX, xs.Max(), 6);
        }
    }
}
