using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using ApplicationGUI.Factories;
using ApplicationGUI.Results;
using PassiveView.Results;
using Xunit;

namespace BowstringPRO.Tests
{
    // 028 results views as their presenters drive them: the progress window each opens on
    // its own thread while a load's or mode's results are fetched and drawn.
    public class ResultsViewsTests
    {
        // Results > Something: the progress window is closed on its thread, which ends its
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

        // Results > Eigen modes, a mode whose results are fetched at once: the load ends as soon
        // as the progress window is published, or before its thread has made it at all, and the
        // window is still closed on its thread, which ends.
        [Fact]
        public void EigenViewsProgressWindowClosesWhenTheLoadEndsAtOnce()
        {
            var view = (IEigenBuildingVco)ViewFactory.GenerateEigensBuildingView();
            var form = (XtraFormEigenBuilding)view;
            form.Show();
            try
            {
                var field = typeof(XtraFormEigenBuilding).GetField("afuckin_thread", BindingFlags.NonPublic | BindingFlags.Instance);
                view._BeginThread();
                DateTime until = DateTime.Now.AddSeconds(10);
                while (form.ListenerView == null && DateTime.Now < until) { }
                var thread = (Thread)field.GetValue(form);
                view._EndThread();
                Assert.Null(form.ListenerView);
                Assert.Equal(ThreadState.Stopped, thread.ThreadState);

                view._BeginThread();
                thread = (Thread)field.GetValue(form);
                view._EndThread();
                Assert.Null(form.ListenerView);
                Assert.Equal(ThreadState.Stopped, thread.ThreadState);
            }
            finally
            {
                form.Close();
            }
        }

        // Results > Aero Elastic Results at the form's own size: the grid shows every hanger's
        // row in each of its columns, and the legend's labels stand apart in their panel.
        [Fact]
        public void AeroElasticResultsShowEachHangerRowAndTheLegendApart()
        {
            var form = (XtraFormAeroElastic)ViewFactory.GenerateAeroElasticResultsForm();
            form.IsRod = true;
            form.Show();
            try
            {
                var ds = new AeroDataSet();
                for (int i = 1; i <= 8; i++)
                {
                    var row = ds.tblAeroRod.NewtblAeroRodRow();
                    foreach (DataColumn c in ds.tblAeroRod.Columns)
                        row[c] = c.DataType == typeof(string) ? c.ColumnName + i : Convert.ChangeType(i, c.DataType);
                    ds.tblAeroRod.AddtblAeroRodRow(row);
                }
                ((IAeroElasticResultsVco)form).Results = ds;
                Application.DoEvents();

                var grid = (DataGridView)form.Controls.Find("grid1", true).Single();
                Assert.Equal(8, grid.DisplayedRowCount(false));
                Assert.Equal(grid.Columns.Count, grid.DisplayedColumnCount(false));
                Control legend = form.Controls.Find("labelControl6", true).Single().Parent;
                var labels = legend.Controls.Cast<Control>().Where(l => l.Visible).ToList();
                Assert.Equal(7, labels.Count);
                Assert.All(labels, l => Assert.True(legend.ClientRectangle.Contains(l.Bounds)));
                Assert.All(labels, l => Assert.Single(labels, m => m.Bounds.IntersectsWith(l.Bounds)));
            }
            finally
            {
                form.Close();
            }
        }
    }
}
