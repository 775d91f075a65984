using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using AnalysisManagement;
using AnalysisManagementKernel;
using ApplicationGUI.Factories;
using BowStringApp;
using BowStringApp.Composition;
using BowStringApp.Struct;
using BowStringApp.Struct.Loadings;
using BowstringStaticAnalysis.Static_Analysis;
using CalveVia;
using PelraNex;
using PresentationLayer.Presenter;
using Xunit;

namespace BowstringPRO.Tests
{
    // 002/021/035/005: the loads and combinations LoadFactory makes for a road bridge and a
    // footbridge of the wizard's defaults, the load types the Loads view shows, and the results
    // providers over a run, all of which rest on the names and types of the cases and combinations.
    public class LoadNamesTests : ModelTests
    {
        public LoadNamesTests() : base("names_") { }

        private Construction Con { get { return (Construction)app.Document.Construction; } }

        private AM_RoadBridge RoadBridge()
        {
            var bridge = BowStringShell.BowStringFactory.Create_A_Road_Bridge(app);
            Assert.True(CompositionFactory.Synchronize(app, bridge));
            BuildingApp.Structure.AM.LoadFactory.Generate(app);
            return bridge;
        }

        // CombinFac hands each case to 021 under the T_LOAD_TYPE of the same value, so self
        // weight and finishes are the permanent loads of every ULS combination (factor 1.35) and
        // the traffic a variable load added to them, for a road bridge and a footbridge alike.
        [Fact]
        public void CombinationsHoldSelfWeightAndFinishesAsPermanentLoadsAndTrafficAsVariable()
        {
            var road = RoadBridge();
            var app2 = new BowStringApplication("1.0", new IObserver[0], new CommandHandler(100));
            app2.NewDocument();
            var foot = BowStringShell.BowStringFactory.Create_A_Foot_Bridge(app2);
            Assert.True(CompositionFactory.Synchronize(app2, foot));
            BuildingApp.Structure.AM.LoadFactory.Generate(app2);

            foreach (var pair in new[] { Tuple.Create((AM_Bridge)road, "NAME_LM11"), Tuple.Create((AM_Bridge)foot, "NAME_TROT") })
            {
                AM_Bridge bridge = pair.Item1;
                Assert.True(bridge.CombinationsSLS.NumberOfChildren > 0);
                Assert.True(bridge.CombinationsULA.NumberOfChildren > 0);
                var uls = bridge.CombinationsULS.GetChildren().Cast<BrCombination>().ToList();
                Assert.NotEmpty(uls);
                foreach (BrCombination comb in uls)
                {
                    Assert.Equal(1.35, comb.LoadEntries.Single(e => e.LoadName == "NAME_STEEL_SELF").Coeff);
                    Assert.Equal(1.35, comb.LoadEntries.Single(e => e.LoadName == "NAME_SDL1").Coeff);
                }
                Assert.Equal(3, uls[0].LoadEntries.Count);
                Assert.Contains(uls, c => c.LoadEntries.Any(e => e.LoadName == pair.Item2));
            }
        }

        // A copied combination holds the load terms of the one it was copied from.
        [Fact]
        public void CopiedCombinationKeepsItsLoadTermsAndFactors()
        {
            var comb = new BrCombination("ULS 1", COMB_TYPE.ULS, 1.0, Con.Mediator);
            comb.LoadEntries.Add(new LoadEntry("NAME_STEEL_SELF", LOADCOMB_TYPE.NORMAL, 1.35));
            comb.LoadEntries.Add(new LoadEntry("NAME_LM11", LOADCOMB_TYPE.NORMAL, 1.5));

            var copy = (BrCombination)comb.Clone();

            Assert.Equal(new[] { 1.35, 1.5 }, copy.LoadEntries.Select(e => e.Coeff));
            Assert.Equal(new[] { "NAME_STEEL_SELF", "NAME_LM11" }, copy.LoadEntries.Select(e => e.LoadNameRESX));
        }

        // A steel member's self weight is its area (mm²) by the steel's density (g/mm³)
        // in newtons per mm: the default road bridge's IPE300 tie carries 0.414 N/mm.
        [Fact]
        public void AnIPE300TieCarriesItsSelfWeightOf0414NPerMm()
        {
            var bridge = RoadBridge();
            var steel = bridge.LoadingCases.GetChildren().OfType<LinearLoadingCase>().Single(c => Resourcer.GetRESXDecodedName(c.Name, "") == "NAME_STEEL_SELF");
            var load = steel.Distributed.GetChildren().Cast<BrDistributedLoad>().First(l => l.Elem == ((Beam)bridge.Ties[0]).NameRESX);
            Assert.Equal(-0.414, load.Height1, 3);
        }

