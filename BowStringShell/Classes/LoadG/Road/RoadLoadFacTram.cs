/*
 * Builds tram loading cases for an AM_RoadBridge from a convoy fetched from a shared ConvoyLib by
 * Load_data.Tram_name. Each entry point returns at once when Tram_exists is false. _getVoiePos
 * turns footway and track settings into a transverse position for track 1 or 2. The helpers place
 * the convoy's point loads there: _addCommon as vertical Z forces, _addHuntCommon as 8% hunting
 * forces along Z, and _addBrakingCommon as a 15% braking force shared among the intermediate cross
 * beams along X.
 */
using System;
using System.Linq;

using CalveVia;
using DalsaRo;
using PelraNex;
using FenreRia;
using BowStringApp;

using BasicEnums;
using BowStringApp.Struct;
using BowStringApp.Struct.Loadings;
using BuildingApp.Structure.AM;
using ConvoyLib;


namespace BowStringShell.Classes.LoadG.Road
{
    static class RoadLoadFacTram
    {

        static ConvoyLib.ConvoyLib m_lib;
        /// <summary>
        /// The library is created from DirectoriesManager.Instance.ConvoysDir on first access and
        /// reused afterwards.
        /// </summary>
        private static ConvoyLib.ConvoyLib _lib
        {
            get
            {
                if (m_lib == null)
                    m_lib = new ConvoyLib.ConvoyLib(DirectoriesManager.Instance.ConvoysDir);
                return m_lib;
            }
        }
        /// <summary>
        /// Builds only the vertical case for track 1; _addTram_V2 builds the same case for track 2
        /// without checking Tram_nv.
        /// </summary>
        internal static void _addTram_V1(AM_RoadBridge bridge, Construction construction, CalveVia.Resourcer res)
        {
            BPRoad_Composition_Data comp = bridge.CompositionData;
            if (!comp.Load_data.Tram_exists)
                return;

            Convoy convoy = _lib.GetConvoy(comp.Load_data.Tram_name);

            double yPos = _getVoiePos(comp, 1);

            string name = Resourcer.GetRESXEncodedName("NAME_TRAM_V1", 0);
            VehicleConvoyLoadingCase convoyLc = new VehicleConvoyLoadingCase(name, comp.Lb, LOAD_TYPE.LDT_TRAM_V1, construction.Mediator);
            bridge.LoadingCases.Add(convoyLc);
            _addCommon(bridge, construction, res, yPos, convoy, convoyLc);
        }
        internal static void _addTram_V2(AM_RoadBridge bridge, Construction construction, CalveVia.Resourcer res)
        {
            BPRoad_Composition_Data comp = bridge.CompositionData;
            if (!comp.Load_data.Tram_exists)
                return;

            Convoy convoy = _lib.GetConvoy(comp.Load_data.Tram_name);

            double yPos = _getVoiePos(comp, 2);

            string name = Resourcer.GetRESXEncodedName("NAME_TRAM_V2", 0);
            VehicleConvoyLoadingCase convoyLc = new VehicleConvoyLoadingCase(name, comp.Lb, LOAD_TYPE.LDT_TRAM_V2, construction.Mediator);
            bridge.LoadingCases.Add(convoyLc);
            _addCommon(bridge, construction, res, yPos, convoy, convoyLc);
        }

