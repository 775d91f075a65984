using System;
using System.IO;
using System.Linq;
using BowStringApp;
using BowStringApp.Composition;
using BowStringApp.Struct;
using BowStringApp.Struct.Loadings;
using BowstringStaticAnalysis.Static_Analysis;
using CS_Exports;
using CS_Exports.RunAnalysis;
using CS_Exports.Source_Files;
using CS_Exports.Structures;
using PelraNex;
using Xunit;

namespace BowstringPRO.Tests
{
    // 002/015: the bridge built from the wizard's data, its loads and combinations,
    // the model check and the export and static run of the solver.
    public class ShellTests
    {
        static ShellTests()
        {
            DirectoriesManager.Instance.InitializeDirectories(AppDomain.CurrentDomain.BaseDirectory.TrimEnd(Path.DirectorySeparatorChar));
        }

        // A road bridge of the wizard's default data (span 30 m, rise 0.1 of the span, 8 hangers),
        // built through GARLEDOR's ARCGEO.
        static BowStringApplication NewBridge(out AM_RoadBridge bridge)
        {
            var app = new BowStringApplication("1.0", new IObserver[0], new CommandHandler(100));
            app.NewDocument();
            bridge = BowStringShell.BowStringFactory.Create_A_Road_Bridge(app);
            Assert.True(CompositionFactory.Synchronize(app, bridge));
            return app;
        }

        [Fact]
        public void ArchesRiseToTheWizardsRiseOverTheSpan()
        {
            AM_RoadBridge bridge;
            NewBridge(out bridge);
            var comp = (CommonComposition_Data)bridge.Composition_data;

            Assert.Equal(2, bridge.Arches.NumberOfChildren);
            Assert.Equal(8, bridge.Hangers.NumberOfChildren);
            foreach (Arch arch in bridge.Arches.GetChildren())
            {
                var zs = Enumerable.Range(0, arch.Line.Count).Select(i => arch.Line[i].Z).ToList();
                var xs = Enumerable.Range(0, arch.Line.Count).Select(i => arch.Line[i].X).ToList();
                Assert.Equal(comp.As * comp.Lb, zs.Max(), 0);
                Assert.Equal(comp.Lb, xs.Max() - xs.Min(), 0);
            }
        }

        [Fact]
        public void GeneratedCombinationsUseOnlyGeneratedLoadingCases()
        {
            AM_RoadBridge bridge;
            var app = NewBridge(out bridge);
            BuildingApp.Structure.AM.LoadFactory.Generate(app);

            var cases = bridge.LoadingCases.GetChildren().Select(c => c.NameRESX).ToList();
            Assert.Contains(bridge.LoadingCases.GetChildren().Cast<LoadingCase>(), lc => lc.M_kind == LOAD_KIND_M.Steel);
            Assert.True(bridge.CombinationsULS.NumberOfChildren > 0);
            foreach (BrCombination comb in bridge.CombinationsULS.GetChildren())
                foreach (LoadEntry e in comb.LoadEntries)
                    Assert.Contains(e.LoadNameRESX, cases);
        }

        // A tram in the middle of a 12 m deck with 1.5 m footways, its 3 m track centred 4 m from
        // the left edge: 1 m is left on its left and 5 m on its right, which holds one 3 m lane;
        // the 1 m strip is too narrow for one and goes to the remainder.
        [Fact]
        public void MiddleTramLeavesTheRightStripItsWidthAndANarrowStripNoLane()
        {
            AM_RoadBridge bridge;
            NewBridge(out bridge);
            var comp = (BPRoad_Composition_Data)bridge.Composition_data;
            comp.Bb = 12000;
            comp.Load_data.Footway_left_width = comp.Load_data.Footway_right_width = 1500;
            comp.Load_data.Footway_left_overhang = comp.Load_data.Footway_right_overhang = 0;
            comp.Load_data.Tram_exists = true;
            comp.Load_data.Tram_ped = BP_TRAM_PED_TYPE.BOTH;
            comp.Load_data.Tram_ped_w1 = comp.Load_data.Tram_ped_w2 = 0;
            comp.Load_data.Tram_voie_w = 3000;
            comp.Load_data.Tram_voie_pos = 4000;

            Assert.Equal(5000, comp.CarriageWayWidth, 6);
            Assert.Equal(1, comp.LaneNo);
            Assert.Equal(3000, comp.Remain, 6);
        }

