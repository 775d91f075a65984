using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ApplicationGUI.Factories;
using AnalysisManagement;
using BowStringApp;
using BowStringApp.Composition;
using BowstringStaticAnalysis.Static_Analysis;
using CalveVia;
using CS_Exports;
using PassiveView.Results;
using PresentationLayer.Presenter.Results;
using PelraNex;
using Xunit;

namespace BowstringPRO.Tests
{
    // 002 Design (Checks > Design) after the Full Run of the wizard's road bridge, through the
    // solver and EC3 stand-ins (zero results and ratios).
    public class DesignChecksTests : ModelTests
    {
        public DesignChecksTests() : base("design_") { }

        // The section design pairs the fatigue combinations with the fatigue combination
        // list of the FLS file the library reads (the frequent ones outnumber any list it could
        // take), so Checks > Design gets past its case lists and writes the section and fatigue
        // checks, a row a design section.
        [Fact]
        public void SectionDesignWritesTheSectionAndFatigueChecksOfEverySection()
        {
            RunDesign();

            var fatigue = new DataSetChecksResults();
            fatigue.ReadXml(DirectoriesManager.Instance.FAT_CRT_NORMAL_FName);
            var sections = new DataSetChecksResults();
            sections.ReadXml(DirectoriesManager.Instance.SD_FName);
            Assert.NotEmpty(sections.tblDesignCheck.Rows);
            Assert.Equal(sections.tblDesignCheck.Rows.Count, fatigue.tblDesignCheck.Rows.Count);
            Assert.True(File.Exists(DirectoriesManager.Instance.MD_FName));
        }

        // Checks > Check Results, the X types: each row takes its governing check from the job's
        // INT_RES.txt by the row's section id, so each design section needs its block there.
        [Fact]
        public void CheckResultsXTypesShowARowForEachSection()
        {
            var con = RunDesign();
            var form = (Form)ViewFactory.GenerateDesignResForm();
            new DesignResultsPresenter((IDesignResultsVco)form, new Recorder<IRequestManager>().Object, con).DesignResultsView = (IDesignResultsVco)form;
            form.Show();
            try
            {
                var combo = (ComboBox)form.Controls.Find("comboBoxEdit_ResultType", true)[0];
                var grid = (DataGridView)form.Controls.Find("gridControl_design", true)[0];
                foreach (var type in new[] { "CHECK_SectionDesignX", "CHECK_MemberDesignX" })
                {
                    combo.SelectedItem = type;
                    var file = new DataSetChecksResults();
                    file.ReadXml(type == "CHECK_SectionDesignX" ? DirectoriesManager.Instance.SD_FName : DirectoriesManager.Instance.MD_FName);
                    var rows = ((DataTable)grid.DataSource).Rows.Cast<DataSetChecksResults.tblDesignCheckRow>().ToList();
                    Assert.Equal(file.tblDesignCheck.Rows.Count, rows.Count);
                    Assert.All(rows, r => Assert.StartsWith("Checks", r.Check));
                }
            }
            finally
            {
                form.Close();
            }
        }

        // Checks > Check Results, studs: the criterion is the studs' largest distance, so with the
        // length shown in mm (the internal unit) a stored 250 shows as 250, whatever the mass unit.
        [Fact]
        public void StudChecksShowTheirMaxDistanceInTheLengthUnit()
        {
            var con = (Construction)app.Document.Construction;
            var bridge = BowStringShell.BowStringFactory.Create_A_Road_Bridge(app);
            Assert.True(CompositionFactory.Synchronize(app, bridge));
            ((BowStringApp.Struct.CommonComposition_Data)bridge.Composition_data).Cb_data.Cb_kind = BowStringApp.Struct.BP_CB_KIND.Composite;
            DirectoriesManager.Instance.WorkingFilePath = dir + Path.DirectorySeparatorChar;
            DirectoriesManager.Instance.WorkingFileName = "job1.amb";
            var studs = new DataSetChecksResults();
            studs.tblDesignCheck.Rows.Add("S1", "CROSS", "LC1", -1, 250.0, true, 1);
            studs.WriteXml(DirectoriesManager.Instance.SC_FName);
            VELVORIX_UNITS.SetCurrUnit(ELEMENTARY_PHYSICAL_UNITS.PQLENGTH, "mm");
            var form = (Form)ViewFactory.GenerateDesignResForm();
            new DesignResultsPresenter((IDesignResultsVco)form, new Recorder<IRequestManager>().Object, con).DesignResultsView = (IDesignResultsVco)form;
            form.Show();
            try
            {
                ((ComboBox)form.Controls.Find("comboBoxEdit_ResultType", true)[0]).SelectedItem = "CHECK_Studs";
                var grid = (DataGridView)form.Controls.Find("gridControl_design", true)[0];
                Assert.Equal(250.0, ((DataTable)grid.DataSource).Rows.Cast<DataSetChecksResults.tblDesignCheckRow>().Single().Criterion, 9);
            }
            finally
            {
                form.Close();
                VELVORIX_UNITS.SetCurrUnit(ELEMENTARY_PHYSICAL_UNITS.PQLENGTH, "m");
            }
        }

        Construction RunDesign()
        {
            var con = (Construction)app.Document.Construction;
            var bridge = BowStringShell.BowStringFactory.Create_A_Road_Bridge(app);
            Assert.True(CompositionFactory.Synchronize(app, bridge));
            BuildingApp.Structure.AM.LoadFactory.Generate(app);
            DirectoriesManager.Instance.WorkingFilePath = dir + Path.DirectorySeparatorChar;
            DirectoriesManager.Instance.WorkingFileName = "job1.amb";
            Assert.True(RunAnalysisFacade.ExportAndRunInstant((BowStringDocument)app.Document, con.Mediator.ResourcesAccess));

            BowStringShell.RunAnalysis.Design.MakeSectionDesign(app, ResLoadType.LoadingCase, 1, 1, true,
                con.Mediator.ResourcesAccess, new Recorder<IRequestManager>().Object, false, false);

            return con;
        }
    }
}
