using System;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using ApplicationGUI.Factories;
using ApplicationGUI.Tools;
using BowStringApp;
using BowStringApp.Composition;
using BowStringApp.Struct;
using CalveVia;
using PelraNex;
using PresentationLayer.Presenter.Composition;
using Xunit;

namespace BowstringPRO.Tests
{
    // 028: the colour selector (a colour picked in the form reaches the configuration, as the
    // colour presenter passes it on), the Wind dialog's OK and the composition forms' section pictures.
    public class FormsTests
    {
        [Fact]
        public void ArchColourPickedInTheSelectorReachesTheColourSettings()
        {
            var adapter = ConfigurationAdapter.ColorAdapter;
            Color before = adapter.ColorArch;
            using (var form = new XtraFormColorSelector())
            {
                bool loaded = false;
                form.Loaded += (s, e) => loaded = true;
                // What the colour presenter does with a change: RGB from the view, alpha kept.
                form.ColorArches_Changed += (s, e) =>
                    adapter.ColorArch = Color.FromArgb(before.A, form.ColorArches.R, form.ColorArches.G, form.ColorArches.B);
                form.Show();
                Assert.True(loaded);
                try
                {
                    var edit = (DevExpress.XtraEditors.ColorEdit)form.Controls.Find("colorEdit_Arch", true)[0];
                    edit.Color = Color.FromArgb(255, 12, 34, 56);

                    Color after = adapter.ColorArch;
                    Assert.Equal(new[] { before.A, 12, 34, 56 }, new int[] { after.A, after.R, after.G, after.B });
                }
                finally
                {
                    adapter.ColorArch = before;
                    form.Close();
                }
            }
        }

        [Fact]
        public void ColoursSetByThePresenterAreNotEchoedAndClosingWithoutOkCancels()
        {
            using (var form = new XtraFormColorSelector())
            {
                int changes = 0, cancels = 0;
                form.ColorTies_Changed += (s, e) => changes++;
                form.Canceled += (s, e) => cancels++;
                form.Show();
                form.ColorTies = Color.Red;
                Assert.Equal(Color.Red.ToArgb(), form.ColorTies.ToArgb());
                Assert.Equal(0, changes);
                form.Close();
                Assert.Equal(1, cancels);
            }
        }

        // The Wind dialog at its own size, the bar at its top included: OK lies whole in the form, below the values.
        [Fact]
        public void WindDialogShowsItsOkWholeBelowItsValues()
        {
            using (var form = new XtraWindForm())
            {
                form.Show();
                Control ok = form.Controls["simpleButton_ok"], values = form.Controls["groupControl2"];
                Assert.True(form.ClientRectangle.Contains(ok.Bounds), ok.Bounds + " in " + form.ClientRectangle);
                Assert.False(ok.Bounds.IntersectsWith(values.Bounds));
                form.Close();
            }
        }

        // The three wizards' section pictures: the hollow sections (CROLLED the circular, RROLLED the
        // rectangular) get the tube pictures, a type without a picture none.
        [Fact]
        public void CompositionWizardsShowTheTubePicturesForTheHollowSections()
        {
            using (var road = new XtraForm_AM_Road_Compositon())
            using (var rail = new XtraForm_AM_Rail_Compositon())
            using (var foot = new XtraForm_AM_Foot_Compositon())
            {
                foreach (Func<STYPE, string> pic in new Func<STYPE, string>[] { road.GetSectionImagePath, rail.GetSectionImagePath, foot.GetSectionImagePath })
                {
                    Assert.Equal(@"images\sections\sec_chs.png", pic(STYPE.CROLLED));
                    Assert.Equal(@"images\sections\sec_rhs.png", pic(STYPE.RROLLED));
                    Assert.Equal(@"images\sections\sec_t_varia.png", pic(STYPE.TVARIA));
                    Assert.Equal(string.Empty, pic(STYPE.UNDEF));
                }
            }
        }