        // EN 1991-2 4.4.1: lane 1's braking force, 0.6 k1 2 Qtk + 0.1 qtk 9 kN/m² w1 L, is limited
        // to 900 kN; the default road bridge's lies below the limit and is spread over its span.
        [Fact]
        public void TheDefaultRoadBridgesBrakingForceStaysBelowItsLimit()
        {
            var bridge = RoadBridge();
            var ba = bridge.LoadingCases.GetChildren().OfType<LinearLoadingCase>().Single(c => Resourcer.GetRESXDecodedName(c.Name, "") == "NAME_BRAKING_ACCELERATION1");
            double total = ba.Concentrated.GetChildren().Cast<BrConcentratedForce>().Sum(f => -f.Intensity);
            Assert.InRange(total, 180000 * bridge.CompositionData.Load_data.Lm1_ts_aq_1, 899000);
        }

        // The wind on a tie is qp(z) cf dref, qp growing with the square of vb = cdir cseason vb0:
        // a directional factor of 0.9 gives 0.81 of the load at 1.
        [Fact]
        public void TheWindOnATieGrowsWithTheSquareOfTheDirectionalFactor()
        {
            var bridge = RoadBridge();
            Func<double> tieWind = () => Con.ActiveBridge.LoadingCases.GetChildren().OfType<LinearLoadingCase>()
                .Single(c => Resourcer.GetRESXDecodedName(c.Name, "") == "NAME_WIND_Y_NOCIRC").Distributed.GetChildren().Cast<BrDistributedLoad>()
                .First(l => l.Elem == ((Beam)bridge.Ties[0]).NameRESX).Height1;
            double full = tieWind();
            bridge.CompositionData.LoadData.W_cdir = 0.9;
            BuildingApp.Structure.AM.LoadFactory.Generate(app);
            Assert.Equal(0.81, tieWind() / full, 6);
        }

        // A footbridge with no finishes (all three SDL1 densities 0) has no SDL1 case of its own:
        // the Euler loads put the pedestrian load in an SDL1 case made for it.
        [Fact]
        public void EulerLoadsOfAFootbridgeWithNoFinishesHoldThePedestrianLoad()
        {
            var foot = BowStringShell.BowStringFactory.Create_A_Foot_Bridge(app);
            Assert.True(CompositionFactory.Synchronize(app, foot));
            var ld = foot.CompositionData.Load_data;
            ld.Sdl1_waterproofing_density = ld.Sdl1_foot_density = ld.Sdl1_surfacing_density = 0;
            BuildingApp.Structure.AM.LoadFactory.GenerateEuler(Con);

            var sdl1 = foot.LoadingCases.GetChildren().OfType<LinearLoadingCase>().Single(c => Resourcer.GetRESXDecodedName(c.Name, "") == "NAME_SDL1");
            Assert.Equal(foot.CrossBeams.NumberOfChildren, sdl1.Distributed.NumberOfChildren);
        }

        // The Euler combinations of a rail bridge are ULS ones: LM71 takes the ULS alpha.
        [Fact]
        public void EulerCombinationsOfARailBridgeTakeTheUlsAlphaOfLm71()
        {
            var rail = BowStringShell.BowStringFactory.Create_A_Rail_Bridge(app);
            Assert.True(CompositionFactory.Synchronize(app, rail));
            Func<double> lm71 = () =>
            {
                BuildingApp.Structure.AM.LoadFactory.GenerateEuler(Con);
                return rail.CombinationsULS.GetChildren().Cast<BrCombination>().SelectMany(c => c.LoadEntries).First(e => e.LoadName.StartsWith("NAME_LM71")).Coeff;
            };
            double one = lm71();
            rail.CompositionData.Load_data.Train_speed_a_lm71_uls = 1.33;
            Assert.Equal(1.33 * one, lm71(), 6);
        }

        // The Loads view names the type of every generated case; the generators' load types
        // are the ones its name table holds.
        [Fact]
        public void LoadsViewShowsTheTypeOfEveryGeneratedCase()
        {
            var bridge = RoadBridge();
            var loads = ViewFactory.GenerateBrLoadsView();
            new BrLoadingCasesPresenter(bridge, loads, new Recorder<IRequestManager>().Object, Con.Mediator.ResourcesAccess);
            var form = (Form)loads;
            form.Show();
            try
            {
                var grid = (DataGridView)form.Controls.Find("gridControl_cases", true).Single();
                var rows = grid.Rows.Cast<DataGridViewRow>().Select(r => ((System.Data.DataRowView)r.DataBoundItem).Row).ToList();
                Assert.Equal(bridge.LoadingCases.NumberOfChildren, rows.Count);
                Assert.All(rows, r => Assert.False(string.IsNullOrEmpty(r["type"] as string), (string)r["name"]));
                Assert.Equal("NAME_LOAD_TYPE_G", rows.Single(r => (string)r["name"] == "NAME_STEEL_SELF")["type"]);
                Assert.Equal("NAME_LOAD_TYPE_LM11", rows.Single(r => (string)r["name"] == "NAME_LM11")["type"]);
            }
            finally
            {
                form.Close();
            }
        }

