using System;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using ApplicationGUI;
using ApplicationGUI.Factories;
using CyteRen;
using CyteRen.Classes;
using PassiveView.WorkSpace;
using PresentationLayer.Presenter.Workspace;
using Xunit;

namespace BowstringPRO.Tests
{
    // 019: the start (Program.Main without its modal disclaimer and the splash), and the .ini
    // files the language change writes.
    public class StartTests
    {
        // Supervisor, workspace view and presenter as Main makes them; once shown, the workspace
        // raises Loaded: the panels, the first model view and a new document.
        [Fact]
        public void StartShowsTheMainWindowWithANewDocumentInItsModelViewAndCloses()
        {
            var sp = new BuildingSupervisor();
            IWorkSpace view = ViewFactory.GenerateWorkspaceView();
            new WorkSpacePresenter(view, sp, sp.ResourcesAccess);
            var form = (Form)view;
            form.Show();
            for (int i = 0; i < 200 && !form.Text.StartsWith("Bowstring PRO "); i++) { Application.DoEvents(); Thread.Sleep(10); }

            Assert.NotNull(sp.Document.Construction);
            Assert.Equal("Bowstring PRO " + sp.ActiveFileName, form.Text);
            TabControl models = form.Controls.OfType<SplitContainer>().Single().Panel2.Controls.OfType<TabControl>().Single();
            Assert.IsType<BVForm>(models.SelectedTab.Controls[0]);

            // An untouched new document closes without asking to save.
            form.Close();
            Assert.True(form.IsDisposed);
        }

        // The splash Main shows first (its loop on a thread of its own): a workspace that takes
        // longer than the splash's 3 s keeps it until it has loaded; then the splash fades out and
        // closes, and the main window is there.
        [Fact]
        public void SplashStaysUntilASlowWorkspaceHasLoadedThenClosesOverTheMainWindow()
        {
            var closed = new ManualResetEvent(false);
            EventHandler onClosed = delegate { closed.Set(); };
            SplashFacade.OnClosedSplash += onClosed;
            try
            {
                SplashFacade.ShowSplashScreen();
                for (int i = 0; i < 1000 && SplashScreen.SplashScreen.SplashForm == null; i++) Thread.Sleep(10);
                Thread.Sleep(3500);
                Assert.False(closed.WaitOne(0));
                Assert.False(SplashScreen.SplashScreen.SplashForm.IsDisposed);

                var sp = new BuildingSupervisor();
                IWorkSpace view = ViewFactory.GenerateWorkspaceView();
                new WorkSpacePresenter(view, sp, sp.ResourcesAccess);
                var form = (Form)view;
                form.Show();
                for (int i = 0; i < 1000 && !(closed.WaitOne(0) && SplashScreen.SplashScreen.SplashForm.IsDisposed); i++) { Application.DoEvents(); Thread.Sleep(10); }

                Assert.True(closed.WaitOne(0));
                Assert.True(SplashScreen.SplashScreen.SplashForm.IsDisposed);
                Assert.True(form.Visible);
                Assert.StartsWith("Bowstring PRO ", form.Text);
                form.Close();
            }
            finally
            {
                SplashFacade.OnClosedSplash -= onClosed;
            }
        }

        // What the language change does to Instant.ini: UILang rewritten in [Configuration],
        // the file's other keys kept.
        [Fact]
        public void IniWriteValueRewritesTheKeyInARealIniFileAndKeepsItsOtherKeys()
        {
            string file = Path.Combine(Path.GetTempPath(), "start_" + Guid.NewGuid().ToString("N") + ".ini");
            File.WriteAllText(file, "[Configuration]\nUILang=1\nUnits=SI\n[Paths]\nWork=/tmp\n");
            try
            {
                var ini = new IniFile(file);
                ini.IniWriteValue("Configuration", "UILang", "4");

                Assert.Equal("4", new IniFile(file).IniReadValue("Configuration", "UILang"));
                Assert.Equal("SI", ini.IniReadValue("Configuration", "Units"));
                Assert.Equal("/tmp", ini.IniReadValue("Paths", "Work"));
                Assert.Equal("", ini.IniReadValue("Configuration", "Missing"));
            }
            finally
            {
                File.Delete(file);
            }
        }
    }
}