        internal static void _addTrams(AM_RoadBridge bridge, Construction construction, CalveVia.Resourcer res)
        {
            BPRoad_Composition_Data comp = bridge.CompositionData;
            if (!comp.Load_data.Tram_exists)
                return;

            Convoy convoy = _lib.GetConvoy(comp.Load_data.Tram_name);

            double yPos;
            yPos = _getVoiePos(comp, 1);
            {
                string name = Resourcer.GetRESXEncodedName("NAME_TRAM_V1", 0);
                VehicleConvoyLoadingCase convoyLc = new VehicleConvoyLoadingCase(name, comp.Lb, LOAD_TYPE.LDT_TRAM_V1, construction.Mediator);
                bridge.LoadingCases.Add(convoyLc);
                _addCommon(bridge, construction, res, yPos, convoy, convoyLc);
            }
            {
                string name = Resourcer.GetRESXEncodedName("NAME_TRAM_HUNT_V1", 0);
                VehicleConvoyLoadingCase convoyLc = new VehicleConvoyLoadingCase(name, comp.Lb, LOAD_TYPE.LDT_TRAM_HUNT_V1, construction.Mediator);
                bridge.LoadingCases.Add(convoyLc);
                // Track 1 passes -1 to the hunting and braking helpers and track 2 passes 1, so
                // the two tracks act in opposite directions.
                _addHuntCommon(bridge, construction, res, yPos, convoy, convoyLc, -1);
            }
            {
                string name = Resourcer.GetRESXEncodedName("NAME_TRAM_BRAK_V1", 0);
                UserLinearLoadingCase convoyLc = new UserLinearLoadingCase(name, LOAD_TYPE.LDT_TRAM_BRAK_V1, construction.Mediator);
                bridge.LoadingCases.Add(convoyLc);
                _addBrakingCommon(bridge, construction, res, yPos, convoy, convoyLc, -1);
            }

            // A second track is built only when Tram_nv is exactly 2.
            if (comp.Load_data.Tram_nv == 2)
            {
                yPos = _getVoiePos(comp, 2);
                {
                    string name = Resourcer.GetRESXEncodedName("NAME_TRAM_V2", 0);
                    VehicleConvoyLoadingCase convoyLc = new VehicleConvoyLoadingCase(name, comp.Lb, LOAD_TYPE.LDT_TRAM_V2, construction.Mediator);
                    bridge.LoadingCases.Add(convoyLc);
                    _addCommon(bridge, construction, res, yPos, convoy, convoyLc);
                }
                {
                    string name = Resourcer.GetRESXEncodedName("NAME_TRAM_HUNT_V2", 0);
                    VehicleConvoyLoadingCase convoyLc = new VehicleConvoyLoadingCase(name, comp.Lb, LOAD_TYPE.LDT_TRAM_HUNT_V2, construction.Mediator);
                    bridge.LoadingCases.Add(convoyLc);
                    _addHuntCommon(bridge, construction, res, yPos, convoy, convoyLc, 1);
                }
                {
                    string name = Resourcer.GetRESXEncodedName("NAME_TRAM_BRAK_V2", 0);
                    UserLinearLoadingCase convoyLc = new UserLinearLoadingCase(name, LOAD_TYPE.LDT_TRAM_BRAK_V2, construction.Mediator);
                    bridge.LoadingCases.Add(convoyLc);
                    _addBrakingCommon(bridge, construction, res, yPos, convoy, convoyLc, 1);
                }
            }
        }

        /// <summary>
        /// pos is the low-side edge of a band of width Tram_voie_w. For LEFT it sits at the inner
        /// edge of the left footway. For RIGHT it sits Tram_voie_w below the inner edge of the
        /// right footway. Otherwise it uses Tram_voie_pos as the band centre, measured from the
        /// left deck edge. With Bb = 10000, Tram_voie_pos = 3000 and Tram_voie_w = 2000, pos =
        /// -5000 + 3000 - 1000 = -3000, and a Tram_v1_dist of 500 gives -2500. Any v other than 1
        /// returns the track 2 position.
        /// </summary>
        private static double _getVoiePos(BPRoad_Composition_Data comp, int v)
        {
            double p1, p2;
            p1 = 0; p2 = 0;

            double pos = 0;
            if (comp.Load_data.Tram_ped == BP_TRAM_PED_TYPE.LEFT)
            {
                pos = -comp.Bb / 2 - comp.Load_data.Footway_left_overhang
                    + comp.Load_data.Footway_left_width;
            }
            else if (comp.Load_data.Tram_ped == BP_TRAM_PED_TYPE.RIGHT)
            {
                pos = comp.Bb / 2 + comp.Load_data.Footway_right_overhang
                    - comp.Load_data.Footway_right_width - comp.Load_data.Tram_voie_w;
            }
            else
            {
                pos = -comp.Bb / 2 + comp.Load_data.Tram_voie_pos
                    - comp.Load_data.Tram_voie_w / 2;
            }
            p1 = pos + comp.Load_data.Tram_v1_dist;
            p2 = pos + comp.Load_data.Tram_v2_dist;

            if (v == 1) return p1;
            return p2;
        }

