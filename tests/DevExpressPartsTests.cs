/*
 * Exercises classes placed in the grid, bar and scheduler namespaces: copying column filter
 * options, clamping the filter popup row count, choosing a bar appearance by style and serialising
 * scheduler labels. The tests watch Changed events and property descriptors to see what the
 * classes report, not only their final values.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using DevExpress.XtraBars;
using DevExpress.XtraBars.ViewInfo;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraScheduler;
using Xunit;

namespace BowstringPRO.Tests
{
    // 004, 011, 037: the project's own classes written in the bar, grid and scheduler namespaces.
    public class DevExpressPartsTests
    {
        [Fact]
        public void ColumnFilterAssignCopiesValuesWithoutPerPropertyNotices()
        {
            var source = new OptionsColumnFilter { AllowFilter = false, AllowAutoFilter = false, ImmediateUpdateAutoFilter = false };
            var target = new OptionsColumnFilter();
            var names = new List<string>();
            // Collects the Name of every Changed notice raised during Assign.
            target.Changed += (s, e) => names.Add(e.Name);
            target.Assign(source);
            Assert.False(target.AllowFilter);
            Assert.False(target.AllowAutoFilter);
            Assert.False(target.ImmediateUpdateAutoFilter);
            // Passes when no notice names a single property, including when no notice is raised at
            // all.
            Assert.All(names, Assert.Null);
        }

        [Fact]
        public void FilterPopupRowCountIsClampedBeforeTheChangeCheck()
        {
            var options = new ColumnViewOptionsFilter();
            var changes = new List<BaseOptionChangedEventArgs>();
            options.Changed += (s, e) => changes.Add(e);
            // 250 is above the limit, so 100 is stored. The second set clamps to 100 again, equals
            // the current value and raises nothing, so exactly one change is expected, from the
            // default 20 to 100.
            options.ColumnFilterPopupRowCount = 250;
            options.ColumnFilterPopupRowCount = 250;
            Assert.Equal(100, options.ColumnFilterPopupRowCount);
            Assert.Single(changes);
            Assert.Equal(20, changes[0].OldValue);
            Assert.Equal(100, changes[0].NewValue);
        }

        /// <summary>
        /// A view info whose default style is the main menu, so its appearance should come from the
        /// MainMenu entry rather than the Bar entry.
        /// </summary>
        class MainMenuViewInfo : CustomLinksControlViewInfo
        {
            public MainMenuViewInfo(BarManager manager) : base(manager, new BarDrawParameters(), new CustomControl()) { }
            protected override BarAppearance DefaultBarApperanceStyle { get { return BarAppearance.MainMenu; } }
        }

        [Fact]
        public void MainMenuStyleTakesTheMainMenuAppearance()
        {
            var manager = new BarManager { Controller = new BarAndDockingController() };
            // Bar and main menu get different colours, so the result shows which of the two was
            // chosen.
            manager.Controller.AppearancesBar.Bar.ForeColor = Color.Blue;
            manager.Controller.AppearancesBar.MainMenu.ForeColor = Color.Red;
            Assert.Equal(Color.Red, new MainMenuViewInfo(manager).Appearance.ForeColor);
        }

        [Fact]
        public void LabelsAreSerialisedOnlyWhenChangedAndResetRestoresThem()
        {
            var storage = new AppointmentStorage(new SchedulerStorage());
            PropertyDescriptor labels = TypeDescriptor.GetProperties(storage)["Labels"];
            // Labels are not serialised while they hold their defaults and are serialised after
            // one is added; ResetValue returns them to the unserialised state.
            Assert.False(labels.ShouldSerializeValue(storage));
            storage.Labels.Add("Site visit");
            Assert.True(labels.ShouldSerializeValue(storage));
            labels.ResetValue(storage);
            Assert.False(labels.ShouldSerializeValue(storage));
        }
    }
}
