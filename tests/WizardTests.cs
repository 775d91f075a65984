using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.Remoting.Messaging;
using System.Runtime.Remoting.Proxies;
using System.Windows.Forms;
using ApplicationGUI.Factories;
using BowStringApp;
using BowStringApp.Composition;
using BowStringApp.Struct;
using BowStringApp.Struct.Section;
using CalveVia;
using PelraNex;
using PresentationLayer.Presenter;
using PresentationLayer.Presenter.Composition;
using SupervisingController.WorkSpace;
using Xunit;
using BridgeType = TP_Common.Enums.AppTypes.BridgeType;

namespace BowstringPRO.Tests
{
    // The bridge wizards (028 forms with their 035 presenters), their sub-dialogs and the section
    // manager, opened as the wizard opens them, over a footbridge of the wizard's defaults.
    public class WizardTests
    {
        // The operator the wizard calls back: each call is recorded; the preview's geometry is
        // built as the supervisor builds it, and its dialog is the program's own.
        class Operator : RealProxy
        {
            public readonly List<object[]> Calls = new List<object[]>();
            readonly BowStringApplication app;
            public Operator(BowStringApplication a) : base(typeof(IOperator)) { app = a; }
            public IOperator Object { get { return (IOperator)GetTransparentProxy(); } }
            public override IMessage Invoke(IMessage msg)
            {
                var call = (IMethodCallMessage)msg;
                Calls.Add(new object[] { call.MethodName }.Concat(call.Args).ToArray());
                object r = null;
                if (call.MethodName == "RequestBuildingGeometry")
                    r = CompositionFactory.SynchronizeDummyGeometry(app, (BridgeType)call.Args[0], (CommonComposition_Data)call.Args[1]);
                else if (call.MethodName == "Request_BuildingPreview_DataVco")
                    r = ViewFactory.Genarate_BuildingPreview_DataVco();
                else if (call.MethodName == "Request_HangerPrestress_DataVco")
                    r = ViewFactory.Genarate_HangerPrestress_DataVco();
                else if (call.MethodName == "RequireRoad_Fat_DataVco")
                    r = ViewFactory.GenarateAM_Road_Fat_DataVco();
                else if (call.MethodName == "RequireWindLoad_DataVco")
                    r = ViewFactory.GenarateAM_Wind_DataVco();
                return new ReturnMessage(r, null, 0, call.LogicalCallContext, call);
            }
        }

        private readonly BowStringApplication app;
        private readonly AM_FootBridge bridge;

        public WizardTests()
        {
            DirectoriesManager.Instance.InitializeDirectories(AppDomain.CurrentDomain.BaseDirectory.TrimEnd(Path.DirectorySeparatorChar));
            VELVORIX_UNITS.U_ReadUnitsFile(AppDomain.CurrentDomain.BaseDirectory.TrimEnd(Path.DirectorySeparatorChar));
            app = new BowStringApplication("1.0", new IObserver[0], new CommandHandler(100));
            app.NewDocument();
            bridge = BowStringShell.BowStringFactory.Create_A_Foot_Bridge(app);
            Assert.True(CompositionFactory.Synchronize(app, bridge));
        }

        private Construction Con { get { return (Construction)app.Document.Construction; } }
        private Resourcer Res { get { return Con.Mediator.ResourcesAccess; } }

        static T Find<T>(Control form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true).Single();
        }

        // The road wizard on a new default road bridge, as Bridge > BPRoute Wizard opens it.
        Form ShowRoadWizard(out AM_RoadBridge road)
        {
            app.NewDocument();
            road = BowStringShell.BowStringFactory.Create_A_Road_Bridge(app);
            Assert.True(CompositionFactory.Synchronize(app, road));
            var form = (Form)ViewFactory.GenerateAMRoadDataView();
            new AMRoad_Presenter(road.CompositionData, (PassiveView.Composition.AMRoad_DataVco)form, Res, new Operator(app).Object, true);
            form.Show();
            return form;
        }

        // Scrolls group into view on page and asserts that it then lies inside the page and the form.
        static void AssertScrollsIntoView(Form form, TabPage page, Control group)
        {
            page.ScrollControlIntoView(group);
            var shown = group.RectangleToScreen(group.ClientRectangle);
            Assert.True(page.RectangleToScreen(page.ClientRectangle).Contains(shown), shown + " outside the page");
            Assert.True(form.RectangleToScreen(form.ClientRectangle).Contains(shown), shown + " outside the form");
        }

