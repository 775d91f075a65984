/*
 * Builds rail load cases for a rail bridge and adds them to the bridge's loading cases: braking,
 * unloaded train, and LM71 with its derailment counterpart. Each _add method reads the composition
 * data, places a track at y = -Bb/2 + Rail_t1 (and at Rail_t2 when a second track exists), creates
 * a case per track and passes it to a shared helper that fills it. The braking and unloaded-train
 * helpers share one scheme: each interior cross beam gets one concentrated force equal to a line
 * load times its tributary length. The LM71 helper instead lays distributed and concentrated loads
 * along the track and copies each one into a derailment case scaled by 1.4.
 */
using System;
using System.Linq;
using CalveVia;
using GarteMex;
using PelraNex;
using FenreRia;
using DalsaRo;
using BasicEnums;
using BowStringApp;
using BowStringApp.Struct;
using BowStringApp.Struct.Loadings;
using BuildingApp;
using BuildingApp.Structure.AM;
using CCES_BasicStructuralElements;

namespace BowStringShell.Classes.LoadG.Rail
{
    internal static class RailLoadFacBraking
    {
        /// <summary>
        /// Creates the LM71SW0 braking case for track 1 with line load -20, plus an SW2 case at -35
        /// when Train_heavy_sw2 is set. For track 2 the signs flip to +20 and +35, so the two
        /// tracks' forces point in opposite Y directions. Only the LM71SW0 values pass check =
        /// true, so only they are capped in _addCommon.
        /// </summary>
        internal static void _add(AM_RailBridge bridge, Construction construction, Resourcer res)
        {
            string s = "";
            UserLinearLoadingCase lc = null;
            BPRail_Composition_Data comp = bridge.CompositionData;
            double y;
            double val = -20;
            bool check = true;
            s = Resourcer.GetRESXEncodedName("NAME_BRAKING_LM71SW0_V1");
            // The track position is in the same Y frame as the cross beam nodes, because
            // _addCommon subtracts a node Y from it.
            y = -comp.Bb / 2 + comp.Load_data.Rail_t1;
            lc = new UserLinearLoadingCase(s, LOAD_TYPE.LT_RailsBraking_LM71SW0_t1, construction.Mediator);
            bridge.LoadingCases.Add(lc);
            _addCommon(bridge, construction, res, y, val, check, lc);
            if (comp.Load_data.Train_heavy_sw2)
            {
                s = Resourcer.GetRESXEncodedName("NAME_BRAKING_SW2_V1");
                val = -35;
                check = false;
                lc = new UserLinearLoadingCase(s, LOAD_TYPE.LT_RailsBraking_SW2_t1, construction.Mediator);
                bridge.LoadingCases.Add(lc);
                _addCommon(bridge, construction, res, y, val, check, lc);
            }
            if (comp.Load_data.Rail_t2_exists)
            {
                s = Resourcer.GetRESXEncodedName("NAME_BRAKING_LM71SW0_V2");
                y = -comp.Bb / 2 + comp.Load_data.Rail_t2;
                val = 20;
                check = true;
                lc = new UserLinearLoadingCase(s, LOAD_TYPE.LT_RailsBraking_LM71SW0_t2, construction.Mediator);
                bridge.LoadingCases.Add(lc);
                _addCommon(bridge, construction, res, y, val, check, lc);
                if (comp.Load_data.Train_heavy_sw2)
                {
                    s = Resourcer.GetRESXEncodedName("NAME_BRAKING_SW2_V2");
                    val = 35;
                    check = false;
                    lc = new UserLinearLoadingCase(s, LOAD_TYPE.LT_RailsBraking_SW2_t2, construction.Mediator);
                    bridge.LoadingCases.Add(lc);
                    _addCommon(bridge, construction, res, y, val, check, lc);
                }
            }
        }
        /// <summary>
        /// Turns the line load val into one concentrated Y force per interior cross beam and adds
        /// each force to lc.
        /// </summary>
        private static void _addCommon(AM_RailBridge bridge, Construction construction, Resourcer res, double y, double val, bool check, UserLinearLoadingCase lc)
        {
            BPRail_Composition_Data comp = bridge.CompositionData;
            double val1 = comp.Lb;
            // When check is true, the total val * Lb is capped at 6,000,000 in magnitude and then
            // divided back by Lb, so the line load is capped at 6,000,000 / Lb. Example: Lb =
            // 400000 and val = -20 give -8,000,000, which is capped to -6,000,000, so q = -15.
            // With Lb = 200000 the total of -4,000,000 passes and q stays -20.
            double q = val * val1;
            if (check)
            {
                if (Math.Abs(q) > 6000000)
                    q = Math.Sign(q) * 6000 * 1000;
            }
            q /= val1;
            // The loop covers bridge.CrossBeams from index 2 to n - 1. With n <= 2 it adds no
            // force, and the case stays empty.
            int n = bridge.CrossBeams.NumberOfChildren;
            // The neighbours of the first and last interior beams come from the active bridge's
            // cross beams 0 and 1, cast to EndCrossBeam.
            EndCrossBeam asb = construction.ActiveBridge.CrossBeams[0] as EndCrossBeam;
            EndCrossBeam aeb = construction.ActiveBridge.CrossBeams[1] as EndCrossBeam;
            for (int i = 2; i <= n - 1; i++) // koncne se izpuscijo
            {
                LinearElement cb = bridge.CrossBeams[i] as LinearElement;
                IPoint mdl = cb.Line.GetMiddle();
                LinearElement cb_p = null;
                LinearElement cb_n = null;
                // The previous neighbour is index i - 1, except at i == 2, which uses asb. The
                // next neighbour is i + 1, except at i == n - 1, which uses aeb. With n == 3 the
                // single interior beam uses both asb and aeb, and both of its halves are doubled
                // below.
                if (i == 2)
                    cb_p = asb;
                else
                    cb_p = bridge.CrossBeams[i - 1] as LinearElement;
                if (i == n - 1)
                    cb_n = aeb;
                else
                    cb_n = bridge.CrossBeams[i + 1] as LinearElement;
                // Each side's tributary length is half the distance from the neighbour's line to
                // this beam's midpoint, except that a gap to an end beam counts in full. Example:
                // with beams 5000 apart, a middle beam gets 2500 + 2500 = 5000, but the first
                // interior beam gets 5000 + 2500 = 7500.
                double Ap = cb_p.Line.DistancePoint(mdl) / 2;
                double An = cb_n.Line.DistancePoint(mdl) / 2;
                if (i == 2) // ker ponavadi ni aksa na rob mostu
                    Ap *= 2;
                if (i == n - 1)
                    An *= 2;
                // x measures the track position from the beam node with the smaller Y. Example: y
                // = -3000 with nodes at Y -5000 and 5000 gives x = 2000.
                double bL = Math.Min(cb.Line.SNode.Y, cb.Line.ENode.Y);
                double x = y - bL;
                string nm = LoadFactory._NextLoadName;
                BrConcentratedForce bf = new BrConcentratedForce(nm, cb.NameRESX, new Vector(x, 0, 0),
                                        q * (Ap + An), DIRECTION.Y, construction.Mediator, "");
                lc.Concentrated.Add(bf);
            }
        }
    }
    internal static class RailLoadFacUNL
    {
        /// <summary>
        /// Creates one unloaded-train case for track 1, and a second one for track 2 when
        /// Rail_t2_exists. Each case is filled by _addUNLCommon.
        /// </summary>
        internal static void _add(AM_RailBridge bridge, Construction construction, Resourcer res)
        {
            string s = "";
            UserLinearLoadingCase lc = null;
            BPRail_Composition_Data comp = bridge.CompositionData;
            s = Resourcer.GetRESXEncodedName("NAME_UNLOADED_TRAIN_V1");
            double y = -comp.Bb / 2 + comp.Load_data.Rail_t1;
            lc = new UserLinearLoadingCase(s, LOAD_TYPE.LT_RailsUnloadedTrain_t1, construction.Mediator);
            bridge.LoadingCases.Add(lc);
            _addUNLCommon(bridge, construction, res, y, lc);
            if (comp.Load_data.Rail_t2_exists)
            {
                s = Resourcer.GetRESXEncodedName("NAME_UNLOADED_TRAIN_V2");
                y = -comp.Bb / 2 + comp.Load_data.Rail_t2;
                lc = new UserLinearLoadingCase(s, LOAD_TYPE.LT_RailsUnloadedTrain_t2, construction.Mediator);
                bridge.LoadingCases.Add(lc);
                _addUNLCommon(bridge, construction, res, y, lc);
            }
        }
        /// <summary>
        /// Uses the same tributary scheme as the braking helper, but with a fixed line load of 10
        /// and no cap. Each interior beam gets -10 * (Ap + An) in DIRECTION.Z.
        /// </summary>
        private static void _addUNLCommon(AM_RailBridge bridge, Construction construction, Resourcer res, double y, UserLinearLoadingCase lc)
        {
            double _q = 10;
            int n = bridge.CrossBeams.NumberOfChildren;
            EndCrossBeam asb = construction.ActiveBridge.CrossBeams[0] as EndCrossBeam;
            EndCrossBeam aeb = construction.ActiveBridge.CrossBeams[1] as EndCrossBeam;
            for (int i = 2; i <= n - 1; i++) // koncne se izpuscijo
            {
                LinearElement cb = bridge.CrossBeams[i] as LinearElement;
                IPoint mdl = cb.Line.GetMiddle();
                LinearElement cb_p = null;
                LinearElement cb_n = null;
                if (i == 2)
                    cb_p = asb;
                else
                    cb_p = bridge.CrossBeams[i - 1] as LinearElement;
                if (i == n - 1)
                    cb_n = aeb;
                else
                    cb_n = bridge.CrossBeams[i + 1] as LinearElement;
                double Ap = cb_p.Line.DistancePoint(mdl) / 2;
                double An = cb_n.Line.DistancePoint(mdl) / 2;
                if (i == 2) // ker ponavadi ni aksa na rob mostu
                    Ap *= 2;
                if (i == n - 1)
                    An *= 2;
                double bL = Math.Min(cb.Line.SNode.Y, cb.Line.ENode.Y);
                double x = y - bL;
                string nm = LoadFactory._NextLoadName;
                BrConcentratedForce bf = new BrConcentratedForce(nm, cb.NameRESX, new Vector(x, 0, 0),
                    -_q * (Ap + An), DIRECTION.Z, construction.Mediator, "");
                lc.Concentrated.Add(bf);
            }
        }
    }
    internal static class RailLoadFacLM71
    {
        /// <summary>
        /// Builds the track 1 LM71 case and adds it to the bridge's loading cases.
        /// </summary>
        internal static void _add_LM71_Rail1(AM_RailBridge bridge, Construction construction, Resourcer res)
        {
            BPRail_Composition_Data comp = bridge.CompositionData;
            string str = Resourcer.GetRESXEncodedName("NAME_LM71_V1");
            double y = -comp.Bb / 2 + comp.Load_data.Rail_t1;
            SimpleConvoyLoadingCase lc = new VehicleConvoyLoadingCase(str, comp.Lb, LOAD_TYPE.LT_RailsLM71_t1, construction.Mediator);
            SimpleConvoyLoadingCase lc_der = new VehicleConvoyLoadingCase("", comp.Lb, LOAD_TYPE.LT_RailsLM71_derail_t1, construction.Mediator);
            bridge.LoadingCases.Add(lc);
            _addLM71Common(bridge, construction, res, y, lc, 0, lc_der);
        }
        /// <summary>
        /// Does the same as _add_LM71_Rail1, but for track 2, using Rail_t2 and the t2 load types.
        /// </summary>
        internal static void _add_LM71_Rail2(AM_RailBridge bridge, Construction construction, Resourcer res)
        {
            BPRail_Composition_Data comp = bridge.CompositionData;
            string str = Resourcer.GetRESXEncodedName("NAME_LM71_V2");
            double y = -comp.Bb / 2 + comp.Load_data.Rail_t2;
            SimpleConvoyLoadingCase lc = new VehicleConvoyLoadingCase(str, comp.Lb, LOAD_TYPE.LT_RailsLM71_t2, construction.Mediator);
            SimpleConvoyLoadingCase lc_der = new VehicleConvoyLoadingCase("", comp.Lb, LOAD_TYPE.LT_RailsLM71_derail_t2, construction.Mediator);
            bridge.LoadingCases.Add(lc);
            _addLM71Common(bridge, construction, res, y, lc, 0, lc_der);
        }
        /// <summary>
        /// For each existing track, creates an LM71 case and a derailment case, adds both to the
        /// bridge, and has _addLM71Common fill them.
        /// </summary>
        internal static void _add(AM_RailBridge bridge, Construction construction, Resourcer res)
        {
            string str = "";
            SimpleConvoyLoadingCase lc = null;
            double distance = 1435;
            BPRail_Composition_Data comp = bridge.CompositionData;
            str = Resourcer.GetRESXEncodedName("NAME_LM71_V1");
            string str_der = Resourcer.GetRESXEncodedName("NAME_DERAIL_LM71_V1");
            double y = -comp.Bb / 2 + comp.Load_data.Rail_t1;
            // The derailed position for track 1 is moved 1.5 * 1435 = 2152.5 toward lower Y, then
            // clamped so it stays at least Rail_ball_LH inside -Bb/2. Example: Bb = 10000, Rail_t1
            // = 2000 and Rail_ball_LH = 500 give y = -3000 and y_der = -5152.5, which is clamped
            // to -4500.
            double y_der = y - 1.5 * distance;
            if (y_der < -comp.Bb / 2 + comp.Load_data.Rail_ball_LH)
                y_der = -comp.Bb / 2 + comp.Load_data.Rail_ball_LH;
            lc = new VehicleConvoyLoadingCase(str, comp.Lb, LOAD_TYPE.LT_RailsLM71_t1, construction.Mediator);
            SimpleConvoyLoadingCase lc_der = new VehicleConvoyLoadingCase(str_der, comp.Lb, LOAD_TYPE.LT_RailsLM71_derail_t1, construction.Mediator);
            bridge.LoadingCases.Add(lc);
            bridge.LoadingCases.Add(lc_der);
            _addLM71Common(bridge, construction, res, y, lc, y_der, lc_der);
            if (comp.Load_data.Rail_t2_exists)
            {
                str = Resourcer.GetRESXEncodedName("NAME_LM71_V2");
                str_der = Resourcer.GetRESXEncodedName("NAME_DERAIL_LM71_V2");
                y = -comp.Bb / 2 + comp.Load_data.Rail_t2;
                // Track 2's derailed position moves the other way, toward higher Y, and is clamped
                // to at most Bb/2 - Rail_ball_RH.
                y_der = y + 1.5 * distance;
                if (y_der > comp.Bb / 2 - comp.Load_data.Rail_ball_RH)
                    y_der = comp.Bb / 2 - comp.Load_data.Rail_ball_RH;
                lc = new VehicleConvoyLoadingCase(str, comp.Lb, LOAD_TYPE.LT_RailsLM71_t2, construction.Mediator);
                lc_der = new VehicleConvoyLoadingCase(str_der, comp.Lb, LOAD_TYPE.LT_RailsLM71_derail_t2, construction.Mediator);
                bridge.LoadingCases.Add(lc);
                bridge.LoadingCases.Add(lc_der);
                _addLM71Common(bridge, construction, res, y, lc, y_der, lc_der);
            }
        }
        /// <summary>
        /// Lays one pattern into lc at y: a distributed load of 80 over length Lb, four
        /// concentrated forces of 250000, then another distributed load of 80 over Lb. Each load is
        /// copied into lc_der at y_der with 1.4 times the magnitude. All loads are negative Z.
        /// </summary>
        private static void _addLM71Common(AM_RailBridge bridge, Construction construction, Resourcer res, double y, SimpleConvoyLoadingCase lc, double y_der, SimpleConvoyLoadingCase lc_der)
        {
            BPRail_Composition_Data comp = bridge.CompositionData;
            double AL = comp.Lb;
            double _q = 80;
            double _q_der = 250000;
            // The derailment magnitudes are 1.4 * 80 = 112 and 1.4 * 250000 = 350000.
            double _q_derail = 1.4 * _q;
            double _q_derail_all = 1.4 * _q_der;
            double dist_middle = 800; //0.8 m
            double dist_next = 1600; //1.6 m
            string det_name = Resourcer.GetRESXEncodedName(@"IDS_CROSSBEAMROOT") + "#";
            BrDistributedLoad bf;
            BrConcentratedForce bc;
            // distributed
            double x1 = AL;
            // The first distributed load runs from x = Lb down to 0. The Vector packs y with both
            // x bounds, and the detail text shows the bounds in metres by dividing by 1000.
            double x2 = 0;
            string nm_details = det_name; 
            nm_details += ("x1(m):  " + x1 / 1000 + ", x2(m):  " + x2 / 1000);
            string det_name_d = det_name + ("x1(m):  " + x1 / 1000 + ", x2(m):  " + x2 / 1000);
            string nm = LoadFactory._NextLoadName;
            bf = new BrDistributedLoad(nm, nm_details, new Vector(y, x1, x2), 0, -_q, -_q, DIRECTION.Z, construction.Mediator, "");
            lc.Distributed.Add(bf);
            nm = LoadFactory._NextLoadName;
            bf = new BrDistributedLoad(nm, det_name_d, new Vector(y_der, x1, x2), 0, -_q_derail, -_q_derail, DIRECTION.Z, construction.Mediator, "");
            lc_der.Distributed.Add(bf);
            // concentrated
            // 1 konc'ena
            double x = -dist_middle;
            nm_details = det_name + "x(m):  " + x / 1000;
            det_name_d = det_name + "x(m):  " + x / 1000;
            nm = LoadFactory._NextLoadName;
            bc = new BrConcentratedForce(nm, nm_details, new Vector(y, 0, x), -_q_der, DIRECTION.Z, construction.Mediator, "");
            lc.Concentrated.Add(bc);
            nm = LoadFactory._NextLoadName;
            bc = new BrConcentratedForce(nm, det_name_d, new Vector(y_der, 0, x), -_q_derail_all, DIRECTION.Z, construction.Mediator, "");
            lc_der.Concentrated.Add(bc);
            // 3 konc'ene
            for (int i = 1; i <= 3; i++)
            {
                x -= dist_next;
                nm_details = det_name + "x(m):  " + x / 1000;
                det_name_d = det_name + "x(m):  " + x / 1000;
                nm = LoadFactory._NextLoadName;
                bc = new BrConcentratedForce(nm, nm_details, new Vector(y, 0, x), -_q_der, DIRECTION.Z, construction.Mediator, "");
                lc.Concentrated.Add(bc);
                nm = LoadFactory._NextLoadName;
                bc = new BrConcentratedForce(nm, det_name_d, new Vector(y_der, 0, x), -_q_derail_all, DIRECTION.Z, construction.Mediator, "");
                lc_der.Concentrated.Add(bc);
            }
            // distributed
            x -= dist_middle;
            x1 = x;
            x2 = x1 - AL;
            nm_details = det_name;
            nm_details += ("x1(m):  " + x1 / 1000 + ", x2(m):  " + x2 / 1000);
            det_name_d = det_name + ("x1(m):  " + x1 / 1000 + ", x2(m):  " + x2 / 1000);
            nm = LoadFactory._NextLoadName;
            bf = new BrDistributedLoad(nm, nm_details, new Vector(y, x1, x2), 0, -_q, -_q, DIRECTION.Z, construction.Mediator, "");
            lc.Distributed.Add(bf);
            nm = LoadFactory._NextLoadName;
            bf = new BrDistributedLoad(nm, det_name_d, new Vector(y_der, x1, x2), 0, -_q_derail, -_q_derail, DIRECTION.Z, construction.Mediator, "");
            lc_der.Distributed.Add(bf);
        }
    }
}