        // The rail dynamic factor for standard track maintenance over a 10 m determinant length:
        // 0.73 + 2.16 / (sqrt(10) - 0.2), about 1.46.
        [Fact]
        public void RailDynamicFactorForStandardMaintenanceOverTenMetres()
        {
            Assert.Equal(0.73 + 2.16 / (Math.Sqrt(10) - 0.2), BPRail_LoadData.CalculaticAutomaticPhi(10000, BP_LOAD_TRACK_MAINTAINANCE.STANDARD), 9);
        }

        [Fact]
        public void AnUnsynchronizedBridgeStopsTheRun()
        {
            AM_RoadBridge bridge;
            var app = NewBridge(out bridge);
            var con = (Construction)app.Document.Construction;
            bridge.IsSynchronized = true;
            Assert.Equal(BowStringShell.Run.RUN_CHECK_STATE.Ok, new BowStringShell.Run.RunValidityChecker(con).PerformErrorChecks());
            bridge.IsSynchronized = false;
            Assert.Equal(BowStringShell.Run.RUN_CHECK_STATE.Errors, new BowStringShell.Run.RunValidityChecker(con).PerformErrorChecks());
        }

        // Members laid with a rotation angle keep it, and so do their copies.
        [Fact]
        public void MembersLaidWithARotationAngleKeepIt()
        {
            var app = new BowStringApplication("1.0", new IObserver[0], new CommandHandler(100));
            app.NewDocument();
            var med = ((Construction)app.Document.Construction).Mediator;
            Func<CCES_BasicStructuralElements.Node> n0 = () => new CCES_BasicStructuralElements.Node(0, 0, 0);
            Func<CCES_BasicStructuralElements.Node> n1 = () => new CCES_BasicStructuralElements.Node(10, 0, 0);
            var members = new LinearElement[]
            {
                new Hanger(BasicEnums.BEAM_TYPE.BEAM, "H", "S355", n0(), n1(), "H1", 30, med),
                new CrossBeam(BasicEnums.BEAM_TYPE.BEAM, "C", "S355", n0(), n1(), "C1", 30, med),
                new Tie(BasicEnums.BEAM_TYPE.BEAM, "T", "S355", n0(), n1(), "T1", 30, med),
                new Brace(BasicEnums.BEAM_TYPE.BEAM, "B", "S355", n0(), n1(), "B1", 30, med),
                new CompositeCrossBeam(BasicEnums.BEAM_TYPE.BEAM, "K", "S355", "S235", n0(), n1(), "K1", 30, med),
                Arch.Generate(40, 8, 0, "A", "S355", "A1", 30, med),
            };
            foreach (var m in members)
            {
                Assert.Equal(30, m.RotationAngle);
                Assert.Equal(30, ((LinearElement)((ICloneable)m).Clone()).RotationAngle);
            }
        }

        // The centred abnormal convoy combined with LM1 (no tram, and tram with both footways):
        // the lane 1 tandems stand at x = 0 and -1.2 m, and the convoy follows them at the set
        // distance, so no convoy axle lies between them and -1.2 m less that distance.
        [Theory]
        [InlineData(false)]
        [InlineData(true)]
        public void CentredAbnormalConvoyWithLm1FollowsTheTandems(bool tram)
        {
            AM_RoadBridge bridge;
            var app = NewBridge(out bridge);
            var load = ((BPRoad_Composition_Data)bridge.Composition_data).Load_data;
            load.Abn_exists = true;
            load.Abn_name = "LM3 600/150";
            load.Abn_lm1_combine = true;
            load.Abn_lm1_dist = 5000;
            load.Tram_exists = tram;
            load.Tram_ped = BP_TRAM_PED_TYPE.TPT_TNS;
            load.Tram_name = "Service vehicle";
            BuildingApp.Structure.AM.LoadFactory.Generate(app);

            var abn = bridge.LoadingCases.GetChildren().Cast<LoadingCase>().Single(lc => lc.LoadType == BasicEnums.LOAD_TYPE.LOAD_ABN_1);
            var xs = ((SimpleConvoyLoadingCase)abn).Concentrated.GetChildren().Cast<BrConcentratedForce>().Select(f => f.Position.Z).ToList();
            Assert.Equal(2, xs.Count(x => x == -6200 - 4500));
            Assert.All(xs, x => Assert.True(x == 0 || x == -1200 || x <= -6200, "load at x = " + x));
        }