        static void Leave(Control edit)
        {
            typeof(Control).GetMethod("OnLeave", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(edit, new object[] { EventArgs.Empty });
        }

        // Runs act once the modal dialog opened next is shown, as a user would act on it.
        static void OnNextDialog(Action<Form> act)
        {
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                Form dialog = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal);
                if (dialog == null) return;
                timer.Stop();
                act(dialog);
            };
            timer.Start();
        }

        // The footbridge wizard on the test's bridge, shown, its requests going to op.
        PassiveView.Composition.AMFoot_DataVco ShowFootWizard(Operator op)
        {
            var view = ViewFactory.GenerateAMFootDataView();
            new AMFoot_Presenter(bridge.CompositionData, view, Res, op.Object);
            ((Form)view).Show();
            return view;
        }

        // An edited hanger count in the footbridge wizard is applied (the lists the edit
        // rebuilds raise no change while refilled, so it does not recurse) and the wizard's data
        // follows it; the building preview is asked for the bridge being edited, a footbridge.
        [Fact]
        public void FootWizardTakesAnEditedHangerCountAndPreviewsAFootbridge()
        {
            var op = new Operator(app);
            var view = ShowFootWizard(op);
            var form = (Form)view;
            try
            {
                var nh = Find<NumericUpDown>(form, "spinEdit_hanger_nh");
                nh.Value += 2;
                Leave(nh);
                Assert.Equal((int)nh.Value, view.Data.tblHanger.First().nh);

                OnNextDialog(d => d.Close());
                Find<Button>(form, "simpleButton8").PerformClick();
                object[] geometry = op.Calls.Single(c => (string)c[0] == "RequestBuildingGeometry");
                Assert.Equal(BridgeType.Foot, geometry[1]);
            }
            finally
            {
                form.Close();
            }
        }

        // A value edited in a wizard's sub-dialog (the partial safety factors) reaches the
        // bridge's data when the dialog is closed with OK.
        [Fact]
        public void SafetyFactorEditedInItsDialogIsKeptOnOk()
        {
            var comp = bridge.CompositionData;
            double gm0 = comp.General_data.Gamma_m0 + 0.05;
            var view = ViewFactory.GenarateAM_PSF_DataVco();
            new AM_PSF_Presenter(comp.General_data, comp, view, Res);
            OnNextDialog(d =>
            {
                // Typed in, then OK clicked: the edit is left before the button is clicked.
                var edit = Find<NumericUpDown>(d, "calcEditgm0");
                edit.Controls.OfType<TextBox>().Single().Text = gm0.ToString(System.Globalization.CultureInfo.CurrentCulture);
                Leave(edit);
                Find<Button>(d, "simpleButton_ok").PerformClick();
            });
            view.ShowDlg();
            Assert.Equal(gm0, comp.General_data.Gamma_m0, 9);
        }

        // The rail wizard's fatigue dialog, OK'd twice, shows its warning box each time (the
        // default data give cb2t values below the tie's) once its own modal loop has ended, and
        // the wizard goes on: its Wind dialog opens next.
        [Fact]
        public void RailFatigueDialogOkdTwiceShowsItsWarningAndTheWizardGoesOn()
        {
            app.NewDocument();
            var rail = BowStringShell.BowStringFactory.Create_A_Rail_Bridge(app);
            Assert.True(CompositionFactory.Synchronize(app, rail));
            var view = ViewFactory.GenerateAMRailDataView();
            new AMRail_Presenter(rail.CompositionData, view, Res, new Operator(app).Object);
            var form = (Form)view;
            form.Show();
            try
            {
                var loads = Find<TabPage>(form, "xtraTabPageLoads");
                ((TabControl)loads.Parent).SelectedTab = loads;
                var shown = new List<Form>();
                for (int i = 0; i < 2; i++)
                {
                    OnNextDialog(fat =>
                    {
                        // Should the closed dialog's loop never end (it waits for a quit under Mono), a
                        // quit ends it and the test fails.
                        var stuck = new Timer { Interval = 5000 };
                        stuck.Tick += (s, e) => { stuck.Stop(); typeof(Form).Assembly.GetType("System.Windows.Forms.XplatUI").GetMethod("PostQuitMessage").Invoke(null, new object[] { 0 }); };
                        stuck.Start();
                        OnNextDialog(d => { stuck.Stop(); shown.Add(d); d.Close(); });
                        Find<Button>(fat, "simpleButton_ok").PerformClick();
                    });
                    Find<Button>(form, "simpleButtonFat").PerformClick();
                }
                Assert.Equal(new[] { "WARNING", "WARNING" }, shown.Select(d => d.Text));

                OnNextDialog(d => { shown.Add(d); d.Close(); });
                Find<Button>(form, "simpleButton_Wind").PerformClick();
                Assert.IsType<ApplicationGUI.Tools.XtraWindForm>(shown.Last());
            }
            finally
            {
                form.Close();
            }
        }

        // The road wizard's span (30000 mm inside) reads 30 in m and 30000 once Tools >
        // Units sets mm, 30 again in m; a span of 40 typed in m is applied as 40000 mm.
        [Fact]
        public void RoadWizardSpanFollowsTheLengthUnitAndATypedSpanIsKeptInMillimetres()
        {
            AM_RoadBridge road;
            var form = ShowRoadWizard(out road);
            Action<string> pickLength = unit =>
            {
                using (var units = new ApplicationGUI.Tools.XtraUnitsForm())
                {
                    new PresentationLayer.Presenter.Tools.UnitsPresenter(units);
                    units.Show();
                    Find<ComboBox>(units, "comboBoxEdit_unitLength").SelectedItem = unit;
                    Find<Button>(units, "simpleButton_ok").PerformClick();
                }
            };
            try
            {
                var span = Find<NumericUpDown>(form, "spinEdit_geom_Lb");
                Assert.Equal(30m, span.Value);
                pickLength("mm");
                Assert.Equal(30000m, span.Value);
                pickLength("m");
                Assert.Equal(30m, span.Value);

                span.Value = 40;
                Leave(span);
                var loads = Find<TabPage>(form, "xtraTabPageLoads");
                ((TabControl)loads.Parent).SelectedTab = loads;
                Find<Button>(form, "simpleButton_Save_Exit").PerformClick();
                Assert.Equal(40000.0, road.CompositionData.Lb, 6);
            }
            finally
            {
                VELVORIX_UNITS.SetCurrUnit(ELEMENTARY_PHYSICAL_UNITS.PQLENGTH, "m");
                form.Close();
            }
        }

        // At the road wizard's own size its Loads tab scrolls the far right group
        // (groupControl7) into view inside the tab page and the form.
        [Fact]
        public void RoadWizardLoadsTabScrollsItsFarRightGroupIntoTheForm()
        {
            AM_RoadBridge road;
            var form = ShowRoadWizard(out road);
            try
            {
                var loads = Find<TabPage>(form, "xtraTabPageLoads");
                ((TabControl)loads.Parent).SelectedTab = loads;
                AssertScrollsIntoView(form, loads, Find<Control>(form, "groupControl7"));
            }
            finally
            {
                form.Close();
            }
        }

        // After Structure is scrolled right to the span group (groupControl35), a visit to
        // Loads leaves Structure with its scrollbar, which still brings that group into the page.
        [Fact]
        public void RoadWizardStructureTabKeepsItsScrollbarAfterAVisitToLoads()
        {
            AM_RoadBridge road;
            var form = ShowRoadWizard(out road);
            try
            {
                var structure = Find<TabPage>(form, "xtraTabPageStructure");
                var tabs = (TabControl)structure.Parent;
                var group = Find<Control>(form, "groupControl35");
                structure.ScrollControlIntoView(group);
                tabs.SelectedTab = Find<TabPage>(form, "xtraTabPageLoads");
                tabs.SelectedTab = structure;
                Assert.True(structure.HorizontalScroll.Visible, "no scrollbar on Structure");
                AssertScrollsIntoView(form, structure, group);
            }
            finally
            {
                form.Close();
            }
        }

        // The section picture behind the wizard's section properties (a path written with
        // backslashes) loads.
        [Fact]
        public void SectionPictureOfTheWizardLoads()
        {
            using (var wizard = new ApplicationGUI.Tools.XtraForm_AM_Foot_Compositon())
            {
                wizard.ProfDisp = STYPE.IWELDED;
                Assert.NotNull(Find<Control>(wizard, "groupBox1").BackgroundImage);
            }
        }

        // The section properties of a welded I (show-only manager): the characteristics
        // grid holds the section's computed values, and the editor lies beside the drawing.
        [Fact]
        public void WeldedSectionPropertiesShowItsCharacteristicsBesideTheDrawing()
        {
            var section = new ArchSectionType("dummy", false, new SteelProfileIWelded("w"), null);
            var view = ViewFactory.GenerateSection_SteelBeam();
            new SteelBeamSectionPresenter((PassiveView.ApplicationManagement.Section.ISteelBeamSectionVco)view, section, Res, true, "S355", BP_CB_KIND.Steel);
            var form = (Form)view;
            form.Show();
            try
            {
                var grid = Find<DataGridView>(form, "gridControlSDB");
                Assert.True(grid.Visible);
                var rows = grid.Rows.Cast<DataGridViewRow>().ToDictionary(r => Convert.ToString(r.Cells["name"].Value), r => Convert.ToString(r.Cells["attribute"].Value));
                Assert.True(double.Parse(rows["Iz (cm4)"]) > 0);

                Control editor = grid.Parent, drawing = Find<Control>(form, "myMVP");
                var e = form.RectangleToClient(editor.RectangleToScreen(editor.ClientRectangle));
                var d = form.RectangleToClient(drawing.RectangleToScreen(drawing.ClientRectangle));
                Assert.False(e.IntersectsWith(d));
                Assert.True(form.ClientRectangle.Contains(Rectangle(grid, form)));
            }
            finally
            {
                form.Close();
            }
        }

        static System.Drawing.Rectangle Rectangle(Control c, Form form)
        {
            return form.RectangleToClient(c.RectangleToScreen(c.ClientRectangle));
        }

        // Each steel the wizard offers for a welded section gives its yield and ultimate
        // strengths by thickness, not the fallback 1.
        [Fact]
        public void EachWeldedSteelOfferedGivesItsStrengths()
        {
            var welded = new SteelProfileIWelded("w");
            var visitor = new SteelChars.SteelProfilesCharsVisitor_X(Res, "", new CCES.SectionsDBAccess.SectionsDBAccess(DirectoriesManager.Instance.DirSectionProfiles, DirectoriesManager.Instance.DirAMDB), false, false);
            var offered = BP_Section_Data.GetMatList(welded);
            Assert.Contains("S355 J4", offered);
            foreach (string steel in offered)
            {
                double fy = 0, fu = 0, t = 0;
                visitor.GetFyThick(welded, steel, ref t, ref fy);
                visitor.GetFu(steel, 20, ref fu);
                Assert.Equal(steel.Substring(1, 3), fy.ToString());
                Assert.True(fu > fy, steel);
            }
        }

        // The hanger's section picker offers rods, rolled from the catalogue or welded; a
        // rolled rod picked there becomes the hanger's section.
        [Fact]
        public void HangerPickerOffersRodsFromTheCatalogue()
        {
            var section = new HangerSectionType("dummy", false, bridge.CompositionData.Section_data.Hanger_section, null);
            var view = ViewFactory.GenerateSection_SteelBeam();
            new SteelBeamSectionPresenter((PassiveView.ApplicationManagement.Section.ISteelBeamSectionVco)view, section, Res, false, "S355", BP_CB_KIND.Steel);
            var form = (Form)view;
            form.Show();
            try
            {
                var type = Find<ComboBox>(form, "comboBoxEditType");
                Assert.Contains(Res.GetResourceString("IDS_RodWelded"), type.Items.Cast<string>());
                type.SelectedItem = Res.GetResourceString("IDS_RodRolled");
                Assert.Equal("RD21.3", Assert.IsType<SteelProfileRod>(section.ProfileStart).Name);
            }
            finally
            {
                form.Close();
            }
        }

        // A rolled rod of the catalogue (RD21.3, d = 21.3 mm) opened in the section manager:
        // its R1 field shows the radius.
        [Fact]
        public void RolledRodShowsHalfItsDiameterAsItsRadius()
        {
            var section = new HangerSectionType("dummy", false, SteelProfileAdapter.Instance.GetProfile("RD21.3", "ROD"), null);
            var view = ViewFactory.GenerateSection_SteelBeam();
            new SteelBeamSectionPresenter((PassiveView.ApplicationManagement.Section.ISteelBeamSectionVco)view, section, Res, false, "S355", BP_CB_KIND.Steel);
            var form = (Form)view;
            form.Show();
            try
            {
                Assert.Equal(10.65, (double)Find<NumericUpDown>(form, "calcEdit_r1").Value, 6);
            }
            finally
            {
                form.Close();
            }
        }

        // A welded rod typed in the section manager: the radius typed in R1 gives a rod of twice
        // that diameter.
        [Fact]
        public void RadiusTypedForAWeldedRodGivesTwiceItsDiameter()
        {
            var section = new HangerSectionType("dummy", false, new SteelProfileRodWelded("rod", 24), null);
            var view = ViewFactory.GenerateSection_SteelBeam();
            new SteelBeamSectionPresenter((PassiveView.ApplicationManagement.Section.ISteelBeamSectionVco)view, section, Res, false, "S355", BP_CB_KIND.Steel);
            var form = (Form)view;
            form.Show();
            try
            {
                var r1 = Find<NumericUpDown>(form, "calcEdit_r1");
                Assert.Equal(12, (double)r1.Value, 6);
                r1.Value = 20;
                Assert.Equal(40, Assert.IsType<SteelProfileRodWelded>(section.ProfileStart).D, 6);
            }
            finally
            {
                form.Close();
            }
        }

        // For rod hangers the wizard's hanger prestress opens, with one value per hanger of
        // the bridge the wizard builds.
        [Fact]
        public void HangerPrestressOpensForRodHangersWithAValuePerHanger()
        {
            bridge.CompositionData.Section_data.Hanger_section = SteelProfileAdapter.Instance.GetProfile("RD21.3", "ROD");
            var op = new Operator(app);
            var view = ShowFootWizard(op);
            var form = (Form)view;
            try
            {
                var prestress = Find<Button>(form, "simpleButton_hangerPrestress");
                Assert.True(prestress.Enabled);
                Control page = prestress;
                while (!(page is TabPage)) page = page.Parent;
                ((TabControl)page.Parent).SelectedTab = (TabPage)page;
                int fields = -1;
                OnNextDialog(d =>
                {
                    fields = Find<Control>(d, "xtraScrollableControl1").Controls.Cast<Control>().SelectMany(l => l.Controls.OfType<NumericUpDown>()).Count();
                    d.Close();
                });
                prestress.PerformClick();
                var geometry = CompositionFactory.SynchronizeDummyGeometry(app, BridgeType.Foot, bridge.CompositionData);
                Assert.Equal(geometry.ActiveBridge.Hangers.NumberOfChildren, fields);
                Assert.True(fields > 0);
            }
            finally
            {
                form.Close();
            }
        }

        // A rolled profile picked from another catalogue in the section manager: the
        // catalogue list shows the section's catalogue, and the pick becomes the section.
        [Fact]
        public void RolledProfilePickedFromAnotherCatalogueBecomesTheSection()
        {
            var section = new ArchSectionType("dummy", false, SteelProfileAdapter.Instance.GetProfile("IPE300", "IPE"), null);
            var view = ViewFactory.GenerateSection_SteelBeam();
            new SteelBeamSectionPresenter((PassiveView.ApplicationManagement.Section.ISteelBeamSectionVco)view, section, Res, false, "S355", BP_CB_KIND.Steel);
            var form = (Form)view;
            form.Show();
            try
            {
                var catalog = Find<ComboBox>(form, "comboBoxCatalog");
                Assert.Equal("IPE", catalog.Text);
                catalog.SelectedItem = "HEA";
                var profile = Assert.IsType<SteelProfileIRolled>(section.ProfileStart);
                Assert.Equal(new object[] { "HEA", "HEA300", 290.0 }, new object[] { profile.Catalog, profile.Name, profile.H });
            }
            finally
            {
                form.Close();
            }
        }
    }
}
