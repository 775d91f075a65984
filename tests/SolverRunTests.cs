/*
 * xUnit makes a new instance for each test, so the constructor builds a synchronised road bridge
 * with generated loads and points the working file at that instance's own temporary folder.
 * Dispose restores the current directory and removes the folder. The tests run the instant or
 * Euler analysis through RunAnalysisFacade and read the results back with ResultsReader by case,
 * combination, node and beam.
 */
using System;
using System.IO;
using System.Linq;
using BowStringApp;
using BowStringApp.Composition;
using BowStringApp.Struct;
using BowstringStaticAnalysis.Static_Analysis;
using CCES_BasicStructuralElements;
using CS_Exports;
using PelraNex;
using Xunit;

namespace BowstringPRO.Tests
{
    // 015/041/042: the whole instant run and the Euler run of a small road bridge, through the
    // solver stand-ins (stubs/Anasis), read back with the program's own result readers.
    public class SolverRunTests : IDisposable
    {
        private readonly string dir = Path.Combine(Path.GetTempPath(), "solver_" + Guid.NewGuid().ToString("N"));
        /// <summary>
        /// Kept so that Dispose can return to it if a run changes the current directory.
        /// </summary>
        private readonly string cwd = Directory.GetCurrentDirectory();
        private readonly BowStringApplication app;
        private readonly AM_RoadBridge bridge;

        public SolverRunTests()
        {
            DirectoriesManager.Instance.InitializeDirectories(AppDomain.CurrentDomain.BaseDirectory.TrimEnd(Path.DirectorySeparatorChar));
            app = new BowStringApplication("1.0", new IObserver[0], new CommandHandler(100));
            app.NewDocument();
            bridge = BowStringShell.BowStringFactory.Create_A_Road_Bridge(app);
            Assert.True(CompositionFactory.Synchronize(app, bridge));
            BuildingApp.Structure.AM.LoadFactory.Generate(app);
            DirectoriesManager.Instance.WorkingFilePath = dir + Path.DirectorySeparatorChar;
            DirectoriesManager.Instance.WorkingFileName = "job1.amb";
        }

        public void Dispose()
        {
            Directory.SetCurrentDirectory(cwd);
            // The folder may not exist if the run stopped before writing anything.
            if (Directory.Exists(dir)) Directory.Delete(dir, true);
        }

        private Construction Con { get { return (Construction)app.Document.Construction; } }

        // Steel, short-term, convoy and long-term runs, cross-beam stresses, combinations and
        // envelopes; the results of every case and combination are read by node and beam.
        [Fact]
        public void InstantRunCompletesAndItsResultsAreReadForTheBridgesNodes()
        {
            Assert.True(RunAnalysisFacade.ExportAndRunInstant((BowStringDocument)app.Document, Con.Mediator.ResourcesAccess));

            var results = new ResultsReader(Con.Mediator.ResourcesAccess, FVI_TYP.NORMAL);
            var cases = results.GetLoadingCaseNames();
            // The generated case names include one marked (Max Fx).
            Assert.Contains(cases, c => c.Contains("(Max Fx)"));
            // Every ULS combination of the bridge appears in the results.
            Assert.Equal(bridge.CombinationsULS.NumberOfChildren, results.GetCombinations(Combination.CombType.CT_ULS).Count);

            foreach (Hanger hanger in bridge.Hangers.GetChildren())
            {
                // Each hanger's first meshed member is looked up by its end coordinates; a
                // positive index means the results hold that beam.
                Node s = (Node)hanger.MeshedData.Members.First().SNode, e = (Node)hanger.MeshedData.Members.First().ENode;
                Assert.True(results.FindBeam(s.X, s.Y, s.Z, e.X, e.Y, e.Z) > 0);
            }
            var nodes = results.GetNodeListStr();
            // One displacement per listed node for the last case, and one force result per beam
            // for the first case.
            Assert.Equal(nodes.Count, results.GetDisplacementsResults(nodes, cases.Last()).Count);
            Assert.Equal(results.NBeams, results.GetResultsForces(cases.First()).Count);
        }

        // The Euler run: export, DIMSCS, the buckling stages, and the modes read over the model's
        // nodes.
        [Fact]
        public void EulerRunSucceedsAndItsModesAreReadByNode()
        {
            Assert.True(RunAnalysisFacade.Euler((BowStringDocument)app.Document, Con.Mediator.ResourcesAccess, false));

            var results = new ResultsReader(Con.Mediator.ResourcesAccess, FVI_TYP.EULER);
            var modes = results.GetEulerValues();
            // The run gives three buckling modes.
            Assert.Equal(3, modes.Count);
            var nodes = results.GetNodeListStr();
            Assert.True(nodes.Count > 0);
            // Shape of mode 1, keyed by node; its first component is 1.0 at every node.
            var shape = results.GetEigenVectorDisplacements(nodes, 1);
            Assert.All(nodes, n => Assert.Equal(1.0, shape[n][0]));
        }
    }
}