        // A foot bridge holds no fatigue data: the rain-wind fatigue check of its rod hangers
        // divides by the rod hanger's detail category over its factor, 71 / 1.35, not 0 / 0.
        [Fact]
        public void FootBridgeRainWindFatigueUsesTheRodHangersDetailCategory()
        {
            var app = new BowStringApplication("1.0", new IObserver[0], new CommandHandler(100));
            app.NewDocument();
            var bridge = BowStringShell.BowStringFactory.Create_A_Foot_Bridge(app);
            var args = new object[] { bridge.Composition_data, 71.0, 1.35 };
            typeof(BowStringShell.Classes.Tools.AeroElastic).GetMethod("_getDeltaGamma", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static).Invoke(null, args);
            Assert.Equal(71.0, (double)args[1]);
            Assert.Equal(1.35, (double)args[2]);
        }

        [Fact]
        public void SteelRunExportsTheMeshAndTheStaticAnalysisReadsItsTopology()
        {
            AM_RoadBridge bridge;
            var app = NewBridge(out bridge);
            BuildingApp.Structure.AM.LoadFactory.Generate(app);
            var con = (Construction)app.Document.Construction;

            string dir = Path.Combine(Path.GetTempPath(), "shell_" + Guid.NewGuid().ToString("N"));
            DirectoriesManager.Instance.WorkingFilePath = dir + Path.DirectorySeparatorChar;
            DirectoriesManager.Instance.WorkingFileName = "job1.amb";
            try
            {
                var handler = new T3LModel((BowStringDocument)app.Document);
                Assert.True(handler.ExportToInstant(LC_RUN_TYPE.STEEL));
                VIGN_REC steel = handler.ReadVign();
                Assert.Equal(4, steel.NRigSup);
                Assert.All(steel.BeamRoot, b => Assert.True(b.Nptr1 != null && b.Nptr2 != null && b.Len > 0));
                Assert.Equal(bridge.LoadingCases.GetChildren().Cast<LoadingCase>().Count(lc => lc is LinearLoadingCase && lc.M_kind == LOAD_KIND_M.Steel), steel.NLoCases);

                X_main X = RunAnalysisFacade.PrepareAnasisExport(con.Mediator.ResourcesAccess, null);
                Assert.True(RunAnalysisFacade.RunInstant(X, handler.ReadVign(), con.Mediator.ResourcesAccess, false, null));

                var top = new TOPReader(X_declar.ITOPName);
                top.ReadFile();
                Assert.Equal(handler.NodesCount, top.NNodes);
                Assert.Equal(handler.BeamsCount, top.NBeams);
                TOPReader.Beam first = top.Beams[0];
                BEAM_REC rec = steel.BeamRoot[0];
                Assert.Equal(rec.Nptr1.x, first.N1.x);
                Assert.Equal(rec.Nptr2.z, first.N2.z);
            }
            finally
            {
                Directory.Delete(dir, true);
            }
        }

        // 10 hangers give 32 mid-span cross beams; the one just left of mid-span is the rigid middle,
        // so 15 lie left of it and 16 right. With one hinge in two, all 16 on the right alternate
        // hinged and rigid out to the tie end, by the right part's own length.
        [Fact]
        public void RightPartOfTheCrossBeamsHingesByItsOwnLength()
        {
            var app = new BowStringApplication("1.0", new IObserver[0], new CommandHandler(100));
            app.NewDocument();
            var bridge = BowStringShell.BowStringFactory.Create_A_Road_Bridge(app);
            var comp = (CommonComposition_Data)bridge.Composition_data;
            comp.Constraint_ecce_Data.Bhinge = BP_BHINGE_TYPE.BH_12;
            comp.Hanger_data.Nh = 10;
            Assert.True(CompositionFactory.Synchronize(app, bridge));

            var right = bridge.CrossBeams.GetChildren().Cast<CrossBeam>().Skip(2)
                .Where(cb => cb.Line.GetMiddle().X > comp.Lb / 2).OrderBy(cb => cb.Line.GetMiddle().X).ToList();
            Assert.Equal(16, right.Count);
            for (int i = 0; i < right.Count; i++)
                Assert.Equal(i % 2 == 1, right[i].GetConstraintOnStartNode().Ry);
        }
    }
}
