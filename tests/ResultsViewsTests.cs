using System;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using ApplicationGUI.Factories;
using ApplicationGUI.Results;
using PassiveView.Results;
using Xunit;

namespace BowstringPRO.Tests
{
    // 028 results views (J18) as their presenters drive them: the progress window each opens on
    // its own thread while a load's or mode's results are fetched and drawn.
    public class ResultsViewsTests
    {
        // J18, Results > Something: the progress window is closed on its thread, which ends its
        // dialog before the abort reaches it, so the displaced bridge view keeps taking input.
        [Fact]
        public void DisplacedViewsProgressThreadEndsItsDialogBeforeTheAbort()
        {
            var view = (IDisplacementsBuildingVco)ViewFactory.GenerateDispBuildingView();
            var form = (XtraFormDispBuilding)view;
            form.Show();
            try
            {
                view._BeginThread();
                DateTime until = DateTime.Now.AddSeconds(10);
                while ((form.ListenerView == null || !((Form)form.ListenerView).IsHandleCreated) && DateTime.Now < until)
                    Thread.Sleep(50);
                Assert.NotNull(form.ListenerView);
                var thread = (Thread)typeof(XtraFormDispBuilding).GetField("afuckin_thread", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);

                view._EndThread();

                Assert.Null(form.ListenerView);
                Assert.Equal(ThreadState.Stopped, thread.ThreadState);
            }
            finally
            {
                form.Close();
            }
        }
    }
}
