using System;
using System.IO;
using AnalysisManagement;
using BowStringApp;
using BowStringApp.Composition;
using BowstringStaticAnalysis.Static_Analysis;
using CalveVia;
using CS_Exports;
using PassiveView.Results;
using PelraNex;
using Xunit;

namespace BowstringPRO.Tests
{
    // 002 Design (Checks > Design) after the Full Run of the wizard's road bridge, through the
    // solver and EC3 stand-ins (zero results and ratios).
    public class DesignChecksTests : ModelTests
    {
        public DesignChecksTests() : base("design_") { }

        // J14: the section design pairs the fatigue combinations with the fatigue combination
        // list of the FLS file the library reads (the frequent ones outnumber any list it could
        // take), so Checks > Design gets past its case lists and writes the section and fatigue
        // checks, a row a design section.
        [Fact]
        public void SectionDesignWritesTheSectionAndFatigueChecksOfEverySection()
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

            var fatigue = new DataSetChecksResults();
            fatigue.ReadXml(DirectoriesManager.Instance.FAT_CRT_NORMAL_FName);
            var sections = new DataSetChecksResults();
            sections.ReadXml(DirectoriesManager.Instance.SD_FName);
            Assert.NotEmpty(sections.tblDesignCheck.Rows);
            Assert.Equal(sections.tblDesignCheck.Rows.Count, fatigue.tblDesignCheck.Rows.Count);
            Assert.True(File.Exists(DirectoriesManager.Instance.MD_FName));
        }
    }
}