        // Bridge > BPRoute Wizard: a density typed into each of the three SDL1 editors reaches the
        // wizard's data when the editor is left, as for the wizard's other values.
        [Fact]
        public void RoadWizardTakesTheDensitiesTypedIntoTheSdl1Editors()
        {
            AMRoad_Presenter presenter;
            AM_RoadBridge road;
            var form = ShowRoadWizard(out presenter, out road);
            try
            {
                foreach (string name in new[] { "spinEdit_sdl1_surf_dens", "spinEdit_sdl1_foot_dens", "spinEdit_sdl1_water_dens" })
                {
                    var edit = (NumericUpDown)form.Controls.Find(name, true)[0];
                    edit.Value = edit.Value + 1;
                    typeof(Control).GetMethod("OnLeave", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(edit, new object[] { EventArgs.Empty });
                }
                var util = (CommonComposition_Data)typeof(AM_Presenter).GetField("m_data_util", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(presenter);
                var loads = (BPRoad_LoadData)util.LoadData;
                var start = (BPRoad_LoadData)road.CompositionData.LoadData;
                Assert.NotEqual(start.Sdl1_surfacing_density, loads.Sdl1_surfacing_density);
                Assert.NotEqual(start.Sdl1_footways_density, loads.Sdl1_footways_density);
                Assert.NotEqual(start.Sdl1_waterproofing_density, loads.Sdl1_waterproofing_density);
            }
            finally
            {
                form.Close();
            }
        }

        private static XtraForm_AM_Road_Compositon ShowRoadWizard(out AMRoad_Presenter presenter, out AM_RoadBridge road)
        {
            string dir = AppDomain.CurrentDomain.BaseDirectory.TrimEnd(Path.DirectorySeparatorChar);
            DirectoriesManager.Instance.InitializeDirectories(dir);
            VELVORIX_UNITS.U_ReadUnitsFile(dir);
            var app = new BowStringApplication("1.0", new IObserver[0], new CommandHandler(100));
            app.NewDocument();
            road = BowStringShell.BowStringFactory.Create_A_Road_Bridge(app);
            Assert.True(CompositionFactory.Synchronize(app, road));
            var form = (XtraForm_AM_Road_Compositon)ViewFactory.GenerateAMRoadDataView();
            presenter = new AMRoad_Presenter(road.CompositionData, form, ((Construction)app.Document.Construction).Mediator.ResourcesAccess, null, true);
            form.Show();
            return form;
        }

        // Bridge > BPRoute Wizard: a cross-beam or brace arrangement left empty while the form is
        // filled (a stored value its list does not hold) is taken without a crash.
        [Fact]
        public void RoadWizardTakesAnEmptiedArrangement()
        {
            using (var form = ShowRoadWizard(out _, out _))
            {
                var silent = typeof(XtraForm_AM_Road_Compositon).GetField("m_silent", BindingFlags.NonPublic | BindingFlags.Instance);
                silent.SetValue(form, true);
                foreach (string name in new[] { "comboBoxEdit_crossbeam_arrangement", "comboBoxEdit_brace_arrangement" })
                {
                    var combo = (ComboBox)form.Controls.Find(name, true)[0];
                    combo.SelectedIndex = 0;
                    combo.SelectedIndex = -1;
                    Assert.Equal(-1, combo.SelectedIndex);
                    combo.SelectedIndex = 0;
                }
                silent.SetValue(form, false);
                form.Close();
            }
        }

        // Bridge > BPRoute Wizard, silent, no steel grade picked (ApplyData reads a grade's text as
        // a number): the numbers ApplyData stored, the geometry's ab apart from both overhangs and
        // the brace's ybr apart from its abr2, are shown again by adjustAllValues, and the
        // reinforcement stays picked.
        [Fact]
        public void RoadWizardShowsAgainTheNumbersItsApplyDataStored()
        {
            using (var form = ShowRoadWizard(out _, out _))
            {
                typeof(XtraForm_AM_Road_Compositon).GetField("m_silent", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(form, true);
                foreach (string name in new[] { "comboBoxEdit_mat_tie_s", "comboBoxEdit_mat_arch_s", "comboBoxEdit_mat_brace", "comboBoxEdit_mat_hanger", "comboBoxEdit_mat_cb", "comboBoxEdit_mat_ecb" })
                    ((ComboBox)form.Controls.Find(name, true)[0]).SelectedIndex = -1;
                var reinf = (ComboBox)form.Controls.Find("comboBoxEditReinf", true)[0];
                object picked = reinf.SelectedItem;
                string[] names = { "spinEdit_geom_ab", "spinEdit_overhang_left", "spinEdit_overhang_right", "spinEdit_brace_abr2", "spinEdit_brace_ybr" };
                var edits = new NumericUpDown[names.Length];
                for (int i = 0; i < names.Length; i++)
                {
                    edits[i] = (NumericUpDown)form.Controls.Find(names[i], true)[0];
                    edits[i].Value = 7 + i;
                }
                form.ApplyData();
                foreach (var edit in edits) edit.Value = 0;
                typeof(XtraForm_AM_Road_Compositon).GetMethod("adjustAllValues", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, null);
                Assert.Equal(new decimal[] { 7, 8, 9, 10, 11 }, Array.ConvertAll(edits, e => e.Value));
                Assert.Equal(picked, reinf.SelectedItem);
                form.Close();
            }
        }
    }
}
