/*
 * Builds small bridge documents in code, draws them in views created in the test, and checks what
 * those views produce: one selectable reference per member, one DXF LINE per member segment,
 * eigen-mode blocks, and chart series. NewBridge makes a document with one arch, one tie and one
 * hanger. Members flattens the composite tree into its linear elements, which gives the expected
 * counts. Draw feeds a document to a model view through whichever visitor a test passes, and
 * WireFrameDxf exports that drawing and reads it back. The static constructor sets up
 * DirectoriesManager from the base directory before any test in the class runs.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using AnalysisManagement;
using BowStringApp;
using BowStringApp.Composition;
using BowStringApp.Struct;
using BowStringApp.Struct.Section;
using BowstringStaticAnalysis.Static_Analysis;
using C1.Win.C1Chart;
using CS_Exports;
using ChartView;
using DrawArea;
using MVP_Ogl;
using PassiveView.Controls;
using PelraNex;
using Xunit;

namespace BowstringPRO.Tests
{
    // 036/033/030/034: the 3-D model view, its DXF export and the results chart;
    // 027/005/030: a mode shape of an Euler run drawn in the animated draw area.
    public class ViewTests
    {
        static ViewTests()
        {
            DirectoriesManager.Instance.InitializeDirectories(AppDomain.CurrentDomain.BaseDirectory.TrimEnd(Path.DirectorySeparatorChar));
        }

        static BowStringDocument NewBridge()
        {
            BowStringApplication app = new BowStringApplication("1.0", new IObserver[0], new CommandHandler(100));
            app.NewDocument();
            BowStringDocument doc = (BowStringDocument)app.Document;
            Construction c = (Construction)doc.Construction;
            // The bridge goes into the collection before the section types and members, which are
            // added through ActiveBridge below.
            c.ActiveBridgeCollection.Bridges.Add(new AM_FootBridge("B1", c.Mediator));
            // One arch of 40 m rising 8 m over a tie, and one hanger at mid-span, all of a welded tube.
            c.AddSectionType(new ArchSectionType("A", false, new SteelProfileCHSWelded("CHS", 0.5, 0.02), null));
            // Each member below names its section type ("A", "T", "H"), so the types are
            // registered first.
            c.AddSectionType(new TieSectionType("T", false, new SteelProfileCHSWelded("CHS", 0.5, 0.02), null));
            c.AddSectionType(new HangerSectionType("H", false, new SteelProfileCHSWelded("CHS", 0.1, 0.01), null));
            c.ActiveBridge.Arches.Add(Arch.Generate(40, 8, 0, "A", "S355", "A1", 0, c.Mediator));
            c.ActiveBridge.Ties.Add(new Tie(BasicEnums.BEAM_TYPE.BS_MAIN_BEAM, "T", "S355",
                new CCES_BasicStructuralElements.Node(0, 0, 0), new CCES_BasicStructuralElements.Node(40, 0, 0), "T1", 0, c.Mediator));
            c.ActiveBridge.Hangers.Add(new Hanger(BasicEnums.BEAM_TYPE.BS_MAIN_BEAM, "H", "S355",
                new CCES_BasicStructuralElements.Node(20, 0, 0), new CCES_BasicStructuralElements.Node(20, 0, 8), "H1", 0, c.Mediator));
            return doc;
        }

        /// <summary>
        /// Walks the tree depth first in child order. A node that is both a LinearElement and a
        /// Composite is added, and its children are walked as well.
        /// </summary>
        static void Members(ModelComponent c, List<LinearElement> into)
        {
            if (c is LinearElement) into.Add((LinearElement)c);
            Composite comp = c as Composite;
            if (comp != null)
                for (int i = 0; i < comp.NumberOfChildren; i++) Members(comp[i], into);
        }

        static void Draw(MViewProf view, BowStringDocument doc, object visitor)
        {
            // Reading Handle creates the window handle. Control.Invoke throws when a control has
            // no handle, and nothing here ever shows the view.
            IntPtr handle = view.Handle; // Refresh_Now draws through Invoke
            // The visitor decides what gets drawn: the draw visitor produces selectable entities,
            // and the DWG linear visitor produces the wire-frame lines for export.
            view.InitializeWorkplane(null, visitor, null);
            view.SetGeometrySource(((Construction)doc.Construction).ActiveBridgeCollection);
            view.Refresh_Now();
        }

        /// <summary>
        /// Copies the chart array into a plain double[], so Assert.Equal can compare it element by
        /// element.
        /// </summary>
        static double[] Values(ChartDataArray a)
        {
            return Enumerable.Range(0, a.Length).Select(i => a[i]).ToArray();
        }

        [Fact]
        public void ModelViewDrawsEachMemberOfANewBridgeAsOneSelectableReference()
        {
            BowStringDocument doc = NewBridge();
            List<LinearElement> members = new List<LinearElement>();
            Members(((Construction)doc.Construction).ActiveBridgeCollection, members);
            // Three members: the arch, the tie and the hanger. This also shows that the generated
            // arch is a single LinearElement.
            Assert.Equal(3, members.Count);

            using (MViewProf view = new MViewProf())
            {
                Draw(view, doc, Orchestrator.VisitorFactory.GenerateDrawVisitor(view, doc.Construction.Sections));
                foreach (LinearElement m in members)
                {
                    // MVP_IdTable maps drawn references to model elements, so this is a reverse
                    // lookup. Each member must have exactly one reference, and that reference must
                    // be among the drawn entities.
                    List<object> refs = view.MVP_IdTable.Keys.Cast<object>().Where(k => view.MVP_IdTable[k] == m).ToList();
                    Assert.Single(refs);
                    Assert.Contains(refs[0], view.Entities.Cast<object>());
                }
            }
        }

        // A composite cross beam (no temporary supports) drawn in the model view: it gets its
        // selectable reference like any other member.
        [Fact]
        public void ModelViewDrawsACompositeCrossBeam()
        {
            BowStringDocument doc = NewBridge();
            Construction c = (Construction)doc.Construction;
            // The composite beam names section type "C", so that type is registered before the
            // beam is made.
            c.AddSectionType(new CompositeCrossBeamSectionType("C", false, new SteelProfileCHSWelded("CHS", 0.3, 0.01), null));
            CompositeCrossBeam beam = new CompositeCrossBeam(BasicEnums.BEAM_TYPE.BS_MAIN_BEAM, "C", "S355", "S235",
                new CCES_BasicStructuralElements.Node(10, -5, 0), new CCES_BasicStructuralElements.Node(10, 5, 0), "CB1", 0, c.Mediator);
            c.ActiveBridge.CrossBeams.Add(beam);

            using (MViewProf view = new MViewProf())
            {
                Draw(view, doc, Orchestrator.VisitorFactory.GenerateDrawVisitor(view, doc.Construction.Sections));
                List<object> refs = view.MVP_IdTable.Keys.Cast<object>().Where(k => view.MVP_IdTable[k] == beam).ToList();
                Assert.Single(refs);
                Assert.Contains(refs[0], view.Entities.Cast<object>());
            }
        }

        [Fact]
        public void WireFrameDxfHoldsOneLinePerMemberSegment()
        {
            BowStringDocument doc = NewBridge();
            List<LinearElement> members = new List<LinearElement>();
            Members(((Construction)doc.Construction).ActiveBridgeCollection, members);
            // Each member's Line gives one segment per pair of neighbouring points. For example, a
            // tie with 2 points gives 1 and an arch polyline of 9 points gives 8.
            int segments = members.Sum(m => m.Line.Count - 1);

            string[] dxf = WireFrameDxf(doc);
            // DXF puts group codes and values on lines of their own, and codes may be padded with
            // spaces, so the trimmed lines are compared with "LINE".
            Assert.Equal(segments, dxf.Count(l => l == "LINE"));
            // The layer name passed to WriteAutodesk appears in the file as a value line.
            Assert.Contains("wireframe", dxf);
        }

        // The wire-frame DXF of the drawn document, its lines trimmed.
        static string[] WireFrameDxf(BowStringDocument doc)
        {
            // The finally block disposes the view and deletes the file even when the export or an
            // assert fails.
            string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".dxf");
            MViewProf view = new MViewProf();
            try
            {
                Draw(view, doc, Orchestrator.VisitorFactory.GenerateDwgLinearBuildingVisitor(view));
                Assert.True(view.WriteAutodesk(file, "wireframe"));
                return File.ReadAllLines(file).Select(l => l.Trim()).ToArray();
            }
            finally
            {
                view.Dispose();
                File.Delete(file);
            }
        }

        // Two bridges in the collection: the wire-frame DXF holds the lines of both.
        [Fact]
        public void WireFrameDxfOfTwoBridgesHoldsTheLinesOfEach()
        {
            BowStringDocument doc = NewBridge();
            Construction c = (Construction)doc.Construction;
            AM_FootBridge second = new AM_FootBridge("B2", c.Mediator);
            c.ActiveBridgeCollection.Bridges.Add(second);
            // The second bridge has only a tie. Members walks the whole collection, so the
            // expected count covers both bridges.
            second.Ties.Add(new Tie(BasicEnums.BEAM_TYPE.BS_MAIN_BEAM, "T", "S355",
                new CCES_BasicStructuralElements.Node(0, 20, 0), new CCES_BasicStructuralElements.Node(40, 20, 0), "T2", 0, c.Mediator));
            List<LinearElement> members = new List<LinearElement>();
            Members(c.ActiveBridgeCollection, members);
            int segments = members.Sum(m => m.Line.Count - 1);

            string[] dxf = WireFrameDxf(doc);
            Assert.Equal(segments, dxf.Count(l => l == "LINE"));
        }

        // Euler run of a road bridge through the solver stand-ins (mode k moves every node by 1
        // along axis k); mode 1 drawn at scale 2 gives the undisplaced model and, as "Output", the
        // same beams with both ends moved 2 along X.
        [Fact]
        public void EigenShapeOfAnEulerModeIsDrawnAsTheBeamsWithTheirNodesMovedByTheScaledMode()
        {
            string dir = Path.Combine(Path.GetTempPath(), "eigen_" + Guid.NewGuid().ToString("N"));
            // The current directory is saved, and the finally block restores it, so later tests
            // start in the same directory whatever this run leaves behind.
            string cwd = Directory.GetCurrentDirectory();
            try
            {
                BowStringApplication app = new BowStringApplication("1.0", new IObserver[0], new CommandHandler(100));
                app.NewDocument();
                // Synchronize must succeed before loads are generated, because the load factory
                // works on the synchronized application.
                Assert.True(CompositionFactory.Synchronize(app, BowStringShell.BowStringFactory.Create_A_Road_Bridge(app)));
                BuildingApp.Structure.AM.LoadFactory.Generate(app);
                // The trailing separator is added here, so the path and the file name join
                // directly. The run's working folder is the temporary directory that the finally
                // block removes.
                DirectoriesManager.Instance.WorkingFilePath = dir + Path.DirectorySeparatorChar;
                DirectoriesManager.Instance.WorkingFileName = "job1.amb";
                Construction c = (Construction)app.Document.Construction;
                Assert.True(RunAnalysisFacade.Euler((BowStringDocument)app.Document, c.Mediator.ResourcesAccess, false));

                // Mode 1 at the visitor's scale of 2 is the case the expected coordinates below
                // are built on.
                EigenModelFacade model = new EigenModelFacade(FVI_TYP.EULER);
                model.Mode = 1;
                // Nodes are keyed by Id, so each beam's end nodes can be looked up for the
                // expected coordinates.
                var nodes = model.Adapter.GetNodeList(true).ToDictionary(n => n.Id);
                var beams = model.Adapter.GetBeamList(true);
                Assert.NotEmpty(beams);
                using (my_AnimDrawArea view = new my_AnimDrawArea())
                {
                    view.Visitor = Orchestrator.VisitorFactory.GenerateEigenVisitor(view, 2);
                    view.AnalysisStructure = model;
                    view.Redraw();

                    // Single fails if a block is missing or appears twice.
                    devDept.Eyeshot.Block input = view.Blocks.Single(b => b.Name == "Input");
                    devDept.Eyeshot.Block output = view.Blocks.Single(b => b.Name == "Output");
                    // Output holds one line per beam, in the order of the beam list, which the
                    // index loop relies on.
                    Assert.Equal(beams.Count, output.Entities.Count);
                    for (int i = 0; i < beams.Count; i++)
                    {
                        var line = (devDept.Eyeshot.Standard.Line)output.Entities[i];
                        var s = nodes[beams[i].n1.Id];
                        var e = nodes[beams[i].n2.Id];
                        // A node at (5, 0, 3) is expected at (7, 0, 3): its mode displacement of 1
                        // along X times the scale of 2.
                        double[] want = { s.Xcoor + 2, s.Ycoor, s.Zcoor, e.Xcoor + 2, e.Ycoor, e.Zcoor };
                        double[] got = { line.StartPoint.X, line.StartPoint.Y, line.StartPoint.Z, line.EndPoint.X, line.EndPoint.Y, line.EndPoint.Z };
                        for (int k = 0; k < 6; k++) Assert.Equal(want[k], got[k], 3);
                        // Only the start X of the Input line is checked, and it equals the
                        // undisplaced node coordinate.
                        Assert.Equal(s.Xcoor, ((devDept.Eyeshot.Standard.Line)input.Entities[i]).StartPoint.X, 3);
                    }
                }
            }
            finally
            {
                Directory.SetCurrentDirectory(cwd);
                if (Directory.Exists(dir)) Directory.Delete(dir, true);
            }
        }

        [Fact]
        public void ChartHoldsTheDrawnDiagramBesideNodesAndSupports()
        {
            using (Chart_Area chart = new Chart_Area())
            {
                ctrlChartView view = new ctrlChartView(chart);
                // The arguments are the header, the node positions, the support positions and the
                // labels of those two series, which come before any diagram.
                view.DoBeforeDrawing("My, beam 3", new double[] { 0, 12.5, 25 }, new double[] { 0, 25 }, "nodes", "supports");
                PointF[] moment = { new PointF(0, 0), new PointF(12.5f, -840.5f), new PointF(25, 0) };
                // The moment diagram becomes the third series, after nodes and supports.
                view.Draw(moment, Color.Red, "My", PLOT_TYPE.ABSOLUTE_VALUE);

                Assert.Equal("My, beam 3", chart.Header.Text);
                ChartDataSeries[] series = chart.ChartGroups.Group0.ChartData.SeriesList.Cast<ChartDataSeries>().ToArray();
                Assert.Equal(new[] { "nodes", "supports", "My" }, series.Select(s => s.Label));
                Assert.Equal(new[] { 0, 12.5, 25.0 }, Values(series[2].X));
                Assert.Equal(new[] { 0, -840.5, 0.0 }, Values(series[2].Y));
                // The X axis labels come from the node positions, so 12.5 is shown as "12.5" and
                // 25.0 as "25".
                Assert.Equal(new[] { "0", "12.5", "25" }, chart.ChartArea.AxisX.ValueLabels.Cast<ValueLabel>().Select(v => v.Text));

                // A new diagram starts from an empty chart: the old series go.
                view.Reset();
                Assert.Equal(0, chart.ChartGroups.Group0.ChartData.SeriesList.Count);
                Assert.Equal("", chart.Header.Text);
            }
        }
    }
}