        private static void _addCommon(AM_RoadBridge bridge, Construction construction, CalveVia.Resourcer res
            , double y, Convoy convoy, SimpleConvoyLoadingCase convoyLc)
        {
            foreach (Convoy_PonctualLoad plt in convoy.PonctualLoads)
            {
                // World z==Mast Y
                double z = plt.Fz;
                // plt.X is the position along the bridge and goes in the third Vector component,
                // while plt.Y is added to the track position. Fz is applied as given, whereas the
                // LMF cases flip their sign.
                double x = plt.X;
                double y2 = y + plt.Y;
                string commentLeft = Resourcer.GetRESXEncodedName("IDS_CROSSBEAMROOT", 0) + "#x(m): " + x / 1000;

                string name = LoadFactory._NextLoadName;
                BrConcentratedForce cfl = new BrConcentratedForce(name, commentLeft, new Vector(y2, 0, x), z, DIRECTION.Z, construction.Mediator);
                convoyLc.Concentrated.Add(cfl);
            }
        }
        private static void _addHuntCommon(AM_RoadBridge bridge, Construction construction, CalveVia.Resourcer res
            , double y, Convoy convoy, SimpleConvoyLoadingCase convoyLc, double coeff)
        {
            // Each axle gets -Fz × 0.08 × coeff along Z. With Fz = 50000, track 1 (coeff -1)
            // receives 4000 and track 2 (coeff 1) receives -4000.
            double k = 0.08;

            foreach (Convoy_PonctualLoad plt in convoy.PonctualLoads)
            {
                // World z==Mast Y
                double z = -plt.Fz * k * coeff;
                double x = plt.X;
                double y2 = y + plt.Y;
                string commentLeft = Resourcer.GetRESXEncodedName("IDS_CROSSBEAMROOT", 0) + "#x(m): " + x / 1000;

                string name = LoadFactory._NextLoadName;
                BrConcentratedForce cfl = new BrConcentratedForce(name, commentLeft, new Vector(y2, 0, x), z, DIRECTION.Z, construction.Mediator);
                convoyLc.Concentrated.Add(cfl);
            }
        }

        private static void _addBrakingCommon(AM_RoadBridge bridge, Construction construction, CalveVia.Resourcer res
            , double y, Convoy convoy, UserLinearLoadingCase convoyLc, double coeff)
        {
            BPRoad_Composition_Data comp = bridge.CompositionData;

            double lb = comp.Lb;
            double k = 0.15;
            // pmax is the largest absolute axle load, and an empty convoy makes Max throw. qfunc
            // spreads 15% of pmax over Lb, so pmax = 100000 and Lb = 20000 give 0.75 per unit
            // length.
            double pmax = convoy.PonctualLoads.Max(l => Math.Abs(l.Fz));
            double qfunc = pmax * k * coeff / lb;

            // The end beams come from indices 0 and 1 and the loop starts at 2, so only
            // intermediate beams are loaded; with two or fewer cross beams nothing is added.
            EndCrossBeam leftEndBeam = construction.ActiveBridge.CrossBeams[0] as EndCrossBeam;
            EndCrossBeam rightEndBeam = construction.ActiveBridge.CrossBeams[1] as EndCrossBeam;
            int count = bridge.CrossBeams.NumberOfChildren;

            for (int k1 = 2; k1 <= count - 1; k1++)
            {
                Beam cur = (Beam)bridge.CrossBeams[k1];
                var mid = cur.Line.GetMiddle();
                Beam left = null;
                if (k1 == 2) left = leftEndBeam;
                else left = (Beam)bridge.CrossBeams[k1 - 1];
                Beam right = null;
                if (k1 == count - 1) right = rightEndBeam;
                else right = (Beam)bridge.CrossBeams[k1 + 1];

                // Each beam takes half the distance from its middle to each neighbour's line, but
                // the first and last intermediate beams take the full distance to the end beam.
                // With four beams, beam 2 gets d(0,2) + d(2,3)/2 and beam 3 gets d(2,3)/2 +
                // d(3,1), which sum to the length between the end beams.
                double distLeft = left.Line.DistancePoint(mid) / 2;
                double distRight = right.Line.DistancePoint(mid) / 2;
                if (k1 == 2) distLeft *= 2;
                if (k1 == count - 1) distRight *= 2;

                double ymin = Math.Min(cur.Line.SNode.Y, cur.Line.ENode.Y);
                // The force sits at the track position measured from whichever end node of the
                // beam has the smaller Y.
                double x = y - ymin;

                string name = LoadFactory._NextLoadName;
                BrConcentratedForce cf = new BrConcentratedForce(name, cur.NameRESX, new Vector(x, 0, 0)
                    , qfunc * (distLeft + distRight), DIRECTION.X, construction.Mediator);
                convoyLc.Concentrated.Add(cf);
            }
        }
    }
}