        // The names of a run's cases, combinations and envelopes are written encoded and are
        // unique, so the results providers (Results > Results, Results > Something, the design and
        // toughness runs) build their name tables over them and decode each combination with its
        // cases; each combination family is numbered by its own key.
        [Fact]
        public void ARunsNamesAreUniqueAndTheResultsProvidersReadThem()
        {
            RoadBridge();
            DirectoriesManager.Instance.WorkingFilePath = dir + Path.DirectorySeparatorChar;
            DirectoriesManager.Instance.WorkingFileName = "job1.amb";
            Resourcer res = Con.Mediator.ResourcesAccess;
            Assert.True(CS_Exports.RunAnalysisFacade.ExportAndRunInstant((BowStringDocument)app.Document, res));

            var names = File.ReadAllLines(DirectoriesManager.Instance.GetJobFilePath("NAM"));
            Assert.All(names, n => Assert.StartsWith("RESX", n));
            Assert.Equal(names.Length, names.Select(n => Resourcer.GetRESXDecodedName(n, "")).Distinct().Count());

            var provider = new AnalysisResultsProvider(new AnalysisManagementKernel.ResultsAdapter(res, FVI_TYP.NORMAL), false, "");
            var uls = provider.GetLoadDescriptionList(RESLOAD_TYPE.CombinationULS);
            Assert.Equal(Con.ActiveBridge.CombinationsULS.NumberOfChildren, uls.Count);
            Assert.StartsWith("NAME_COMBIN_ULS 1 (1.35*NAME_STEEL_SELF", uls[0]);
            Assert.True(new DisplacedAnalysisModelFacade(res).Results_are_current);
        }

        // Every generated case that holds loads is one of the run's cases (the slab's self
        // weight, the default deck being Hc thick, and both temperature cases), the temperature
        // loads handed to the export as type 4 beam loads of their temperature.
        [Fact]
        public void EveryLoadedCaseIsARunCaseWithTheTemperatureLoadsInTheSolversInput()
        {
            var bridge = RoadBridge();
            DirectoriesManager.Instance.WorkingFilePath = dir + Path.DirectorySeparatorChar;
            DirectoriesManager.Instance.WorkingFileName = "job1.amb";
            Assert.True(CS_Exports.RunAnalysisFacade.ExportAndRunInstant((BowStringDocument)app.Document, Con.Mediator.ResourcesAccess));

            var names = File.ReadAllLines(DirectoriesManager.Instance.GetJobFilePath("NAM")).Select(n => Resourcer.GetRESXDecodedName(n, "")).ToList();
            var cases = bridge.LoadingCases.GetChildren().OfType<LinearLoadingCase>().ToList();
            Assert.All(cases.Where(c => c.Distributed.NumberOfChildren + c.Concentrated.NumberOfChildren + c.Temperature.NumberOfChildren > 0),
                c => Assert.Contains(c.Name, names));

            var handler = new T3LModel((BowStringDocument)app.Document);
            Assert.True(handler.ExportToInstant(CS_Exports.RunAnalysis.LC_RUN_TYPE.ALL));
            var vign = handler.ReadVign();
            foreach (var lc in cases.Where(c => c.Temperature.NumberOfChildren > 0))
            {
                int id = vign.LocArr.FindIndex(l => Resourcer.GetRESXDecodedName(l.Name, "") == lc.Name) + 1;
                var loads = vign.BLoadRoot.Where(l => l.LodCas == id).ToList();
                Assert.NotEmpty(loads);
                Assert.All(loads, l => Assert.Equal(4, l.Type));
                Assert.All(loads, l => Assert.Equal(lc.Temperature.GetChildren().Cast<BrTemperatureLoad>().Single(t => t.Elem == l.Bptr.ElementName).TemperatureValue, l.P1, 3));
            }
        }

        // A footbridge's characteristic service combination takes the pedestrian load (Trot)
        // accompanying SV1 at its service factor 1 x psi0 = 0.4.
        [Fact]
        public void CharacteristicServiceCombinationsTakeTheFootbridgeTrotAt04()
        {
            var loads = new[] {
                new Tool_CombinationGeneration.T_LoadingCase("G", Tool_CombinationGeneration.T_LOAD_TYPE.G, false),
                new Tool_CombinationGeneration.T_LoadingCase("SV1", Tool_CombinationGeneration.T_LOAD_TYPE.SV1, false),
                new Tool_CombinationGeneration.T_LoadingCase("TROT", Tool_CombinationGeneration.T_LOAD_TYPE.Trot, false) }.ToList();

            var cara = Tool_CombinationGeneration.Tool_CombinGenFoot.GenerateFoot_SLS(loads)
                .Where(c => c.Type == Tool_CombinationGeneration.T_COMB_TYPE.SLS_CARA).ToList();

            var trot = cara.SelectMany(c => c.LoadEntries).Where(e => e.LoadType == Tool_CombinationGeneration.T_LOAD_TYPE.Trot).ToList();
            Assert.NotEmpty(trot);
            Assert.All(trot, e => Assert.Equal(0.4, e.Coeff, 6));
        }
    }
}
