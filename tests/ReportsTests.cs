using System;
using System.IO;
using System.Linq;
using System.Xml;
using AM_RepData;
using BowStringApp;
using BowStringApp.Struct;
using DocumentFormat.OpenXml.Packaging;
using DocumentFormat.OpenXml.Wordprocessing;
using Infragistics.Documents.Word;
using InfragisticsReports;
using PelraNex;
using Xunit;

namespace BowstringPRO.Tests
{
    // The report data (Reports\repdata.xml) of a new bridge, read back with the XPath forms of
    // 031 ReportsMain, and the Word report made from it. The report's fonts, colours and front page
    // picture go through WPF (System.Windows.Media), which does not run under Mono.
    public class ReportsTests
    {
        static ReportsTests()
        {
            DirectoriesManager.Instance.InitializeDirectories(AppDomain.CurrentDomain.BaseDirectory.TrimEnd(Path.DirectorySeparatorChar));
        }

        static string Read(XmlDocument doc, XmlNamespaceManager nsmgr, string path)
        {
            return doc.SelectSingleNode("/MsBuild:ReportsData/" + path, nsmgr).InnerText;
        }

        static XmlDocument Load(string file, out XmlNamespaceManager nsmgr)
        {
            var doc = new XmlDocument();
            doc.Load(file);
            nsmgr = new XmlNamespaceManager(doc.NameTable);
            nsmgr.AddNamespace("MsBuild", doc.DocumentElement.Attributes["xmlns"].Value);
            return doc;
        }

        // As the composition wizard does: a bridge collection, then the bridge in it.
        static AM_Bridge NewRailBridge(BowStringDocument bsDoc)
        {
            var cons = (Construction)bsDoc.Construction;
            if (cons.ActiveBridgeCollection == null)
                cons.AddElement(null, false);
            var bridge = new AM_RailBridge("rail_bridge", cons.Mediator);
            cons.ActiveBridgeCollection.Bridges.Add(bridge);
            // Reports are made for a saved job.
            DirectoriesManager.Instance.WorkingFileName = "reptest.amb";
            return bridge;
        }

        [Fact]
        public void SummaryReportDataHoldsTheBridgeAsTheReportReadsIt()
        {
            var app = new BowStringApplication("1.0", new IObserver[0], new CommandHandler(100));
            app.NewDocument();
            var bsDoc = (BowStringDocument)app.Document;
            bsDoc.Project_Name = "Tied arch over the Vistula";
            var bridge = NewRailBridge(bsDoc);
            var cbKind = ((CommonComposition_Data)bridge.Composition_data).Cb_data.Cb_kind;

            string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + "_repdata.xml");
            try
            {
                new RepDataGen(file, bsDoc, null, true, "fr", app.Version, null).GenSummary();

                var doc = Load(file, out var nsmgr);
                Assert.Equal("Tied arch over the Vistula", Read(doc, nsmgr, "MsBuild:tblBridge/MsBuild:projectName"));
                Assert.Equal("fr", Read(doc, nsmgr, "MsBuild:tblBridge/MsBuild:language"));
                Assert.Equal("1.0", Read(doc, nsmgr, "MsBuild:tblBridge/MsBuild:softwareVersion"));
                Assert.Equal("rail", Read(doc, nsmgr, "MsBuild:tblBridge/MsBuild:bridgeType"));
                Assert.Equal(cbKind, (BP_CB_KIND)int.Parse(Read(doc, nsmgr, "MsBuild:tblCrossBeam/MsBuild:type_enum")));
                Assert.Equal(DirectoriesManager.Instance.SD_FName, Read(doc, nsmgr, "MsBuild:tblDesignChecks/MsBuild:SD_FName"));
            }
            finally
            {
                File.Delete(file);
            }
        }

        [Fact]
        public void SummaryReportUnderMonoTakesItsFailurePathAndWritesNoDocx()
        {
            var app = new BowStringApplication("1.0", new IObserver[0], new CommandHandler(100));
            app.NewDocument();
            var bsDoc = (BowStringDocument)app.Document;
            NewRailBridge(bsDoc);

            string dir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
            Directory.CreateDirectory(dir);
            string xml = Path.Combine(dir, "repdata.xml"), docx = Path.Combine(dir, "summary.docx");
            try
            {
                new RepDataGen(xml, bsDoc, null, true, "en", app.Version, null).GenSummary();
                // Under Mono the shared font's WPF colour (InitDoc) does not load: the run ends in
                // its own catch and writes nothing; ReportsManagementFacade tells failure by that.
                new ReportsMain().CreateSummaryReport(docx, xml);
                Assert.False(File.Exists(docx));
            }
            finally
            {
                Directory.Delete(dir, true);
            }
        }

        // The report's own paragraph writer (no font set, so no WPF colour; the writer's tables
        // carry WPF border colours and don't load under Mono) puts the bridge's values into a real .docx.
        [Fact]
        public void ParagraphWriterPutsTheBridgeValuesIntoTheDocx()
        {
            var app = new BowStringApplication("1.0", new IObserver[0], new CommandHandler(100));
            app.NewDocument();
            var bsDoc = (BowStringDocument)app.Document;
            bsDoc.Project_Name = "Tied arch over the Vistula";
            NewRailBridge(bsDoc);

            string dir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
            Directory.CreateDirectory(dir);
            string xml = Path.Combine(dir, "repdata.xml"), docx = Path.Combine(dir, "part.docx");
            try
            {
                new RepDataGen(xml, bsDoc, null, true, "en", app.Version, null).GenSummary();
                var doc = Load(xml, out var nsmgr);

                var reports = new ReportsMain();
                var writer = WordDocumentWriter.Create(docx);
                writer.Unit = UnitOfMeasurement.Point;
                writer.StartDocument();
                reports.AddParagraph(writer, Read(doc, nsmgr, "MsBuild:tblBridge/MsBuild:projectName"), 0);
                reports.AddParagraph(writer, Read(doc, nsmgr, "MsBuild:tblBridge/MsBuild:bridgeType"));
                writer.EndDocument();
                writer.Close();

                using (var word = WordprocessingDocument.Open(docx, false))
                {
                    var texts = word.MainDocumentPart.Document.Body.Elements<Paragraph>().Select(p => p.InnerText).ToArray();
                    // newLinesAfter 0: the text alone; the default 1: the text, then one empty paragraph.
                    Assert.Equal(new[] { "Tied arch over the Vistula", "rail", "" }, texts);
                }
            }
            finally
            {
                Directory.Delete(dir, true);
            }
        }
    }
}
