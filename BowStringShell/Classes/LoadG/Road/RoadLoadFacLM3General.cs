/*
 * Builds the LM3 special-vehicle and ABN abnormal-convoy loading cases of a road bridge and fills
 * them with point loads and strip loads. Each entry method (_addLM31, _addLM32, _addLM33,
 * _addABN1, _addABN2, _addABN3) returns at once when its switch is off. Otherwise it creates a
 * VehicleConvoyLoadingCase, adds it to bridge.LoadingCases, and picks a no-tram or tram generator
 * from Tram_exists and Tram_ped. Generators come in two overload families: one takes the LM3 axle
 * list with the CL3 wheel spacings, the other a ConvoyLib.Convoy from the lazily built shared
 * library. Centred cases place the vehicle with _locateLM3MID around the M lane layout, and side
 * cases start from lane 1's outer edge in the V1 or V2 layout. With LM1 combination on, TS tandem
 * lines, a startY shift of the vehicle and lane UDL strips are added; every load takes a new
 * LoadFactory name.
 */
using BasicEnums;
using BowStringApp.Struct;
using BowStringApp.Struct.Loadings;
using CalveVia;
using PelraNex;
using FenreRia;
using ConvoyLib;
using BowStringApp;
using System;
using System.Collections.Generic;
using System.Linq;
using Tool_AutoConvoyRoute_EC4;
using static BuildingApp.Structure.AM.RoadLoadFactory;
using BuildingApp.Structure.AM;


namespace BowStringShell.Classes.LoadG.Road
{
    /// <summary>
    /// Every member is static. The cached convoy library and the lane values read from
    /// RoadLoadFactory's static members are therefore the same for every bridge handled in the
    /// process, and nothing here resets them between bridges.
    /// </summary>
    static class RoadLoadFacLM3General
    {
        /// <summary>
        /// The convoy library is created on first use from the configured convoys directory and
        /// then shared by every loading case in this class.
        /// </summary>
        private static ConvoyLib.ConvoyLib m_lib = null;
        /// <summary>
        /// The directory path is read from DirectoriesManager only while m_lib is still null, so a
        /// later change of ConvoysDir has no effect on a library that is already built. Every
        /// convoy lookup and every width, length and surface query in this class goes through this
        /// property.
        /// </summary>
        private static ConvoyLib.ConvoyLib _lib
        {
            get {
                if (m_lib == null) {
                    m_lib = new ConvoyLib.ConvoyLib(
                        PelraNex.DirectoriesManager.Instance.ConvoysDir
                    );
                }
                return m_lib;
            }
        }

        /// <summary>
        /// Adds the LM3.1 case, where the special vehicle is centred on lane 1 or on the deck. It
        /// does nothing unless LM3 is enabled. The case is registered before any loads are added to
        /// it.
        /// </summary>
        internal static void _addLM31(BowStringApp.Struct.AM_RoadBridge bridge, BowStringApp.Construction construction, CalveVia.Resourcer res)
        {
            string _name = "";
            VehicleConvoyLoadingCase _lc = null;
            // comp is read before the switch test, so CompositionData and its Load_data must be
            // present even when LM3 is off.
            BowStringApp.Struct.BPRoad_Composition_Data comp = bridge.CompositionData;
            // When LM3 is off, the method returns before anything is created, so no LM3.1 case
            // appears in bridge.LoadingCases. The same test guards LM3.2 and LM3.3, so all three
            // cases are present or none of them is.
            if (!comp.Load_data.Lm3_exists) return;
            // The display name comes from the resource key NAME_LM31 and belongs to the case. The
            // individual loads take their names from LoadFactory instead.
            _name = Resourcer.GetRESXEncodedName("NAME_LM31");
            // comp.Lb and the LM31 load type go to the case as given. The generators below only
            // append to its Concentrated and Distributed lists and never replace the case.
            _lc = new VehicleConvoyLoadingCase(_name, comp.Lb, LOAD_TYPE.LOAD_ROAD_LM31, construction.Mediator);
            bridge.LoadingCases.Add(_lc);
            // Without a tram, and for both single-side layouts, the no-tram generator is used.
            // Only TPT_TNS selects the tram layout. Any other Tram_ped value leaves the case
            // registered with no loads.
            if (!comp.Load_data.Tram_exists)
            {
                _addLM31_NoTram(bridge, construction, res, _name, _lc);
            }
            else
            {
                if (comp.Load_data.Tram_ped == BP_TRAM_PED_TYPE.TPT_NO_SA) //no sidewalk
                {
                    _addLM31_NoTram(bridge, construction, res, _name, _lc);
                }
                else if (comp.Load_data.Tram_ped == BP_TRAM_PED_TYPE.TPT_NO_TTP) //no tram
                {
                    _addLM31_NoTram(bridge, construction, res, _name, _lc);
                }
                else if(comp.Load_data.Tram_ped == BP_TRAM_PED_TYPE.TPT_TNS) //both
                {
                    _addLM31_TramBoth(bridge, construction, res, _name, _lc);
                }
            }
        }

        /// <summary>
        /// Reads the LM3 vehicle definition and the CL3 wheel spacings, then dispatches on whether
        /// LM1 tandem and UDL loads are combined with it.
        /// </summary>
        private static void _addLM31_NoTram(
            BowStringApp.Struct.AM_RoadBridge bridge, BowStringApp.Construction construction, CalveVia.Resourcer res, string name, SimpleConvoyLoadingCase lc)
        {
            // The vehicle, its width and the CL3 spacings are read in the same way in
            // _addLM31_TramBoth, so a change to these inputs here usually needs the same change
            // there.
            var comp = bridge.CompositionData;
            string LM_id = comp.Load_data.Lm3_load;
            // Lm3_load holds the id of the chosen vehicle, and GetLM3 resolves it.
            // GetLongCoordList then gives one double[] per axle, which the generators read as
            // position, force and axle type.
            var lm3 = AutoConvoyRoute_EC4.GetLM3(LM_id);
            var cl = lm3.GetLongCoordList();
            // MaxWidth is the overall vehicle width. In _locateLM3MID it decides whether the
            // vehicle stays on the lane 1 centre or is centred on the deck. In the combined case
            // it also decides which lane tandem is moved behind the vehicle.
            double lanewidth_lm3 = lm3.MaxWidth;
            // InterDist and Dist are static CL3 spacings shared by every case. In a type 2 axle,
            // interdist is the gap between the two inner wheels and dist is the step out to each
            // outer wheel.
            double interdist = CL3_Type.InterDist;
            double dist = CL3_Type.Dist;

            // Without combination only the vehicle axles are generated. With it, the TS
            // coefficient, UDL coefficient and TS gap come from the load data.
            if (!comp.Load_data.Lm3_lm1_combine)
            {
                _add_LM3_ABN_1_NoTram(bridge, construction, res, name, lc, comp, cl, lanewidth_lm3, interdist, dist);
            }
            else
            {
                // The three combination values are read only in this branch, so their contents do
                // not matter when Lm3_lm1_combine is off.
                double coeff_TS = comp.Load_data.Lm3_lm1_coeffts;
                double coeff_UDL = comp.Load_data.Lm3_lm1_coeff_udl;
                double dist_TS = comp.Load_data.Lm3_lm1_dist;

                _add_LM3_ABN_1_Combined_NoTram(bridge, construction, res, name, lc, comp, cl, lanewidth_lm3, interdist, dist, coeff_TS, coeff_UDL, dist_TS);
            }
        }

        /// <summary>
        /// This is the tram layout version of the LM3.1 dispatch. It uses the same inputs and sends
        /// them to the tram generators.
        /// </summary>
        private static void _addLM31_TramBoth(
           BowStringApp.Struct.AM_RoadBridge bridge, BowStringApp.Construction construction, CalveVia.Resourcer res, string name, SimpleConvoyLoadingCase lc)
        {
            var comp = bridge.CompositionData;
            string LM_id = comp.Load_data.Lm3_load;
            // The vehicle and spacings are read exactly as in _addLM31_NoTram. Only the target
            // generators differ, and they differ in which LM1 lane's tandem is moved behind the
            // vehicle and which lane widens the UDL band.
            var lm3 = AutoConvoyRoute_EC4.GetLM3(LM_id);
            var cl = lm3.GetLongCoordList();
            double lanewidth_lm3 = lm3.MaxWidth;
            double interdist = CL3_Type.InterDist;
            double dist = CL3_Type.Dist;

            if (!comp.Load_data.Lm3_lm1_combine)
            {
                _add_LM3_ABN_1_TramBoth(bridge, construction, res, name, lc, comp, cl, lanewidth_lm3, interdist, dist);
            }
            else
            {
                double coeff_TS = comp.Load_data.Lm3_lm1_coeffts;
                double coeff_UDL = comp.Load_data.Lm3_lm1_coeff_udl;
                double dist_TS = comp.Load_data.Lm3_lm1_dist;

                _add_LM3_ABN_1_Combined_TramBoth(bridge, construction, res, name, lc, comp, cl, lanewidth_lm3, interdist, dist, coeff_TS, coeff_UDL, dist_TS);
            }
        }

        //---------------------------------------------------------------------------
        private static void _add_LM3_ABN_1_NoTram(
            BowStringApp.Struct.AM_RoadBridge bridge, BowStringApp.Construction construction, CalveVia.Resourcer res, string name, SimpleConvoyLoadingCase lc,
            BowStringApp.Struct.BPRoad_Composition_Data comp, List<double[]> cl, double lanewidth_lm3, double interdist, double dist)
        {
            // This is the centred LM3 without LM1. Only the vehicle wheels are added, at the raw
            // axle positions of cl, so the vehicle is not shifted longitudinally and no
            // distributed loads are created.
            double mid1 = 0;
            // lane_lm1 serves only as the fit threshold in _locateLM3MID, because no lane UDL is
            // laid in this case.
            double lane_lm1 = _Lm1_M_Lane;

            // mid1 starts as the lane 1 centre of the M layout and is then replaced by
            // _locateLM3MID. That call keeps it when MaxWidth fits within lane_lm1 and otherwise
            // centres the vehicle on the middle deck.
            mid1 = _Lm1_M_mid1;
            mid1 = _locateLM3MID(bridge, comp, lanewidth_lm3, mid1, lane_lm1);
            //---------------------------------
            //axles
            BrConcentratedForce m;
            // The loop runs one-based over cl and reads element i - 1. An empty cl adds no loads,
            // and an axle whose type is neither 2 nor 3 is skipped without any wheel.
            for (int i = 1; i <= cl.Count; i++)
            {
                // Each cl entry is read as [longitudinal position, axle force, axle type]. The
                // force is negated, so a positive entry gives a downward Z load.
                var (x, fz, axle_type) = (cl[i - 1][0], cl[i - 1][1], (int)cl[i - 1][2]);
                // This label ties the load to the cross-beam group at this position in metres. It
                // is display and grouping text and does not position the load.
                string id = Resourcer.GetRESXEncodedName("IDS_CROSSBEAMROOT") + "#x(m): " + x / 1000;
                //
                if (axle_type == 2)
                {
                    // Each load takes a fresh factory name, so the incoming name parameter is
                    // overwritten and only the case itself keeps the case name.
                    name = LoadFactory._NextLoadName;
                    // Type 2 gives four wheels symmetric about mid1: two at ±interdist/2 and two a
                    // further dist outward. Example: mid1 0, interdist 1000 and dist 500 give y =
                    // -500, -1000, 500 and 1000, each carrying -fz.
                    m = new BrConcentratedForce(name, id, new Vector(mid1 - interdist / 2, 0, x), -fz,
                        CalveVia.DIRECTION.Z, construction.Mediator);
                    // Every wheel gets the same -fz from the cl entry, so one type 2 entry adds
                    // four times that value in total and one type 3 entry six times.
                    lc.Concentrated.Add(m);

                    name = LoadFactory._NextLoadName;
                    m = new BrConcentratedForce(name, id, new Vector(mid1 - interdist / 2 - dist, 0, x), -fz,
                        CalveVia.DIRECTION.Z, construction.Mediator);
                    lc.Concentrated.Add(m);

                    name = LoadFactory._NextLoadName;
                    m = new BrConcentratedForce(name, id, new Vector(mid1 + interdist / 2, 0, x), -fz,
                        CalveVia.DIRECTION.Z, construction.Mediator);
                    lc.Concentrated.Add(m);

                    name = LoadFactory._NextLoadName;
                    m = new BrConcentratedForce(name, id, new Vector(mid1 + interdist / 2 + dist, 0, x), -fz,
                        CalveVia.DIRECTION.Z, construction.Mediator);
                    lc.Concentrated.Add(m);
                }
                else if (axle_type == 3)
                {
                    // Type 3 gives six wheels: a centre pair at ±dist/2 and, on each side, a pair
                    // starting interdist beyond it with spacing dist. Example: mid1 0, interdist
                    // 1000 and dist 500 give ±250, ±1250 and ±1750.
                    name = LoadFactory._NextLoadName;
                    m = new BrConcentratedForce(name, id, new Vector(mid1 - dist / 2, 0, x), -fz,
                        CalveVia.DIRECTION.Z, construction.Mediator);
                    lc.Concentrated.Add(m);

                    name = LoadFactory._NextLoadName;
                    m = new BrConcentratedForce(name, id, new Vector(mid1 + dist / 2, 0, x), -fz,
                        CalveVia.DIRECTION.Z, construction.Mediator);
                    lc.Concentrated.Add(m);
                    //-------
                    name = LoadFactory._NextLoadName;
                    // The outer pairs are added left side first and then right side, so the
                    // Concentrated list holds the centre pair, then the left pair, then the right
                    // pair.
                    m = new BrConcentratedForce(name, id, new Vector(mid1 - dist / 2 - interdist, 0, x), -fz,
                        CalveVia.DIRECTION.Z, construction.Mediator);
                    lc.Concentrated.Add(m);

                    name = LoadFactory._NextLoadName;
                    m = new BrConcentratedForce(name, id, new Vector(mid1 - dist / 2 - interdist - dist, 0, x), -fz,
                        CalveVia.DIRECTION.Z, construction.Mediator);
                    lc.Concentrated.Add(m);
                    //-------
                    name = LoadFactory._NextLoadName;
                    m = new BrConcentratedForce(name, id, new Vector(mid1 + dist / 2 + interdist, 0, x), -fz,
                        CalveVia.DIRECTION.Z, construction.Mediator);
                    lc.Concentrated.Add(m);

                    name = LoadFactory._NextLoadName;
                    m = new BrConcentratedForce(name, id, new Vector(mid1 + dist / 2 + interdist + dist, 0, x), -fz,
                        CalveVia.DIRECTION.Z, construction.Mediator);
                    lc.Concentrated.Add(m);
                }
            }
        }

        /// <summary>
        /// This convoy overload of the centred non-combined case places the convoy's point loads
        /// and surface loads at the library coordinates, centred transversally. No tandems and no
        /// UDL are added.
        /// </summary>
        private static void _add_LM3_ABN_1_NoTram(
            BowStringApp.Struct.AM_RoadBridge bridge, BowStringApp.Construction construction, CalveVia.Resourcer res, string name, SimpleConvoyLoadingCase lc,
            BowStringApp.Struct.BPRoad_Composition_Data comp, ConvoyLib.Convoy convoy)
        {
            // Only the M layout's lane width and lane 1 centre are needed here, because lanes 2
            // and 3 play no part without combination.
            double lane_lm1 = _Lm1_M_Lane;
            // m_mid1 is the lane 1 centre, which _locateLM3MID keeps for a convoy that fits one
            // lane.
            double m_mid1 = _Lm1_M_mid1;

            //ponctual loads
            double lane_lm3 = _lib.GetConvoyPonctualWidth(convoy);
            // Centring uses the point-load width from the library. The convoy stays on the lane 1
            // centre when that width fits lane 1 and is centred on the middle deck when it is
            // wider.
            double mid = _locateLM3MID(bridge, comp, lane_lm3, m_mid1, lane_lm1);
            // mid_start is the left edge of the centred band and the origin for axle.Y. Example:
            // mid 3000 and width 2000 give mid_start 2000, so an axle at Y 500 lands at y = 2500.
            double mid_start = mid - lane_lm3 / 2;

            // The loop follows the convoy's own order of point loads. An empty list adds nothing
            // and leaves the surface loads unaffected.
            foreach (var axle in convoy.PonctualLoads)
            {
                // Convoy loads keep the sign of axle.Fz as stored in the library; they are not
                // negated like the cl forces. Y is taken from the convoy's own left edge, placed
                // at mid - width / 2.
                var (fz, x, y) = (axle.Fz, axle.X, mid_start + axle.Y);
                // The label uses the raw axle.X, because in this case the convoy keeps the
                // longitudinal positions stored in the library.
                string id = Resourcer.GetRESXEncodedName("IDS_CROSSBEAMROOT") + "#x(m): " + x / 1000;
                name = LoadFactory._NextLoadName;
                BrConcentratedForce newLoad = new BrConcentratedForce(name, id, new Vector(y, 0, x), fz,
                    CalveVia.DIRECTION.Z, construction.Mediator);
                // Each point load becomes a single concentrated force. No wheel pattern is built,
                // since the convoy already lists every contact point.
                lc.Concentrated.Add(newLoad);
            }


            //surface loads
            double lane_lm3_surface = _lib.GetConvoySurfaceWidth(convoy);
            // Surface loads are centred again using their own width. When the surface width
            // differs from the point width, the two groups get different left edges.
            mid = _locateLM3MID(bridge, comp, lane_lm3_surface, m_mid1, lane_lm1);
            mid_start = mid - lane_lm3_surface / 2;

            // Each surface entry is a rectangle given by two corners. Only the transverse corners
            // are moved by mid_start; X1 and X2 are used as stored.
            foreach (var axle in convoy.SurfaceLoads)
            {
                double fz = axle.Fz;
                double x1 = axle.X1;
                double y1 = mid_start + axle.Y1;
                double x2 = axle.X2;
                double y2 = mid_start + axle.Y2;
                // The label of a surface load lists both longitudinal ends in metres, whereas a
                // point load's label shows a single x.
                string id = Resourcer.GetRESXEncodedName("IDS_CROSSBEAMROOT") + "#x1(m): " + x1 / 1000 + ", x2(m): " + x2 / 1000;
                name = LoadFactory._NextLoadName;
                // The distributed load starts at y1 with transverse width y2 - y1 and spans x1..x2
                // longitudinally. Its value is constant, since the start and end intensities are
                // both fz.
                BrDistributedLoad newLoad = new BrDistributedLoad(name, id, new Vector(y1, x1, x2), y2 - y1, fz, fz,
                    CalveVia.DIRECTION.Z, construction.Mediator);
                // Surface rectangles go to the Distributed list and point loads to the
                // Concentrated list of the same case.
                lc.Distributed.Add(newLoad);
            }
        }


        /// <summary>
        /// This is the centred LM3 from the axle list combined with LM1. It adds two front TS
        /// lines, moves lane tandems behind the vehicle where required, shifts the vehicle back by
        /// startY, and lays lane UDL strips from x = -1200 backwards.
        /// </summary>
        private static void _add_LM3_ABN_1_Combined_NoTram(
            BowStringApp.Struct.AM_RoadBridge bridge, BowStringApp.Construction construction, CalveVia.Resourcer res, string name, SimpleConvoyLoadingCase lc,
            BowStringApp.Struct.BPRoad_Composition_Data comp, List<double[]> cl, double lanewidth_lm3, double interdist_l, double dist_l,
            double coeff_TS, double coeff_UDL, double dist_TS)
        {
            // mid2_start is the transverse wheel spacing of one TS axle. Each axle puts two wheels
            // at lane centre ± 1000.
            double mid2_start = 2000;

            double lane_lm1 = 0;
            double m_mid1, m_mid2, m_mid3;
            bool m_mid2_exists, m_mid3_exists;

            // The M layout supplies the lane width, the centres of up to three lanes, and flags
            // saying whether lanes 2 and 3 exist. These values are read here and never written.
            lane_lm1 = _Lm1_M_Lane;
            m_mid1 = _Lm1_M_mid1;
            m_mid2 = _Lm1_M_mid2;
            m_mid3 = _Lm1_M_mid3;
            m_mid2_exists = _Lm1_M_mid2_exists;
            m_mid3_exists = _Lm1_M_mid3_exists;

            // Only the LM3 wheels use mid1 from _locateLM3MID. The TS wheels and the UDL strips
            // below stay on the raw lane centres m_mid1, m_mid2 and m_mid3.
            double mid1 = _locateLM3MID(bridge, comp, lanewidth_lm3, m_mid1, lane_lm1);

            double coeff = coeff_TS;
            // These are TS axle loads per axle in N for lanes 1, 2 and 3 (150000, 100000 and
            // 50000), scaled by coeff_TS. Each axle load is applied at each of its two wheels,
            // since every wheel below gets the full value.
            double TS1_axle_fz = 150000 * coeff;
            double TS2_axle_fz = 100000 * coeff;
            // Example: coeff_TS 0.8 gives 120000, 80000 and 40000 for lanes 1, 2 and 3.
            double TS3_axle_fz = 50000 * coeff;


            // exception1, on the next line, holds when the LM3 maximum width is at most one lane.
            // It then moves the lane 2 tandem from the front lines to the lines behind the vehicle
            // and widens the UDL band to take in lane 2.
            BrConcentratedForce m;
            //-------------
            bool exception1 = lanewidth_lm3 <= lane_lm1;
            // exception2 is fixed to true. Because of that, the lane 3 TS is never placed at x = 0
            // / -1200; it is always placed behind the LM3 at startY, provided lane 3 exists.
            bool exception2 = true;
            // This makes two TS axle lines, at x = 0 and x = -1200. A pass adds wheels for lane 1
            // always, for lane 2 only when the LM3 does not fit in the lane, and for lane 3 never,
            // because exception2 is true.
            for (int i = 1; i <= 2; i++)
            {
                // The divisor 1000d makes the division floating point, since the ternary yields an
                // int. With an int divisor, -1200 / 1000 would give -1 instead of -1.2.
                string eleList = Resourcer.GetRESXEncodedName("IDS_CROSSBEAMROOT") + "#x(m): " + (i == 1 ? 0 : -1200) / 1000d;
                //
                name = LoadFactory._NextLoadName;
                // Lane 1 wheels sit at m_mid1 ± mid2_start / 2. Example: m_mid1 1500 gives wheels
                // at y = 500 and 2500 on both front lines.
                m = new BrConcentratedForce(name, eleList, new Vector(m_mid1 - mid2_start / 2, 0, i == 1 ? 0 : -1200), -TS1_axle_fz,
                    CalveVia.DIRECTION.Z, construction.Mediator);
                lc.Concentrated.Add(m);

                name = LoadFactory._NextLoadName;
                m = new BrConcentratedForce(name, eleList, new Vector(m_mid1 + mid2_start / 2, 0, i == 1 ? 0 : -1200), -TS1_axle_fz,
                    CalveVia.DIRECTION.Z, construction.Mediator);
                lc.Concentrated.Add(m);
                //========
                if (m_mid2_exists && !exception1)
                {
                    // Lane 2 keeps its front tandem only when lane 2 exists and the LM3 is wider
                    // than one lane. Because of this, at most one of this block and the rear lane
                    // 2 block below runs.
                    name = LoadFactory._NextLoadName;
                    m = new BrConcentratedForce(name, eleList, new Vector(m_mid2 - mid2_start / 2, 0, i == 1 ? 0 : -1200), -TS2_axle_fz,
                        CalveVia.DIRECTION.Z, construction.Mediator);
                    lc.Concentrated.Add(m);

                    name = LoadFactory._NextLoadName;
                    m = new BrConcentratedForce(name, eleList, new Vector(m_mid2 + mid2_start / 2, 0, i == 1 ? 0 : -1200), -TS2_axle_fz,
                        CalveVia.DIRECTION.Z, construction.Mediator);
                    lc.Concentrated.Add(m);
                }
                //========
                if (m_mid3_exists && !exception2)
                {
                    name = LoadFactory._NextLoadName;
                    m = new BrConcentratedForce(name, eleList, new Vector(m_mid3 - mid2_start / 2, 0, i == 1 ? 0 : -1200), -TS3_axle_fz,
                        CalveVia.DIRECTION.Z, construction.Mediator);
                    lc.Concentrated.Add(m);

                    name = LoadFactory._NextLoadName;
                    m = new BrConcentratedForce(name, eleList, new Vector(m_mid3 + mid2_start / 2, 0, i == 1 ? 0 : -1200), -TS3_axle_fz,
                        CalveVia.DIRECTION.Z, construction.Mediator);
                    lc.Concentrated.Add(m);
                }
            }


            //-------------
            double startY = -1200 - dist_TS;
            // startY lies dist_TS behind the rear front line at -1200. Example: dist_TS 1000 gives
            // startY -2200, so the moved tandem sits on -2200 and -3400, 1200 apart like the front
            // lines.
            if (m_mid2_exists && exception1)
            {
                for (int i = 1; i <= 2; i++)
                {
                    // The label uses the same expression as the wheel position, so label and load
                    // stay in step if the spacing is changed.
                    string eleList = Resourcer.GetRESXEncodedName("IDS_CROSSBEAMROOT") + "#x(m): " + (startY - (i - 1) * 1200) / 1000;
                    //
                    name = LoadFactory._NextLoadName;
                    // The moved lane 2 wheels use the same ± mid2_start / 2 spacing about m_mid2
                    // as on the front lines, with TS2_axle_fz.
                    m = new BrConcentratedForce(name, eleList, new Vector(m_mid2 - mid2_start / 2, 0, startY - (i - 1) * 1200), -TS2_axle_fz,
                        CalveVia.DIRECTION.Z, construction.Mediator);
                    lc.Concentrated.Add(m);

                    name = LoadFactory._NextLoadName;
                    m = new BrConcentratedForce(name, eleList, new Vector(m_mid2 + mid2_start / 2, 0, startY - (i - 1) * 1200), -TS2_axle_fz,
                        CalveVia.DIRECTION.Z, construction.Mediator);
                    lc.Concentrated.Add(m);
                }
            }
            //-------------
            if (m_mid3_exists && exception2)
            {
                for (int i = 1; i <= 2; i++)
                {
                    string eleList = Resourcer.GetRESXEncodedName("IDS_CROSSBEAMROOT") + "#x(m): " + (startY - (i - 1) * 1200) / 1000;
                    
                    name = LoadFactory._NextLoadName;
                    m = new BrConcentratedForce(name, eleList, new Vector(m_mid3 - mid2_start / 2, 0, startY - (i - 1) * 1200), -TS3_axle_fz,
                        CalveVia.DIRECTION.Z, construction.Mediator);
                    lc.Concentrated.Add(m);

                    name = LoadFactory._NextLoadName;
                    m = new BrConcentratedForce(name, eleList, new Vector(m_mid3 + mid2_start / 2, 0, startY - (i - 1) * 1200), -TS3_axle_fz,
                        CalveVia.DIRECTION.Z, construction.Mediator);
                    lc.Concentrated.Add(m);
                }
            }

            //------------------
            //Since VehicleLC allows "complex" definition of the train with several axles,
            //no more SC_System_VehicleAxleLine is required here (no more than 1)

            //1.1.Axle line: LM1+LM3, calculated
            //-------------------
            //axles
            for (int i = 1; i <= cl.Count; i++)
            {
                // The LM3 axle list is shifted back by startY, so the vehicle follows the tandems
                // rather than overlapping them. Longitudinal coordinates are negative behind x =
                // 0.
                double len = cl[i - 1][0] + startY;
                // The force is read raw here and negated at each wheel, as in the non-combined
                // generator.
                double fz = cl[i - 1][1];
                int axle_type = (int)cl[i - 1][2];
                // The label is built from the shifted position len, so it names the cross-beam
                // group where the wheel actually stands.
                string eleList = Resourcer.GetRESXEncodedName("IDS_CROSSBEAMROOT") + "#x(m): " + len / 1000;
                //
                if (axle_type == 2)
                {
                    // The type 2 and type 3 wheel patterns are the same as in
                    // _add_LM3_ABN_1_NoTram, but they use the shifted len and the LM3 centre mid1.
                    name = LoadFactory._NextLoadName;
                    m = new BrConcentratedForce(name, eleList, new Vector(mid1 - interdist_l / 2, 0, len), -fz,
                        CalveVia.DIRECTION.Z, construction.Mediator);
                    lc.Concentrated.Add(m);

                    name = LoadFactory._NextLoadName;
                    m = new BrConcentratedForce(name, eleList, new Vector(mid1 - interdist_l / 2 - dist_l, 0, len), -fz,
                        CalveVia.DIRECTION.Z, construction.Mediator);
                    lc.Concentrated.Add(m);

                    name = LoadFactory._NextLoadName;
                    m = new BrConcentratedForce(name, eleList, new Vector(mid1 + interdist_l / 2, 0, len), -fz,
                        CalveVia.DIRECTION.Z, construction.Mediator);
                    lc.Concentrated.Add(m);

                    name = LoadFactory._NextLoadName;
                    m = new BrConcentratedForce(name, eleList, new Vector(mid1 + interdist_l / 2 + dist_l, 0, len), -fz,
                        CalveVia.DIRECTION.Z, construction.Mediator);
                    lc.Concentrated.Add(m);
                }
                else if (axle_type == 3)
                {
                    // Type 3 keeps the six-wheel order: the centre pair first, then the left pair,
                    // then the right pair.
                    name = LoadFactory._NextLoadName;
                    m = new BrConcentratedForce(name, eleList, new Vector(mid1 - dist_l / 2, 0, len), -fz,
                        CalveVia.DIRECTION.Z, construction.Mediator);
                    lc.Concentrated.Add(m);

                    name = LoadFactory._NextLoadName;
                    m = new BrConcentratedForce(name, eleList, new Vector(mid1 + dist_l / 2, 0, len), -fz,
                        CalveVia.DIRECTION.Z, construction.Mediator);
                    lc.Concentrated.Add(m);
                    //-------
                    name = LoadFactory._NextLoadName;
                    m = new BrConcentratedForce(name, eleList, new Vector(mid1 - dist_l / 2 - interdist_l, 0, len), -fz,
                        CalveVia.DIRECTION.Z, construction.Mediator);
                    lc.Concentrated.Add(m);

                    name = LoadFactory._NextLoadName;
                    m = new BrConcentratedForce(name, eleList, new Vector(mid1 - dist_l / 2 - interdist_l - dist_l, 0, len), -fz,
                        CalveVia.DIRECTION.Z, construction.Mediator);
                    lc.Concentrated.Add(m);
                    //-------
                    name = LoadFactory._NextLoadName;
                    m = new BrConcentratedForce(name, eleList, new Vector(mid1 + dist_l / 2 + interdist_l, 0, len), -fz,
                        CalveVia.DIRECTION.Z, construction.Mediator);
                    lc.Concentrated.Add(m);

                    name = LoadFactory._NextLoadName;
                    m = new BrConcentratedForce(name, eleList, new Vector(mid1 + dist_l / 2 + interdist_l + dist_l, 0, len), -fz,
                        CalveVia.DIRECTION.Z, construction.Mediator);
                    lc.Concentrated.Add(m);
                }
            }

            //1.2.Axle line: LM1+LM3, calculated
            //-------------------
            //corresponding UDL
            double mid = m_mid1;
            // These are UDL intensities in force per area, scaled by the user coefficient. Forces
            // here are in N and lengths in mm (x / 1000 is labelled metres), so 0.009 is 9 kN/m²
            // and 0.0025 is 2.5 kN/m². coeff_A is used on lane 1 and coeff_B on the other lanes
            // the train band covers.
            double coeff_A = 0.009 * coeff_UDL;
            // Example: coeff_UDL 0.6 gives coeff_A 0.0054 and coeff_B 0.0015. Both are applied
            // with a minus sign, so they act in the same direction as the negated wheel forces.
            double coeff_B = 0.0025 * coeff_UDL;
            // The UDL starts at the rear front line, so the strip between x = 0 and x = -1200
            // carries only the tandem wheels.
            double startUDL = -1200;
            // The UDL runs longitudinally from -1200 backwards past both TS gaps and the last LM3
            // axle coordinate. Example: dist_TS 1000 and last axle at 8000 give endUDL = -1200 -
            // 2000 - 8000 = -11200.
            double endUDL = startUDL - 2 * dist_TS - cl[cl.Count - 1][0];


            // udlStart..udlEnd is lane 1 over its full width, taken from the raw lane centre and
            // not from mid1.
            double udlStart = mid - lane_lm1 / 2;
            double udlEnd = mid + lane_lm1 / 2;

            // The train band begins equal to lane 1 and can only grow through Math.Min and
            // Math.Max, so it always contains lane 1.
            double trainStart = mid - lane_lm1 / 2;
            double trainEnd = mid + lane_lm1 / 2;
            // When exception1 holds, the lane 2 TS was moved behind the LM3, so lane 2 is added to
            // the band where the train runs. Its part outside lane 1 is then loaded with coeff_B
            // below.
            if (exception1)
            {
                double mid2 = m_mid2;
                double mid2Start = mid2 - lane_lm1 / 2;
                double mid2End = mid2 + lane_lm1 / 2;
                // Math.Min and Math.Max form the union correctly whether lane 2 lies left or right
                // of lane 1. Example: lane 1 0..3000 and lane 2 3000..6000 give a band 0..6000.
                trainStart = Math.Min(trainStart, mid2Start);
                trainEnd = Math.Max(trainEnd, mid2End);
            }

            // equalStart..equalEnd is the overlap of the train band with lane 1, and it carries
            // coeff_A. Without exception1 the two bands are the same, so only this patch is made.
            double equalStart = Math.Max(trainStart, udlStart);
            // Because the train band always contains lane 1, this overlap is exactly lane 1, with
            // width lane_lm1.
            double equalEnd = Math.Min(trainEnd, udlEnd);
            // These edges stay 0 unless the matching flag is set, and they are read only when it
            // is.
            double greaterStart = 0, greaterEnd = 0, smallerStart = 0, smallerEnd = 0;
            bool greaterExists = false, smallerExists = false;
            // The part of the train band left of lane 1 gets coeff_B. It spans
            // greaterStart..smallerStart, which is trainStart..udlStart. Example: lane 1 from 0 to
            // 3000 and lane 2 from -3000 to 0 give a coeff_B strip of width 3000 starting at
            // -3000.
            if (trainStart < udlStart)
            {
                greaterExists = true;
                smallerStart = udlStart;
                greaterStart = trainStart;
            }
            // The part of the train band right of lane 1 gets coeff_B. It spans
            // greaterEnd..smallerEnd, which is udlEnd..trainEnd. The names greater and smaller do
            // not mean left and right here. Read the fields by the assignments, not by the names.
            if (trainEnd > udlEnd)
            {
                smallerExists = true;
                smallerEnd = trainEnd;
                greaterEnd = udlEnd;
            }

            // All UDL strips of the case share one label built from the longitudinal range in
            // metres.
            string groupCoeffS = Resourcer.GetRESXEncodedName("IDS_CROSSBEAMROOT") + "#x1(m): " + startUDL / 1000 + ", x2(m): " + endUDL / 1000;


            name = LoadFactory._NextLoadName;
            // The coeff_A strip is always added. The Vector holds the transverse start and the two
            // longitudinal ends, and the strip width follows as the next argument.
            BrDistributedLoad p = new BrDistributedLoad(name, groupCoeffS, new Vector(equalStart, startUDL, endUDL),
                equalEnd - equalStart, -coeff_A, -coeff_A,
                CalveVia.DIRECTION.Z, construction.Mediator);
            lc.Distributed.Add(p);

            if (greaterExists)
            {
                name = LoadFactory._NextLoadName;
                // This strip is built only when trainStart < udlStart, so its width smallerStart -
                // greaterStart is positive. Example: lane 2 at -3000..0 beside lane 1 at 0..3000
                // gives a 3000-wide strip starting at -3000.
                p = new BrDistributedLoad(name, groupCoeffS, new Vector(greaterStart, startUDL, endUDL), smallerStart - greaterStart,
                    -coeff_B, -coeff_B, CalveVia.DIRECTION.Z, construction.Mediator);
                lc.Distributed.Add(p);
            }
            if (smallerExists)
            {
                name = LoadFactory._NextLoadName;
                // With lane 2 on the right instead, udlEnd 3000 and trainEnd 6000 give a coeff_B
                // strip starting at 3000 with width 3000.
                p = new BrDistributedLoad(name, groupCoeffS, new Vector(greaterEnd, startUDL, endUDL), smallerEnd - greaterEnd,
                    -coeff_B, -coeff_B, CalveVia.DIRECTION.Z, construction.Mediator);
                lc.Distributed.Add(p);
            }
        }

        //
        private static void _add_LM3_ABN_1_Combined_NoTram(
           BowStringApp.Struct.AM_RoadBridge bridge, BowStringApp.Construction construction, CalveVia.Resourcer res, string name, SimpleConvoyLoadingCase lc,
           BowStringApp.Struct.BPRoad_Composition_Data comp, ConvoyLib.Convoy convoy,
           double coeff_TS, double coeff_UDL, double dist_TS)
        {
            // This is the convoy version of the centred combined case. The TS lines and the UDL
            // logic follow the axle-list overload, while the vehicle is a library convoy shifted
            // back by startY.
            double mid2_start = 2000;

            double lane_lm1 = 0;
            double m_mid1, m_mid2, m_mid3;
            bool m_mid2_exists, m_mid3_exists;

            // The same M layout values as in the axle-list overload are read here, and they are
            // never written.
            lane_lm1 = _Lm1_M_Lane;
            m_mid1 = _Lm1_M_mid1;
            m_mid2 = _Lm1_M_mid2;
            m_mid3 = _Lm1_M_mid3;
            m_mid2_exists = _Lm1_M_mid2_exists;
            m_mid3_exists = _Lm1_M_mid3_exists;

            double coeff = coeff_TS;
            double TS1_axle_fz = 150000 * coeff;
            double TS2_axle_fz = 100000 * coeff;
            double TS3_axle_fz = 50000 * coeff;


            BrConcentratedForce m;
            //-------------
            double lane_lm3 = _lib.GetConvoyWidth(convoy);
            // In the convoy overloads the exception test uses the total convoy width. The
            // transverse placement below uses the separate point load and surface widths.
            bool exception1 = lane_lm3 <= lane_lm1;
            //-------------

            bool exception2 = true;
            // The front lines always carry lane 1, and carry lane 2 only when the convoy is wider
            // than lane 1. With exception2 true, lane 3 never appears on them.
            for (int i = 1; i <= 2; i++)
            {
                string eleList = Resourcer.GetRESXEncodedName("IDS_CROSSBEAMROOT") + "#x(m): " + (i == 1 ? 0 : -1200) / 1000d;
                
                name = LoadFactory._NextLoadName;
                m = new BrConcentratedForce(name, eleList, new Vector(m_mid1 - mid2_start / 2, 0, i == 1 ? 0 : -1200), -TS1_axle_fz,
                    CalveVia.DIRECTION.Z, construction.Mediator);
                lc.Concentrated.Add(m);

                name = LoadFactory._NextLoadName;
                m = new BrConcentratedForce(name, eleList, new Vector(m_mid1 + mid2_start / 2, 0, i == 1 ? 0 : -1200), -TS1_axle_fz,
                    CalveVia.DIRECTION.Z, construction.Mediator);
                lc.Concentrated.Add(m);
                //========
                if (m_mid2_exists && !exception1)
                {
                    name = LoadFactory._NextLoadName;
                    m = new BrConcentratedForce(name, eleList, new Vector(m_mid2 - mid2_start / 2, 0, i == 1 ? 0 : -1200), -TS2_axle_fz,
                        CalveVia.DIRECTION.Z, construction.Mediator);
                    lc.Concentrated.Add(m);

                    name = LoadFactory._NextLoadName;
                    m = new BrConcentratedForce(name, eleList, new Vector(m_mid2 + mid2_start / 2, 0, i == 1 ? 0 : -1200), -TS2_axle_fz,
                        CalveVia.DIRECTION.Z, construction.Mediator);
                    lc.Concentrated.Add(m);
                }
                //========
                if (m_mid3_exists && !exception2)
                {
                    name = LoadFactory._NextLoadName;
                    m = new BrConcentratedForce(name, eleList, new Vector(m_mid3 - mid2_start / 2, 0, i == 1 ? 0 : -1200), -TS3_axle_fz,
                        CalveVia.DIRECTION.Z, construction.Mediator);
                    lc.Concentrated.Add(m);

                    name = LoadFactory._NextLoadName;
                    m = new BrConcentratedForce(name, eleList, new Vector(m_mid3 + mid2_start / 2, 0, i == 1 ? 0 : -1200), -TS3_axle_fz,
                        CalveVia.DIRECTION.Z, construction.Mediator);
                    lc.Concentrated.Add(m);
                }
            }

            //
            double startY = -1200 - dist_TS;
            // When the convoy's total width fits lane 1, the lane 2 tandem is placed on the lines
            // at startY and startY - 1200 instead of on the front lines.
            if (m_mid2_exists && exception1)
            {
                for (int i = 1; i <= 2; i++)
                {
                    string eleList = Resourcer.GetRESXEncodedName("IDS_CROSSBEAMROOT") + "#x(m): " + (startY - (i - 1) * 1200) / 1000;
                    
                    name = LoadFactory._NextLoadName;
                    m = new BrConcentratedForce(name, eleList, new Vector(m_mid2 - mid2_start / 2, 0, startY - (i - 1) * 1200), -TS2_axle_fz,
                        CalveVia.DIRECTION.Z, construction.Mediator);
                    lc.Concentrated.Add(m);

                    name = LoadFactory._NextLoadName;
                    m = new BrConcentratedForce(name, eleList, new Vector(m_mid2 + mid2_start / 2, 0, startY - (i - 1) * 1200), -TS2_axle_fz,
                        CalveVia.DIRECTION.Z, construction.Mediator);
                    lc.Concentrated.Add(m);
                }
            }
            //
            if (m_mid3_exists && exception2)
            {
                for (int i = 1; i <= 2; i++)
                {
                    string eleList = Resourcer.GetRESXEncodedName("IDS_CROSSBEAMROOT") + "#x(m): " + (startY - (i - 1) * 1200) / 1000;
                    
                    name = LoadFactory._NextLoadName;
                    m = new BrConcentratedForce(name, eleList, new Vector(m_mid3 - mid2_start / 2, 0, startY - (i - 1) * 1200), -TS3_axle_fz,
                        CalveVia.DIRECTION.Z, construction.Mediator);
                    lc.Concentrated.Add(m);

                    name = LoadFactory._NextLoadName;
                    m = new BrConcentratedForce(name, eleList, new Vector(m_mid3 + mid2_start / 2, 0, startY - (i - 1) * 1200), -TS3_axle_fz,
                        CalveVia.DIRECTION.Z, construction.Mediator);
                    lc.Concentrated.Add(m);
                }
            }


            //ponctual loads
            double lane_lm3_ponctual = _lib.GetConvoyPonctualWidth(convoy);
            // Point loads are centred with the point width, as in the non-combined convoy case,
            // and the convoy is then shifted back by startY.
            double mid_lm3 = _locateLM3MID(bridge, comp, lane_lm3_ponctual, m_mid1, lane_lm1);
            // Example: mid_lm3 1500 and point width 2400 give mid_start 300, which is the origin
            // of every axle.Y.
            double mid_start = mid_lm3 - lane_lm3_ponctual / 2;
            foreach (var axle in convoy.PonctualLoads)
            {
                double fz = axle.Fz;
                // Example: startY -2200 and axle.X 0 give x = -2200, so the convoy's origin lies
                // on the first rear TS line.
                double x = startY + axle.X;
                double y = mid_start + axle.Y;
                string eleList = Resourcer.GetRESXEncodedName("IDS_CROSSBEAMROOT") + "#x(m): " + x / 1000;
                name = LoadFactory._NextLoadName;
                m = new BrConcentratedForce(name, eleList, new Vector(y, 0, x), fz,
                    CalveVia.DIRECTION.Z, construction.Mediator);
                lc.Concentrated.Add(m);
            }


            //surface loads
            double lane_lm3_surface = _lib.GetConvoySurfaceWidth(convoy);
            // Surface loads are centred using their own width and shifted by startY at both
            // longitudinal ends, which keeps the rectangle's length.
            mid_lm3 = _locateLM3MID(bridge, comp, lane_lm3_surface, m_mid1, lane_lm1);
            mid_start = mid_lm3 - lane_lm3_surface / 2;
            foreach (var axle in convoy.SurfaceLoads)
            {
                double fz = axle.Fz;
                double x1 = startY + axle.X1;
                double y1 = mid_start + axle.Y1;
                double x2 = startY + axle.X2;
                double y2 = mid_start + axle.Y2;
                // Both ends in the label show the shifted positions, matching the rectangle that
                // is created.
                string eleList = Resourcer.GetRESXEncodedName("IDS_CROSSBEAMROOT") + "#x1(m): " + x1 / 1000 + ", x2(m): " + x2 / 1000;
                name = LoadFactory._NextLoadName;
                BrDistributedLoad l = new BrDistributedLoad(name, eleList,
                    new Vector(y1, x1, x2), y2 - y1, fz, fz,
                    CalveVia.DIRECTION.Z, construction.Mediator);
                lc.Distributed.Add(l);
            }

            //axlelines

            //1.2.Axle line: LM1+LM3, calculated
            //-------------------
            //corresponding UDL
            double mid = m_mid1;
            // The intensities, the UDL start and the split of the band into coeff_A and coeff_B
            // strips follow the axle-list overload.
            double coeff_A = 0.009 * coeff_UDL;
            double coeff_B = 0.0025 * coeff_UDL;
            double startUDL = -1200;
            // In this convoy overload the convoy length is added to startUDL, while the cl
            // overload subtracts the last axle coordinate. The two differ in how far the UDL
            // extends.
            double endUDL = startUDL - 2 * dist_TS + _lib.GetConvoyLength(convoy);


            // The UDL and the train band use the raw lane 1 centre, not the convoy's centred
            // position mid_lm3.
            double udlStart = mid - lane_lm1 / 2;
            double udlEnd = mid + lane_lm1 / 2;

            double trainStart = mid - lane_lm1 / 2;
            double trainEnd = mid + lane_lm1 / 2;
            // When the convoy fits lane 1, the band takes in lane 2, so the part of lane 2 outside
            // lane 1 receives a coeff_B strip.
            if (exception1)
            {
                double m2 = m_mid2;
                double m2Start = m2 - lane_lm1 / 2;
                double m2End = m2 + lane_lm1 / 2;
                trainStart = Math.Min(trainStart, m2Start);
                trainEnd = Math.Max(trainEnd, m2End);
            }

            double equalStart = Math.Max(trainStart, udlStart);
            double equalEnd = Math.Min(trainEnd, udlEnd);
            double greaterStart = 0, greaterEnd = 0, smallerStart = 0, smallerEnd = 0;
            bool greaterExists = false, smallerExists = false;
            // The strip left of lane 1 exists only if lane 2 lies to its left and was taken into
            // the band.
            if (trainStart < udlStart)
            {
                greaterExists = true;
                smallerStart = udlStart;
                greaterStart = trainStart;
            }
            // The strip right of lane 1 exists only if lane 2 lies to its right and was taken into
            // the band.
            if (trainEnd > udlEnd)
            {
                smallerExists = true;
                smallerEnd = trainEnd;
                greaterEnd = udlEnd;
            }

            string groupCoeffS = Resourcer.GetRESXEncodedName("IDS_CROSSBEAMROOT") + "#x1(m): " + startUDL / 1000 + ", x2(m): " + endUDL / 1000;


            // The lane 1 strip with coeff_A is always added, and up to two coeff_B strips follow
            // it.
            name = LoadFactory._NextLoadName;
            BrDistributedLoad p = new BrDistributedLoad(name, groupCoeffS,
                new Vector(equalStart, startUDL, endUDL), equalEnd - equalStart, -coeff_A, -coeff_A,
                CalveVia.DIRECTION.Z, construction.Mediator);
            lc.Distributed.Add(p);

            if (greaterExists)
            {
                name = LoadFactory._NextLoadName;
                p = new BrDistributedLoad(name, groupCoeffS,
                    new Vector(greaterStart, startUDL, endUDL), smallerStart - greaterStart, -coeff_B, -coeff_B,
                    CalveVia.DIRECTION.Z, construction.Mediator);
                lc.Distributed.Add(p);
            }
            if (smallerExists)
            {
                name = LoadFactory._NextLoadName;
                p = new BrDistributedLoad(name, groupCoeffS,
                    new Vector(greaterEnd, startUDL, endUDL), smallerEnd - greaterEnd, -coeff_B, -coeff_B,
                    CalveVia.DIRECTION.Z, construction.Mediator);
                lc.Distributed.Add(p);
            }
        }

        /// <summary>
        /// Adds the LM3.2 case with the vehicle along the V1 lane edge (opposite = false). The tram
        /// layout selection is the same as for LM3.1.
        /// </summary>
        internal static void _addLM32(BowStringApp.Struct.AM_RoadBridge bridge, BowStringApp.Construction construction, CalveVia.Resourcer res)
        {
            string _name = "";
            VehicleConvoyLoadingCase _lc = null;
            BowStringApp.Struct.BPRoad_Composition_Data comp = bridge.CompositionData;
            if (!comp.Load_data.Lm3_exists) return;
            _name = Resourcer.GetRESXEncodedName("NAME_LM32");
            _lc = new VehicleConvoyLoadingCase(_name, comp.Lb, LOAD_TYPE.LOAD_ROAD_LM32, construction.Mediator);
            bridge.LoadingCases.Add(_lc);
            if (!comp.Load_data.Tram_exists)
            {
                // opposite = false makes the generators read the V1 lane layout and place the
                // vehicle inward from the left edge of lane 1.
                _addLM32_NoTram(bridge, construction, res, _name, _lc, false);
            }
            else
            {
                // As in LM3.1, TPT_NO_SA and TPT_NO_TTP take the no-tram path, and any other
                // Tram_ped value leaves the LM3.2 case with no loads.
                if (comp.Load_data.Tram_ped == BP_TRAM_PED_TYPE.TPT_NO_SA) //no sidewalk
                    _addLM32_NoTram(bridge, construction, res, _name, _lc, false);
                else if (comp.Load_data.Tram_ped == BP_TRAM_PED_TYPE.TPT_NO_TTP) //no tram
                    _addLM32_NoTram(bridge, construction, res, _name, _lc, false);
                else if(comp.Load_data.Tram_ped == BP_TRAM_PED_TYPE.TPT_TNS) //both
                    _addLM32_TramBoth(bridge, construction, res, _name, _lc, false);
            }
        }

        /// <summary>
        /// This gathers the side inputs for LM3.2 and LM3.3 with a tram layout: the chosen side's
        /// lane width, the LM3 vehicle, and the margin of its regular width inside the lane. It
        /// then calls the tram side generators.
        /// </summary>
        private static void _addLM32_TramBoth(
            BowStringApp.Struct.AM_RoadBridge bridge, BowStringApp.Construction construction, CalveVia.Resourcer res, string name, SimpleConvoyLoadingCase lc,
            bool opposite)
        //LM3.2: vehicle train by position of longitudinal axes
        {
            var comp = bridge.CompositionData;

            // Here edgedist holds a lane width, not a coordinate, and it only feeds the margin
            // calculation below.
            double edgedist;
            if (!opposite)
            {
                edgedist = _Lm1_V1_Lane;
            }
            else
            {
                edgedist = _Lm1_V2_Lane;
            }

            string LM_id = comp.Load_data.Lm3_load;
            // The vehicle id and spacings are read as in LM3.1; only the transverse reference
            // changes to a lane edge.
            var lm3 = AutoConvoyRoute_EC4.GetLM3(LM_id);
            var cl = lm3.GetLongCoordList();
            double lanewidth_lm3 = lm3.MaxWidth;
            // RegWidth sets the side margin. MaxWidth is passed on only to the combined generator,
            // where it decides exception1 and the lane 2 UDL strip.
            double lanewidth_lm3_regular = lm3.RegWidth;
            // This is the clear margin on each side of the regular vehicle width inside the V
            // lane. Example: lane 3000 and regular width 2500 give 250. The margin positions the
            // first wheel line from the lane edge.
            double lanewidth_lm3_self = (edgedist - lanewidth_lm3_regular) / 2;
            double interdist = CL3_Type.InterDist;
            double dist = CL3_Type.Dist;

            if (!comp.Load_data.Lm3_lm1_combine)
            {
                // The non-combined side generator takes the margin in its edgedist parameter and
                // finds the lane edge itself from the V layout.
                _add_LM3_ABN_2_TramBoth(opposite, construction, res, name, lc, cl, lanewidth_lm3_self, interdist, dist);
            }
            else
            {
                double coeff_TS = comp.Load_data.Lm3_lm1_coeffts;
                double coeff_UDL = comp.Load_data.Lm3_lm1_coeff_udl;
                double dist_TS = comp.Load_data.Lm3_lm1_dist;

                // Argument order matters here: in the combined generator the margin arrives as
                // edgedist_l and the maximum width as lanewidth_l.
                _add_LM3_ABN_2_Combined_TramBoth(opposite, bridge, construction, res, name, lc, cl, lanewidth_lm3_self, lanewidth_lm3,
                    interdist, dist, coeff_TS, coeff_UDL, dist_TS);
            }
        }

        /// <summary>
        /// This uses the same derivation as _addLM32_TramBoth and sends the values to the no-tram
        /// side generators.
        /// </summary>
        private static void _addLM32_NoTram(
            BowStringApp.Struct.AM_RoadBridge bridge, BowStringApp.Construction construction, CalveVia.Resourcer res, string name, SimpleConvoyLoadingCase lc,
            bool opposite)
        //LM3.2: vehicle train by position of longitudinal axes
        {
            var comp = bridge.CompositionData;

            double edgedist;
            if (!opposite)
            {
                edgedist = _Lm1_V1_Lane;
            }
            else
            {
                edgedist = _Lm1_V2_Lane;
            }

            string LM_id = comp.Load_data.Lm3_load;
            var lm3 = AutoConvoyRoute_EC4.GetLM3(LM_id);
            var cl = lm3.GetLongCoordList();
            double lanewidth_lm3 = lm3.MaxWidth;
            double lanewidth_lm3_regular = lm3.RegWidth;
            // A regular width larger than the lane width gives a negative margin, which puts the
            // first wheel line outside the lane edge. Example: lane 2500 and width 3000 give -250.
            double lanewidth_lm3_self = (edgedist - lanewidth_lm3_regular) / 2;
            double interdist = CL3_Type.InterDist;
            double dist = CL3_Type.Dist;

            if (!comp.Load_data.Lm3_lm1_combine)
            {
                _add_LM3_ABN_2_NoTram(opposite, construction, res, name, lc, cl, lanewidth_lm3_self, interdist, dist);
            }
            else
            {
                double coeff_TS = comp.Load_data.Lm3_lm1_coeffts;
                double coeff_UDL = comp.Load_data.Lm3_lm1_coeff_udl;
                double dist_TS = comp.Load_data.Lm3_lm1_dist;

                _add_LM3_ABN_2_Combined_NoTram(opposite, construction, res, name, lc, cl, lanewidth_lm3_self, lanewidth_lm3,
                    interdist, dist, coeff_TS, coeff_UDL, dist_TS);
            }
        }

        /// <summary>
        /// LM3.3 reuses the LM3.2 generators with opposite = true, so the vehicle runs along the V2
        /// side.
        /// </summary>
        internal static void _addLM33(BowStringApp.Struct.AM_RoadBridge bridge, BowStringApp.Construction construction, CalveVia.Resourcer res)
        {
            string _name = "";
            VehicleConvoyLoadingCase _lc = null;
            BowStringApp.Struct.BPRoad_Composition_Data comp = bridge.CompositionData;
            if (!comp.Load_data.Lm3_exists) return;
            _name = Resourcer.GetRESXEncodedName("NAME_LM33");
            _lc = new VehicleConvoyLoadingCase(_name, comp.Lb, LOAD_TYPE.LOAD_ROAD_LM33, construction.Mediator);
            bridge.LoadingCases.Add(_lc);
            if (!comp.Load_data.Tram_exists)
            {
                _addLM32_NoTram(bridge, construction, res, _name, _lc, true);
            }
            else
            {
                if (comp.Load_data.Tram_ped == BP_TRAM_PED_TYPE.TPT_NO_SA) //no sidewalk
                    _addLM32_NoTram(bridge, construction, res, _name, _lc, true);
                else if (comp.Load_data.Tram_ped == BP_TRAM_PED_TYPE.TPT_NO_TTP) //no tram
                    _addLM32_NoTram(bridge, construction, res, _name, _lc, true);
                else if(comp.Load_data.Tram_ped == BP_TRAM_PED_TYPE.TPT_TNS) //both
                    _addLM32_TramBoth(bridge, construction, res, _name, _lc, true);
            }
        }

        /// <summary>
        /// Adds the ABN1 case for the abnormal convoy named in the load data, centred like LM3.1.
        /// It does nothing unless ABN is enabled.
        /// </summary>
        internal static void _addABN1(BowStringApp.Struct.AM_RoadBridge bridge, BowStringApp.Construction construction, CalveVia.Resourcer res)
        {
            string _name = "";
            VehicleConvoyLoadingCase _lc = null;
            BowStringApp.Struct.BPRoad_Composition_Data comp = bridge.CompositionData;
            // The ABN cases depend only on Abn_exists and are independent of the LM3 switch.
            if (!comp.Load_data.Abn_exists) return;
            _name = Resourcer.GetRESXEncodedName("NAME_ABN1");
            _lc = new VehicleConvoyLoadingCase(_name, comp.Lb, LOAD_TYPE.LOAD_ABN_1, construction.Mediator);
            bridge.LoadingCases.Add(_lc);
            if (!comp.Load_data.Tram_exists)
            {
                _addABN1_NoTram(bridge, construction, res, _name, _lc);
            }
            else
            {
                if (comp.Load_data.Tram_ped == BP_TRAM_PED_TYPE.TPT_NO_SA) //no sidewalk
                {
                    _addABN1_NoTram(bridge, construction, res, _name, _lc);
                }
                else if (comp.Load_data.Tram_ped == BP_TRAM_PED_TYPE.TPT_NO_TTP) //no tram
                {
                    _addABN1_NoTram(bridge, construction, res, _name, _lc);
                }
                else if(comp.Load_data.Tram_ped == BP_TRAM_PED_TYPE.TPT_TNS) //both
                {
                    _addABN1_TramBoth(bridge, construction, res, _name, _lc);
                }
            }
        }

        /// <summary>
        /// This is the centred convoy with a tram layout. The case is filled by the tram convoy
        /// generators, combined or not according to Abn_lm1_combine.
        /// </summary>
        private static void _addABN1_TramBoth(
            BowStringApp.Struct.AM_RoadBridge bridge, BowStringApp.Construction construction, CalveVia.Resourcer res, string name, SimpleConvoyLoadingCase lc)
        {
            var comp = bridge.CompositionData;
            // The convoy is looked up by name in the shared library. The Abn_* settings, not the
            // Lm3_* ones, decide the combination.
            var conv = _lib.GetConvoy(comp.Load_data.Abn_name);

            // The combination coefficients are read only in this branch, and they come from the
            // Abn_* fields.
            if (comp.Load_data.Abn_lm1_combine)
            {
                double coeff_TS = comp.Load_data.Abn_lm1_coeffts;
                double coeff_UDL = comp.Load_data.Abn_lm1_coeff_udl;
                double dist_TS = comp.Load_data.Abn_lm1_dist;

                _add_LM3_ABN_1_Combined_TramBoth(bridge, construction, res, name, lc, comp, conv,
                    coeff_TS, coeff_UDL, dist_TS);
            }
            else
            {
                // Without combination, the convoy keeps its library x positions and no LM1 loads
                // are added.
                _add_LM3_ABN_1_TramBoth(bridge, construction, res, name, lc, comp, conv);
            }
        }

        /// <summary>
        /// This makes the same choice as _addABN1_TramBoth and sends the convoy to the no-tram
        /// centred generators. The convoy is looked up here, not by the caller.
        /// </summary>
        private static void _addABN1_NoTram(
            BowStringApp.Struct.AM_RoadBridge bridge, BowStringApp.Construction construction, CalveVia.Resourcer res, string name, SimpleConvoyLoadingCase lc)
        {
            var comp = bridge.CompositionData;
            var conv = _lib.GetConvoy(comp.Load_data.Abn_name);

            if (comp.Load_data.Abn_lm1_combine)
            {
                double coeff_TS = comp.Load_data.Abn_lm1_coeffts;
                double coeff_UDL = comp.Load_data.Abn_lm1_coeff_udl;
                double dist_TS = comp.Load_data.Abn_lm1_dist;

                _add_LM3_ABN_1_Combined_NoTram(bridge, construction, res, name, lc, comp, conv,
                    coeff_TS, coeff_UDL, dist_TS);
            }
            else
            {
                _add_LM3_ABN_1_NoTram(bridge, construction, res, name, lc, comp, conv);
            }
        }
        /// <summary>
        /// Adds the ABN2 case with the convoy along the V1 edge. The convoy is looked up once,
        /// before the layout dispatch.
        /// </summary>
        internal static void _addABN2(BowStringApp.Struct.AM_RoadBridge bridge, BowStringApp.Construction construction, CalveVia.Resourcer res)
        {
            string _name = "";
            VehicleConvoyLoadingCase _lc = null;
            BowStringApp.Struct.BPRoad_Composition_Data comp = bridge.CompositionData;
            if (!comp.Load_data.Abn_exists) return;
            _name = Resourcer.GetRESXEncodedName("NAME_ABN2");
            _lc = new VehicleConvoyLoadingCase(_name, comp.Lb, LOAD_TYPE.LOAD_ABN_2, construction.Mediator);
            bridge.LoadingCases.Add(_lc);
            var conv = _lib.GetConvoy(comp.Load_data.Abn_name);
            if (!comp.Load_data.Tram_exists)
            {
                _addABN2_NoTram(bridge, construction, res, _name, conv, _lc, false);
            }
            else
            {
                // A Tram_ped value other than these three leaves the ABN2 case registered with no
                // loads.
                if (comp.Load_data.Tram_ped == BP_TRAM_PED_TYPE.TPT_NO_SA) //no sidewalk
                {
                    _addABN2_NoTram(bridge, construction, res, _name, conv, _lc, false);
                }
                else if (comp.Load_data.Tram_ped == BP_TRAM_PED_TYPE.TPT_NO_TTP) //no tram
                {
                    _addABN2_NoTram(bridge, construction, res, _name, conv, _lc, false);
                }
                else if(comp.Load_data.Tram_ped == BP_TRAM_PED_TYPE.TPT_TNS) //both
                {
                    _addABN2_TramBoth(bridge, construction, res, _name, conv, _lc, false);
                }
            }
        }

        /// <summary>
        /// This chooses between combined and plain side placement of the convoy for the tram
        /// layout, passing opposite through unchanged.
        /// </summary>
        private static void _addABN2_TramBoth(
            BowStringApp.Struct.AM_RoadBridge bridge, BowStringApp.Construction construction, CalveVia.Resourcer res, string name, ConvoyLib.Convoy convoy,
            SimpleConvoyLoadingCase lc, bool opposite)
        {
            var comp = bridge.CompositionData;

            if (comp.Load_data.Abn_lm1_combine)
            {
                double coeff_TS = comp.Load_data.Abn_lm1_coeffts;
                double coeff_UDL = comp.Load_data.Abn_lm1_coeff_udl;
                double dist_TS = comp.Load_data.Abn_lm1_dist;

                _add_LM3_ABN_2_Combined_TramBoth(opposite, bridge, construction, res, name, lc, convoy,
                    coeff_TS, coeff_UDL, dist_TS);
            }
            else
            {
                _add_LM3_ABN_2_TramBoth(opposite, construction, res, name, lc, convoy);
            }
        }

        /// <summary>
        /// This makes the same choice as _addABN2_TramBoth and sends the convoy to the no-tram side
        /// generators.
        /// </summary>
        private static void _addABN2_NoTram(
            BowStringApp.Struct.AM_RoadBridge bridge, BowStringApp.Construction construction, CalveVia.Resourcer res, string name, ConvoyLib.Convoy convoy,
            SimpleConvoyLoadingCase lc, bool opposite)
        {
            var comp = bridge.CompositionData;

            if (comp.Load_data.Abn_lm1_combine)
            {
                double coeff_TS = comp.Load_data.Abn_lm1_coeffts;
                double coeff_UDL = comp.Load_data.Abn_lm1_coeff_udl;
                double dist_TS = comp.Load_data.Abn_lm1_dist;

                _add_LM3_ABN_2_Combined_NoTram(opposite, construction, res, name, lc, convoy,
                    coeff_TS, coeff_UDL, dist_TS);
            }
            else
            {
                _add_LM3_ABN_2_NoTram(opposite, construction, res, name, lc, convoy);
            }
        }

        /// <summary>
        /// ABN3 reuses the ABN2 generators with opposite = true, placing the convoy along the V2
        /// side.
        /// </summary>
        internal static void _addABN3(BowStringApp.Struct.AM_RoadBridge bridge, BowStringApp.Construction construction, CalveVia.Resourcer res)
        {
            string _name = "";
            // _lc is declared with the SimpleConvoyLoadingCase type that the generators take, but
            // the object created is still a VehicleConvoyLoadingCase, as in the other entry
            // methods.
            SimpleConvoyLoadingCase _lc = null;
            BowStringApp.Struct.BPRoad_Composition_Data comp = bridge.CompositionData;
            if (!comp.Load_data.Abn_exists) return;
            _name = Resourcer.GetRESXEncodedName("NAME_ABN3");
            _lc = new VehicleConvoyLoadingCase(_name, comp.Lb, LOAD_TYPE.LOAD_ABN_3, construction.Mediator);
            bridge.LoadingCases.Add(_lc);
            var conv = _lib.GetConvoy(comp.Load_data.Abn_name);
            if (!comp.Load_data.Tram_exists)
            {
                _addABN2_NoTram(bridge, construction, res, _name, conv, _lc, true);
            }
            else
            {
                if (comp.Load_data.Tram_ped == BP_TRAM_PED_TYPE.TPT_NO_SA) //no sidewalk
                    _addABN2_NoTram(bridge, construction, res, _name, conv, _lc, true);
                else if (comp.Load_data.Tram_ped == BP_TRAM_PED_TYPE.TPT_NO_TTP) //no tram
                    _addABN2_NoTram(bridge, construction, res, _name, conv, _lc, true);
                else if(comp.Load_data.Tram_ped == BP_TRAM_PED_TYPE.TPT_TNS) //both
                    _addABN2_TramBoth(bridge, construction, res, _name, conv, _lc, true);
            }
        }

        /// <summary>
        /// This is the side-placed convoy combined with LM1. It adds two front TS lines, rear TS
        /// lines at startY, the convoy laid from the lane 1 edge and shifted by startY, and one or
        /// two lane UDL strips.
        /// </summary>
        private static void _add_LM3_ABN_2_Combined_NoTram(
            bool opposite, BowStringApp.Construction construction, CalveVia.Resourcer res, string name, SimpleConvoyLoadingCase lc, ConvoyLib.Convoy convoy,
            double coeff_TS, double coeff_UDL, double dist_TS)
        {
            double edgedist = 0;
            double lanewidth_l = 0;
            double m_mid1, m_mid2, m_mid3;
            bool m_mid2_exists, m_mid3_exists;

            // opposite only selects which lane set is read, V1 or V2. Each set has its own lane
            // width and lane centres.
            if (!opposite)
            {
                lanewidth_l = _Lm1_V1_Lane;
                m_mid1 = _Lm1_V1_mid1;
                m_mid2 = _Lm1_V1_mid2;
                m_mid3 = _Lm1_V1_mid3;
                m_mid2_exists = _Lm1_V1_mid2_exists;
                m_mid3_exists = _Lm1_V1_mid3_exists;
            }
            else
            {
                lanewidth_l = _Lm1_V2_Lane;
                m_mid1 = _Lm1_V2_mid1;
                m_mid2 = _Lm1_V2_mid2;
                m_mid3 = _Lm1_V2_mid3;
                m_mid2_exists = _Lm1_V2_mid2_exists;
                m_mid3_exists = _Lm1_V2_mid3_exists;
            }

            if (!opposite)
            {
                // edgedist is the outer edge of lane 1 on the chosen side. It is the left edge
                // (mid1 - lane / 2) normally and the right edge when opposite. Loads are placed
                // inward from it, so opposite mirrors the layout.
                edgedist = m_mid1 - lanewidth_l / 2;
            }
            else
            {
                edgedist = m_mid1 + lanewidth_l / 2;
            }

            double coeff = coeff_TS;
            double TS1_axle_fz = 150000 * coeff;
            double TS2_axle_fz = 100000 * coeff;
            double TS3_axle_fz = 50000 * coeff;

            double mid2_start = 2000;

            BrConcentratedForce m;
            //-------------
            bool exception1 = false;
            // The convoy's total width from the library decides exception1: a convoy that fits
            // lane 1 sends the lane 2 tandem behind it.
            double lane_lm3 = _lib.GetConvoyWidth(convoy);
            if (lane_lm3 <= lanewidth_l)
            {
                exception1 = true;
            }
            //-------------
            for (int i = 1; i <= 2; i++)
            {
                string eleList = Resourcer.GetRESXEncodedName("IDS_CROSSBEAMROOT") + "#x(m): " + (i == 1 ? 0 : -1200) / 1000d;
                //
                name = LoadFactory._NextLoadName;
                // The front lines always carry lane 1, and carry lane 2 only when the convoy is
                // wider than lane 1. Lane 3 never has a front tandem in the side cases.
                m = new BrConcentratedForce(name, eleList, new Vector(m_mid1 - mid2_start / 2, 0, i == 1 ? 0 : -1200), -TS1_axle_fz,
                    CalveVia.DIRECTION.Z, construction.Mediator);
                lc.Concentrated.Add(m);

                name = LoadFactory._NextLoadName;
                m = new BrConcentratedForce(name, eleList, new Vector(m_mid1 + mid2_start / 2, 0, i == 1 ? 0 : -1200), -TS1_axle_fz,
                    CalveVia.DIRECTION.Z, construction.Mediator);
                lc.Concentrated.Add(m);
                //========
                if (m_mid2_exists && !exception1)
                {
                    name = LoadFactory._NextLoadName;
                    // Lane 2 wheels use the chosen side's m_mid2 and TS2_axle_fz, on the same line
                    // position as lane 1.
                    m = new BrConcentratedForce(name, eleList, new Vector(m_mid2 - mid2_start / 2, 0, i == 1 ? 0 : -1200), -TS2_axle_fz,
                        CalveVia.DIRECTION.Z, construction.Mediator);
                    lc.Concentrated.Add(m);

                    name = LoadFactory._NextLoadName;
                    m = new BrConcentratedForce(name, eleList, new Vector(m_mid2 + mid2_start / 2, 0, i == 1 ? 0 : -1200), -TS2_axle_fz,
                        CalveVia.DIRECTION.Z, construction.Mediator);
                    lc.Concentrated.Add(m);
                }
            }

            //
            double startY = -1200 - dist_TS;
            // Both rear lines are built in one loop, with lane 2 and lane 3 handled per line.
            // Example: dist_TS 500 gives startY -1700, so the lines are at -1700 and -2900.
            for (int i = 1; i <= 2; i++)
            {
                double len = startY - (i - 1) * 1200;
                string eleList = Resourcer.GetRESXEncodedName("IDS_CROSSBEAMROOT") + "#x(m): " + len / 1000;

                // This block and the front lane 2 block are mutually exclusive through exception1,
                // so when lane 2 exists its tandem is placed exactly once.
                if (m_mid2_exists && exception1)
                {
                    name = LoadFactory._NextLoadName;
                    m = new BrConcentratedForce(name, eleList, new Vector(m_mid2 - mid2_start / 2, 0, len), -TS2_axle_fz,
                        CalveVia.DIRECTION.Z, construction.Mediator);
                    lc.Concentrated.Add(m);

                    name = LoadFactory._NextLoadName;
                    m = new BrConcentratedForce(name, eleList, new Vector(m_mid2 + mid2_start / 2, 0, len), -TS2_axle_fz,
                        CalveVia.DIRECTION.Z, construction.Mediator);
                    lc.Concentrated.Add(m);
                }
                // In the side cases the lane 3 tandem is placed behind the vehicle whenever lane 3
                // exists. No width check applies.
                if (m_mid3_exists)
                {
                    name = LoadFactory._NextLoadName;
                    // Lane 3 wheels sit at m_mid3 ± 1000 with TS3_axle_fz on both rear lines.
                    m = new BrConcentratedForce(name, eleList, new Vector(m_mid3 - mid2_start / 2, 0, len), -TS3_axle_fz,
                        CalveVia.DIRECTION.Z, construction.Mediator);
                    lc.Concentrated.Add(m);

                    name = LoadFactory._NextLoadName;
                    m = new BrConcentratedForce(name, eleList, new Vector(m_mid3 + mid2_start / 2, 0, len), -TS3_axle_fz,
                        CalveVia.DIRECTION.Z, construction.Mediator);
                    lc.Concentrated.Add(m);
                }
            }

            //ponctual loads
            double interdist = 500;
            // The fixed 500 offsets the convoy's Y origin inward from the lane edge.
            foreach (var axle in convoy.PonctualLoads)
            {
                double fz = axle.Fz;
                // Here the convoy is shifted back by startY, as in the centred ABN1 convoy cases.
                double x = startY + axle.X;
                // On the V1 side, axle.Y is added inward from the left edge; on the V2 side it is
                // subtracted from the right edge. Example: edgedist 0 and axle.Y 300 give y = 800
                // or -800.
                double y = !opposite ? edgedist + interdist + axle.Y : edgedist - interdist - axle.Y;
                string eleList = Resourcer.GetRESXEncodedName("IDS_CROSSBEAMROOT") + "#x(m): " + x / 1000;
                name = LoadFactory._NextLoadName;
                m = new BrConcentratedForce(name, eleList, new Vector(y, 0, x), fz,
                    CalveVia.DIRECTION.Z, construction.Mediator);
                lc.Concentrated.Add(m);
            }

            //surface loads
            foreach (var axle in convoy.SurfaceLoads)
            {
                // Surface rectangles take the same startY shift on X1 and X2 and the same edge
                // rule on Y1 and Y2.
                double fz = axle.Fz;
                double x1 = startY + axle.X1;
                double y1 = !opposite ? edgedist + interdist + axle.Y1 : edgedist - interdist - axle.Y1;
                double x2 = startY + axle.X2;
                double y2 = !opposite ? edgedist + interdist + axle.Y2 : edgedist - interdist - axle.Y2;
                string eleList = Resourcer.GetRESXEncodedName("IDS_CROSSBEAMROOT") + "#x1(m): " + x1 / 1000 + ", x2(m): " + x2 / 1000;
                name = LoadFactory._NextLoadName;
                // For opposite, y2 - y1 is negative when Y2 > Y1, so the width passed in is
                // negative. The strip then extends from y1 towards smaller y.
                BrDistributedLoad l = new BrDistributedLoad(name, eleList,
                    new Vector(y1, x1, x2), y2 - y1, fz, fz,
                    CalveVia.DIRECTION.Z, construction.Mediator);
                lc.Distributed.Add(l);
            }

            //1.2.Axle line: LM1+LM3, calculated
            //-------------------
            //corresponding UDL
            double coeff_A = 0.009 * coeff_UDL;
            double coeff_B = 0.0025 * coeff_UDL;
            double startUDL = -1200;
            double endUDL = startUDL - 2 * dist_TS + _lib.GetConvoyLength(convoy);


            // Lane 1 of the chosen side always gets the coeff_A strip over its full width.
            double udlStart = m_mid1 - lanewidth_l / 2;
            double udlEnd = m_mid1 + lanewidth_l / 2;

            double m_m2Start = 0, m_m2End = 0;
            bool atmid2 = false;
            // A second UDL strip with coeff_B covers the whole lane 2 when the convoy is wider
            // than lane 1. Otherwise only lane 1 carries coeff_A.
            if (lane_lm3 > lanewidth_l)
            {
                // atmid2 is the complement of exception1. Lane 2 therefore carries the coeff_B
                // strip only together with its front tandem, and when its tandem is moved behind
                // it gets no strip.
                atmid2 = true;
                m_m2Start = m_mid2 - lanewidth_l / 2;
                m_m2End = m_mid2 + lanewidth_l / 2;
            }

            string groupCoeffS = Resourcer.GetRESXEncodedName("IDS_CROSSBEAMROOT") + "#x1(m): " + startUDL / 1000 + ", x2(m): " + endUDL / 1000;


            name = LoadFactory._NextLoadName;
            BrDistributedLoad p = new BrDistributedLoad(name, groupCoeffS,
                new Vector(udlStart, startUDL, endUDL), udlEnd - udlStart, -coeff_A, -coeff_A,
                CalveVia.DIRECTION.Z, construction.Mediator);
            lc.Distributed.Add(p);

            if (atmid2)
            {
                name = LoadFactory._NextLoadName;
                p = new BrDistributedLoad(name, groupCoeffS,
                    new Vector(m_m2Start, startUDL, endUDL), m_m2End - m_m2Start, -coeff_B, -coeff_B,
                    CalveVia.DIRECTION.Z, construction.Mediator);
                lc.Distributed.Add(p);
            }
        }

        /// <summary>
        /// This is the side-placed LM3 from the axle list combined with LM1. Here edgedist_l is the
        /// margin derived in the caller and lanewidth_l is the LM3 maximum width; neither is a lane
        /// dimension.
        /// </summary>
        private static void _add_LM3_ABN_2_Combined_NoTram(
            bool opposite, BowStringApp.Construction construction, CalveVia.Resourcer res,
            string name, SimpleConvoyLoadingCase lc, List<double[]> cl, double edgedist_l, double lanewidth_l,
            double interdist_l, double dist_l, double coeff_TS, double coeff_UDL, double dist_TS)
        {
            double edgedist = 0;
            double lane_lm1;
            double m_mid1, m_mid2, m_mid3;
            bool m_mid2_exists, m_mid3_exists;
            // The lane set is chosen first and the edge is derived from it, so a mirrored case
            // uses V2's own lane width for both.
            if (!opposite)
            {
                lane_lm1 = _Lm1_V1_Lane;
                m_mid1 = _Lm1_V1_mid1;
                m_mid2 = _Lm1_V1_mid2;
                m_mid3 = _Lm1_V1_mid3;
                m_mid2_exists = _Lm1_V1_mid2_exists;
                m_mid3_exists = _Lm1_V1_mid3_exists;
            }
            else
            {
                lane_lm1 = _Lm1_V2_Lane;
                m_mid1 = _Lm1_V2_mid1;
                m_mid2 = _Lm1_V2_mid2;
                m_mid3 = _Lm1_V2_mid3;
                m_mid2_exists = _Lm1_V2_mid2_exists;
                m_mid3_exists = _Lm1_V2_mid3_exists;
            }
            // edgedist is the outer edge of lane 1 on the chosen side, and the margin edgedist_l
            // is measured inward from it.
            if (!opposite)
            {
                edgedist = m_mid1 - lane_lm1 / 2;
            }
            else
            {
                edgedist = m_mid1 + lane_lm1 / 2;
            }

            double coeff = coeff_TS;
            double TS1_axle_fz = 150000 * coeff;
            double TS2_axle_fz = 100000 * coeff;
            double TS3_axle_fz = 50000 * coeff;

            double mid2_start = 2000;

            BrConcentratedForce m;
            //-------------
            //LM1: TS
            bool exception1 = false;
            // Here the exception test compares the LM3 maximum width (lanewidth_l) with the V lane
            // width. It does not use the margin value passed as edgedist_l.
            if (lanewidth_l <= lane_lm1)
            {
                exception1 = true;
            }
            //-------------
            for (int i = 1; i <= 2; i++)
            {
                string eleList = Resourcer.GetRESXEncodedName("IDS_CROSSBEAMROOT") + "#x(m): " + (i == 1 ? 0 : -1200) / 1000d;
                //
                name = LoadFactory._NextLoadName;
                m = new BrConcentratedForce(name, eleList, new Vector(m_mid1 - mid2_start / 2, 0, i == 1 ? 0 : -1200), -TS1_axle_fz,
                    CalveVia.DIRECTION.Z, construction.Mediator);
                lc.Concentrated.Add(m);

                name = LoadFactory._NextLoadName;
                m = new BrConcentratedForce(name, eleList, new Vector(m_mid1 + mid2_start / 2, 0, i == 1 ? 0 : -1200), -TS1_axle_fz,
                    CalveVia.DIRECTION.Z, construction.Mediator);
                lc.Concentrated.Add(m);
                //========
                if (m_mid2_exists && !exception1)
                {
                    name = LoadFactory._NextLoadName;
                    m = new BrConcentratedForce(name, eleList, new Vector(m_mid2 - mid2_start / 2, 0, i == 1 ? 0 : -1200), -TS2_axle_fz,
                        CalveVia.DIRECTION.Z, construction.Mediator);
                    lc.Concentrated.Add(m);

                    name = LoadFactory._NextLoadName;
                    m = new BrConcentratedForce(name, eleList, new Vector(m_mid2 + mid2_start / 2, 0, i == 1 ? 0 : -1200), -TS2_axle_fz,
                        CalveVia.DIRECTION.Z, construction.Mediator);
                    lc.Concentrated.Add(m);
                }
            }

            //
            double startY = -1200 - dist_TS;
            // The rear lines work as in the convoy side case: lane 2 only when it was kept off the
            // front lines, and lane 3 whenever it exists.
            for (int i = 1; i <= 2; i++)
            {
                double len = startY - (i - 1) * 1200;
                string eleList = Resourcer.GetRESXEncodedName("IDS_CROSSBEAMROOT") + "#x(m): " + len / 1000;

                if (m_mid2_exists && exception1)
                {
                    name = LoadFactory._NextLoadName;
                    m = new BrConcentratedForce(name, eleList, new Vector(m_mid2 - mid2_start / 2, 0, len), -TS2_axle_fz,
                        CalveVia.DIRECTION.Z, construction.Mediator);
                    lc.Concentrated.Add(m);

                    name = LoadFactory._NextLoadName;
                    m = new BrConcentratedForce(name, eleList, new Vector(m_mid2 + mid2_start / 2, 0, len), -TS2_axle_fz,
                        CalveVia.DIRECTION.Z, construction.Mediator);
                    lc.Concentrated.Add(m);
                }
                if (m_mid3_exists)
                {
                    name = LoadFactory._NextLoadName;
                    m = new BrConcentratedForce(name, eleList, new Vector(m_mid3 - mid2_start / 2, 0, len), -TS3_axle_fz,
                        CalveVia.DIRECTION.Z, construction.Mediator);
                    lc.Concentrated.Add(m);

                    name = LoadFactory._NextLoadName;
                    m = new BrConcentratedForce(name, eleList, new Vector(m_mid3 + mid2_start / 2, 0, len), -TS3_axle_fz,
                        CalveVia.DIRECTION.Z, construction.Mediator);
                    lc.Concentrated.Add(m);
                }
            }


            //
            //Since VehicleLC allows "complex" definition of the train with several axles,
            //no more SC_System_VehicleAxleLine is required here (no more than 1)

            //1.1.Axle line: LM1+LM3, calculated
            //-------------------
            //axles
            for (int i = 1; i <= cl.Count; i++)
            {
                // The vehicle starts at startY, dist_TS behind the front tandems, as in the
                // centred combined case.
                double len = cl[i - 1][0] + startY;
                double fz = cl[i - 1][1];
                int axle_type = (int)cl[i - 1][2];
                string eleList = Resourcer.GetRESXEncodedName("IDS_CROSSBEAMROOT") + "#x(m): " + len / 1000;
                //
                if (!opposite)
                {
                    // On the V1 side the first four wheels step towards larger y: the margin, then
                    // +dist, +interdist and +dist. Example: edge 0, margin 250, dist 500 and
                    // interdist 1000 give 250, 750, 1750 and 2250.
                    name = LoadFactory._NextLoadName;
                    m = new BrConcentratedForce(name, eleList, new Vector(edgedist + edgedist_l, 0, len), -fz,
                        CalveVia.DIRECTION.Z, construction.Mediator);
                    lc.Concentrated.Add(m);

                    name = LoadFactory._NextLoadName;
                    m = new BrConcentratedForce(name, eleList, new Vector(edgedist + edgedist_l + dist_l, 0, len), -fz,
                        CalveVia.DIRECTION.Z, construction.Mediator);
                    lc.Concentrated.Add(m);

                    name = LoadFactory._NextLoadName;
                    m = new BrConcentratedForce(name, eleList, new Vector(edgedist + edgedist_l + dist_l + interdist_l, 0, len), -fz,
                        CalveVia.DIRECTION.Z, construction.Mediator);
                    lc.Concentrated.Add(m);

                    name = LoadFactory._NextLoadName;
                    m = new BrConcentratedForce(name, eleList, new Vector(edgedist + edgedist_l + dist_l + interdist_l + dist_l, 0, len), -fz,
                        CalveVia.DIRECTION.Z, construction.Mediator);
                    lc.Concentrated.Add(m);

                    // Type 3 continues the row: the next wheel is 2 * edgedist_l further in and
                    // the last one dist beyond it.
                    if (axle_type == 3)
                    {
                        name = LoadFactory._NextLoadName;
                        // Continuing that example, the two extra wheels of a type 3 axle land at
                        // 2750 and 3250.
                        m = new BrConcentratedForce(name, eleList, new Vector(edgedist + edgedist_l + dist_l + interdist_l + dist_l + 2 * edgedist_l, 0, len), -fz,
                            CalveVia.DIRECTION.Z, construction.Mediator);
                        lc.Concentrated.Add(m);

                        name = LoadFactory._NextLoadName;
                        m = new BrConcentratedForce(name, eleList, new Vector(edgedist + edgedist_l + dist_l + interdist_l + dist_l + 2 * edgedist_l + dist_l, 0, len), -fz,
                            CalveVia.DIRECTION.Z, construction.Mediator);
                        lc.Concentrated.Add(m);
                    }
                }
                else
                {
                    // The V2 branch subtracts the same offsets from the right edge, giving the
                    // mirror image of the V1 layout.
                    name = LoadFactory._NextLoadName;
                    m = new BrConcentratedForce(name, eleList, new Vector(edgedist - edgedist_l, 0, len), -fz,
                        CalveVia.DIRECTION.Z, construction.Mediator);
                    lc.Concentrated.Add(m);

                    name = LoadFactory._NextLoadName;
                    m = new BrConcentratedForce(name, eleList, new Vector(edgedist - edgedist_l - dist_l, 0, len), -fz,
                        CalveVia.DIRECTION.Z, construction.Mediator);
                    lc.Concentrated.Add(m);

                    name = LoadFactory._NextLoadName;
                    m = new BrConcentratedForce(name, eleList, new Vector(edgedist - edgedist_l - dist_l - interdist_l, 0, len), -fz,
                        CalveVia.DIRECTION.Z, construction.Mediator);
                    lc.Concentrated.Add(m);

                    name = LoadFactory._NextLoadName;
                    m = new BrConcentratedForce(name, eleList, new Vector(edgedist - edgedist_l - dist_l - interdist_l - dist_l, 0, len), -fz,
                        CalveVia.DIRECTION.Z, construction.Mediator);
                    lc.Concentrated.Add(m);
                    if (axle_type == 3)
                    {
                        name = LoadFactory._NextLoadName;
                        m = new BrConcentratedForce(name, eleList, new Vector(edgedist - edgedist_l - dist_l - interdist_l - dist_l - 2 * edgedist_l, 0, len), -fz,
                            CalveVia.DIRECTION.Z, construction.Mediator);
                        lc.Concentrated.Add(m);

                        name = LoadFactory._NextLoadName;
                        m = new BrConcentratedForce(name, eleList, new Vector(edgedist - edgedist_l - dist_l - interdist_l - dist_l - 2 * edgedist_l - dist_l, 0, len), -fz,
                            CalveVia.DIRECTION.Z, construction.Mediator);
                        lc.Concentrated.Add(m);
                    }
                }
            }

            //1.2.Axle line: LM1+LM3, calculated
            //-------------------
            //corresponding UDL
            double coeff_A = 0.009 * coeff_UDL;
            // The UDL intensities use the same 0.009 and 0.0025 bases scaled by coeff_UDL as in
            // the centred cases.
            double coeff_B = 0.0025 * coeff_UDL;
            double startUDL = -1200;
            // The UDL end uses the last cl axle coordinate, as in the centred cl cases.
            double endUDL = startUDL - 2 * dist_TS - cl[cl.Count - 1][0];


            // The UDL uses the chosen side's lane 1, not the vehicle position, so the strip stays
            // on the lane whatever the margin is.
            double udlStart = m_mid1 - lane_lm1 / 2;
            double udlEnd = m_mid1 + lane_lm1 / 2;

            double m_m2Start = 0, m_m2End = 0;
            bool atmid2 = false;
            // Lane 2 gets the coeff_B strip only when the LM3 maximum width is larger than the V
            // lane.
            if (lanewidth_l > lane_lm1)
            {
                // The lane 2 strip spans one lane width around m_mid2. As in the convoy side case,
                // atmid2 is the complement of exception1.
                atmid2 = true;
                m_m2Start = m_mid2 - lane_lm1 / 2;
                m_m2End = m_mid2 + lane_lm1 / 2;
            }

            string groupCoeffS = Resourcer.GetRESXEncodedName("IDS_CROSSBEAMROOT") + "#x1(m): " + startUDL / 1000 + ", x2(m): " + endUDL / 1000;


            // The coeff_A strip spans lane 1 of the chosen side, whichever side the vehicle runs
            // along.
            name = LoadFactory._NextLoadName;
            BrDistributedLoad p = new BrDistributedLoad(name, groupCoeffS,
                new Vector(udlStart, startUDL, endUDL), udlEnd - udlStart, -coeff_A, -coeff_A,
                CalveVia.DIRECTION.Z, construction.Mediator);
            lc.Distributed.Add(p);

            if (atmid2)
            {
                name = LoadFactory._NextLoadName;
                p = new BrDistributedLoad(name, groupCoeffS,
                    new Vector(m_m2Start, startUDL, endUDL), m_m2End - m_m2Start, -coeff_B, -coeff_B,
                    CalveVia.DIRECTION.Z, construction.Mediator);
                lc.Distributed.Add(p);
            }
        }

        /// <summary>
        /// This is the side-placed convoy without LM1. Point and surface loads are laid from lane
        /// 1's outer edge at the library's longitudinal coordinates, with no tandems and no UDL.
        /// </summary>
        private static void _add_LM3_ABN_2_NoTram(
            bool opposite, BowStringApp.Construction construction, CalveVia.Resourcer res, string name, SimpleConvoyLoadingCase lc, ConvoyLib.Convoy convoy)
        {
            double edgedist = 0;

            double lanewidth_l;
            double m_mid1;
            // Only the chosen side's lane width and lane 1 centre are needed to find the edge.
            if (!opposite)
            {
                lanewidth_l = _Lm1_V1_Lane;
                m_mid1 = _Lm1_V1_mid1;
            }
            else
            {
                lanewidth_l = _Lm1_V2_Lane;
                m_mid1 = _Lm1_V2_mid1;
            }
            if (!opposite)
            {
                // The edge is lane 1's left edge for V1 and its right edge for V2, and loads are
                // laid inward from it.
                edgedist = m_mid1 - lanewidth_l / 2;
            }
            else
            {
                edgedist = m_mid1 + lanewidth_l / 2;
            }

            //ponctual loads
            double interdist = 500;
            // Every point load is placed; in this case there is no width check against the lane.
            foreach (var axle in convoy.PonctualLoads)
            {
                double fz = axle.Fz;
                // axle.X is used unshifted, since no tandems stand ahead of the convoy in this
                // case.
                double x = axle.X;
                double y = !opposite ? edgedist + interdist + axle.Y : edgedist - interdist - axle.Y;
                string eleList = Resourcer.GetRESXEncodedName("IDS_CROSSBEAMROOT") + "#x(m): " + x / 1000;
                name = LoadFactory._NextLoadName;
                BrConcentratedForce m = new BrConcentratedForce(name, eleList, new Vector(y, 0, x), fz,
                    CalveVia.DIRECTION.Z, construction.Mediator);
                lc.Concentrated.Add(m);
            }

            //surface loads
            foreach (var axle in convoy.SurfaceLoads)
            {
                // Both transverse corners use the point-load rule. On the V2 side the resulting
                // width y2 - y1 has the opposite sign to the V1 side.
                var (fz, x1, y1, x2, y2) = (axle.Fz, axle.X1, !opposite ? edgedist + interdist + axle.Y1 : edgedist - interdist - axle.Y1, axle.X2,
                    !opposite ? edgedist + interdist + axle.Y2 : edgedist - interdist - axle.Y2);
                string eleList = Resourcer.GetRESXEncodedName("IDS_CROSSBEAMROOT") + "#x1(m): " + x1 / 1000 + ", x2(m): " + x2 / 1000;
                name = LoadFactory._NextLoadName;
                BrDistributedLoad l = new BrDistributedLoad(name, eleList,
                    new Vector(y1, x1, x2), y2 - y1, fz, fz,
                    CalveVia.DIRECTION.Z, construction.Mediator);
                lc.Distributed.Add(l);
            }
        }

        /// <summary>
        /// This is the side-placed LM3 from the axle list without LM1. The parameter edgedist is
        /// the margin from the caller and the local edgedist_l is the lane edge, which is the
        /// reverse of the names in the combined overload.
        /// </summary>
        private static void _add_LM3_ABN_2_NoTram(
            bool opposite, BowStringApp.Construction construction, CalveVia.Resourcer res, string name, SimpleConvoyLoadingCase lc, List<double[]> cl,
            double edgedist, double interdist, double dist)
        {
            double edgedist_l = 0;

            double lanewidth_l;
            double m_mid1;
            if (!opposite)
            {
                lanewidth_l = _Lm1_V1_Lane;
                m_mid1 = _Lm1_V1_mid1;
            }
            else
            {
                lanewidth_l = _Lm1_V2_Lane;
                m_mid1 = _Lm1_V2_mid1;
            }
            if (!opposite)
            {
                // edgedist_l is the left edge of lane 1 on the V1 side and the right edge on the
                // V2 side.
                edgedist_l = m_mid1 - lanewidth_l / 2;
            }
            else
            {
                edgedist_l = m_mid1 + lanewidth_l / 2;
            }

            //axle
            for (int i = 1; i <= cl.Count; i++)
            {
                // Each axle is placed from the lane edge inward at its raw longitudinal position.
                // There is no TS shift because nothing is combined.
                var (len, fz, axle_type) = (cl[i - 1][0], cl[i - 1][1], (int)cl[i - 1][2]);
                string eleList = Resourcer.GetRESXEncodedName("IDS_CROSSBEAMROOT") + "#x(m): " + len / 1000;
                if (!opposite)
                {
                    name = LoadFactory._NextLoadName;
                    // The first wheel lies one margin inward from the lane edge, and the rest
                    // follow with the same dist and interdist steps as in the combined side case.
                    BrConcentratedForce m = new BrConcentratedForce(name, eleList, new Vector(edgedist_l + edgedist, 0, len), -fz,
                        CalveVia.DIRECTION.Z, construction.Mediator);
                    lc.Concentrated.Add(m);

                    name = LoadFactory._NextLoadName;
                    m = new BrConcentratedForce(name, eleList, new Vector(edgedist_l + edgedist + dist, 0, len), -fz,
                        CalveVia.DIRECTION.Z, construction.Mediator);
                    lc.Concentrated.Add(m);

                    name = LoadFactory._NextLoadName;
                    m = new BrConcentratedForce(name, eleList, new Vector(edgedist_l + edgedist + dist + interdist, 0, len), -fz,
                        CalveVia.DIRECTION.Z, construction.Mediator);
                    lc.Concentrated.Add(m);

                    name = LoadFactory._NextLoadName;
                    m = new BrConcentratedForce(name, eleList, new Vector(edgedist_l + edgedist + dist + interdist + dist, 0, len), -fz,
                        CalveVia.DIRECTION.Z, construction.Mediator);
                    lc.Concentrated.Add(m);
                    // Type 3 axles add two wheels past the four-wheel row, as in the combined
                    // layout.
                    if (axle_type == 3)
                    {
                        name = LoadFactory._NextLoadName;
                        // Example: edge 0, margin 400, dist 300 and interdist 800 give wheels at
                        // 400, 700, 1500 and 1800, and a type 3 axle adds 2600 and 2900.
                        m = new BrConcentratedForce(name, eleList, new Vector(edgedist_l + edgedist + dist + interdist + dist + 2 * edgedist, 0, len), -fz,
                            CalveVia.DIRECTION.Z, construction.Mediator);
                        lc.Concentrated.Add(m);

                        name = LoadFactory._NextLoadName;
                        m = new BrConcentratedForce(name, eleList, new Vector(edgedist_l + edgedist + dist + interdist + dist + 2 * edgedist + dist, 0, len), -fz,
                            CalveVia.DIRECTION.Z, construction.Mediator);
                        lc.Concentrated.Add(m);
                    }
                }
                else
                {
                    name = LoadFactory._NextLoadName;
                    // The V2 branch mirrors these offsets towards smaller y, measured from the
                    // right edge.
                    BrConcentratedForce m = new BrConcentratedForce(name, eleList, new Vector(edgedist_l - edgedist, 0, len), -fz,
                        CalveVia.DIRECTION.Z, construction.Mediator);
                    lc.Concentrated.Add(m);

                    name = LoadFactory._NextLoadName;
                    m = new BrConcentratedForce(name, eleList, new Vector(edgedist_l - edgedist - dist, 0, len), -fz,
                        CalveVia.DIRECTION.Z, construction.Mediator);
                    lc.Concentrated.Add(m);

                    name = LoadFactory._NextLoadName;
                    m = new BrConcentratedForce(name, eleList, new Vector(edgedist_l - edgedist - dist - interdist, 0, len), -fz,
                        CalveVia.DIRECTION.Z, construction.Mediator);
                    lc.Concentrated.Add(m);

                    name = LoadFactory._NextLoadName;
                    m = new BrConcentratedForce(name, eleList, new Vector(edgedist_l - edgedist - dist - interdist - dist, 0, len), -fz,
                        CalveVia.DIRECTION.Z, construction.Mediator);
                    lc.Concentrated.Add(m);
                    if (axle_type == 3)
                    {
                        name = LoadFactory._NextLoadName;
                        // On the V2 side the same six offsets are taken from the right edge
                        // towards smaller y.
                        m = new BrConcentratedForce(name, eleList, new Vector(edgedist_l - edgedist - dist - interdist - dist - 2 * edgedist, 0, len), -fz,
                            CalveVia.DIRECTION.Z, construction.Mediator);
                        lc.Concentrated.Add(m);

                        name = LoadFactory._NextLoadName;
                        m = new BrConcentratedForce(name, eleList, new Vector(edgedist_l - edgedist - dist - interdist - dist - 2 * edgedist - dist, 0, len), -fz,
                            CalveVia.DIRECTION.Z, construction.Mediator);
                        lc.Concentrated.Add(m);
                    }
                }
            }
        }

        /// <summary>
        /// This builds the same loads, in the same order, as _add_LM3_ABN_2_Combined_NoTram for a
        /// convoy; the tram layout does not change the side placement.
        /// </summary>
        private static void _add_LM3_ABN_2_Combined_TramBoth(
           bool opposite, BowStringApp.Struct.AM_RoadBridge bridge, BowStringApp.Construction construction, CalveVia.Resourcer res, string name, SimpleConvoyLoadingCase lc, ConvoyLib.Convoy convoy,
           double coeff_TS, double coeff_UDL, double dist_TS)
        {
            double coeff = coeff_TS;
            double TS1_axle_fz = 150000 * coeff;
            double TS2_axle_fz = 100000 * coeff;
            double TS3_axle_fz = 50000 * coeff;

            double m_mid1, m_mid2, m_mid3;
            bool m_mid2_exists, m_mid3_exists;
            double mid2_start = 2000;
            double lane_lm1 = 0;
            if (!opposite)
            {
                lane_lm1 = _Lm1_V1_Lane;
                m_mid1 = _Lm1_V1_mid1;
                m_mid2 = _Lm1_V1_mid2;
                m_mid3 = _Lm1_V1_mid3;
                m_mid2_exists = _Lm1_V1_mid2_exists;
                m_mid3_exists = _Lm1_V1_mid3_exists;
            }
            else
            {
                lane_lm1 = _Lm1_V2_Lane;
                m_mid1 = _Lm1_V2_mid1;
                m_mid2 = _Lm1_V2_mid2;
                m_mid3 = _Lm1_V2_mid3;
                m_mid2_exists = _Lm1_V2_mid2_exists;
                m_mid3_exists = _Lm1_V2_mid3_exists;
            }
            double edgedist = 0;
            if (!opposite)
            {
                edgedist = m_mid1 - lane_lm1 / 2;
            }
            else
            {
                edgedist = m_mid1 + lane_lm1 / 2;
            }

            BrConcentratedForce m;
            //-------------
            //LM1: TS
            bool exception1 = false;
            // As in the no-tram version, the convoy's total width decides exception1 and, through
            // its complement, the lane 2 UDL strip.
            double lane_lm3 = _lib.GetConvoyWidth(convoy);
            if (lane_lm3 <= lane_lm1)
            {
                exception1 = true;
            }
            //-------------
            for (int i = 1; i <= 2; i++)
            {
                string eleList = Resourcer.GetRESXEncodedName("IDS_CROSSBEAMROOT") + "#x(m): " + (i == 1 ? 0 : -1200) / 1000d;
                //
                name = LoadFactory._NextLoadName;
                m = new BrConcentratedForce(name, eleList, new Vector(m_mid1 - mid2_start / 2, 0, i == 1 ? 0 : -1200), -TS1_axle_fz,
                    CalveVia.DIRECTION.Z, construction.Mediator);
                lc.Concentrated.Add(m);

                name = LoadFactory._NextLoadName;
                m = new BrConcentratedForce(name, eleList, new Vector(m_mid1 + mid2_start / 2, 0, i == 1 ? 0 : -1200), -TS1_axle_fz,
                    CalveVia.DIRECTION.Z, construction.Mediator);
                lc.Concentrated.Add(m);
                //========
                if (m_mid2_exists && !exception1)
                {
                    name = LoadFactory._NextLoadName;
                    m = new BrConcentratedForce(name, eleList, new Vector(m_mid2 - mid2_start / 2, 0, i == 1 ? 0 : -1200), -TS2_axle_fz,
                        CalveVia.DIRECTION.Z, construction.Mediator);
                    lc.Concentrated.Add(m);

                    name = LoadFactory._NextLoadName;
                    m = new BrConcentratedForce(name, eleList, new Vector(m_mid2 + mid2_start / 2, 0, i == 1 ? 0 : -1200), -TS2_axle_fz,
                        CalveVia.DIRECTION.Z, construction.Mediator);
                    lc.Concentrated.Add(m);
                }
            }

            //
            double startY = -1200 - dist_TS;
            // On each rear line lane 2 (if moved) comes before lane 3, so the Concentrated list
            // interleaves the two lanes line by line.
            for (int i = 1; i <= 2; i++)
            {
                double len = startY - (i - 1) * 1200;
                string eleList = Resourcer.GetRESXEncodedName("IDS_CROSSBEAMROOT") + "#x(m): " + len / 1000;

                if (m_mid2_exists && exception1)
                {
                    name = LoadFactory._NextLoadName;
                    m = new BrConcentratedForce(name, eleList, new Vector(m_mid2 - mid2_start / 2, 0, len), -TS2_axle_fz,
                        CalveVia.DIRECTION.Z, construction.Mediator);
                    lc.Concentrated.Add(m);

                    name = LoadFactory._NextLoadName;
                    m = new BrConcentratedForce(name, eleList, new Vector(m_mid2 + mid2_start / 2, 0, len), -TS2_axle_fz,
                        CalveVia.DIRECTION.Z, construction.Mediator);
                    lc.Concentrated.Add(m);
                }
                if (m_mid3_exists)
                {
                    name = LoadFactory._NextLoadName;
                    m = new BrConcentratedForce(name, eleList, new Vector(m_mid3 - mid2_start / 2, 0, len), -TS3_axle_fz,
                        CalveVia.DIRECTION.Z, construction.Mediator);
                    lc.Concentrated.Add(m);

                    name = LoadFactory._NextLoadName;
                    m = new BrConcentratedForce(name, eleList, new Vector(m_mid3 + mid2_start / 2, 0, len), -TS3_axle_fz,
                        CalveVia.DIRECTION.Z, construction.Mediator);
                    lc.Concentrated.Add(m);
                }
            }

            //ponctual loads
            double interdist = 500;
            // The convoy is shifted back by startY and laid from the lane edge with the fixed 500
            // offset.
            foreach (var axle in convoy.PonctualLoads)
            {
                double fz = axle.Fz;
                double x = startY + axle.X;
                double y = !opposite ? edgedist + interdist + axle.Y : edgedist - interdist - axle.Y;
                string eleList = Resourcer.GetRESXEncodedName("IDS_CROSSBEAMROOT") + "#x(m): " + x / 1000;
                name = LoadFactory._NextLoadName;
                m = new BrConcentratedForce(name, eleList, new Vector(y, 0, x), fz,
                    CalveVia.DIRECTION.Z, construction.Mediator);
                lc.Concentrated.Add(m);
            }

            //surface loads
            foreach (var axle in convoy.SurfaceLoads)
            {
                double fz = axle.Fz;
                double x1 = startY + axle.X1;
                double y1 = !opposite ? edgedist + interdist + axle.Y1 : edgedist - interdist - axle.Y1;
                double x2 = startY + axle.X2;
                double y2 = !opposite ? edgedist + interdist + axle.Y2 : edgedist - interdist - axle.Y2;
                string eleList = Resourcer.GetRESXEncodedName("IDS_CROSSBEAMROOT") + "#x1(m): " + x1 / 1000 + ", x2(m): " + x2 / 1000;
                name = LoadFactory._NextLoadName;
                BrDistributedLoad l = new BrDistributedLoad(name, eleList,
                    new Vector(y1, x1, x2), y2 - y1, fz, fz,
                    CalveVia.DIRECTION.Z, construction.Mediator);
                lc.Distributed.Add(l);
            }

            //1.2.Axle line: LM1+LM3, calculated
            //-------------------
            //corresponding UDL
            double coeff_A = 0.009 * coeff_UDL;
            double coeff_B = 0.0025 * coeff_UDL;
            double startUDL = -1200;
            double endUDL = startUDL - 2 * dist_TS + _lib.GetConvoyLength(convoy);

            double udlStart = m_mid1 - lane_lm1 / 2;
            double udlEnd = m_mid1 + lane_lm1 / 2;

            double m2Start = 0, m2End = 0;
            bool atmid2 = false;
            if (lane_lm3 > lane_lm1)
            {
                atmid2 = true;
                m2Start = m_mid2 - lane_lm1 / 2;
                m2End = m_mid2 + lane_lm1 / 2;
            }

            string groupCoeffS = Resourcer.GetRESXEncodedName("IDS_CROSSBEAMROOT") + "#x1(m): " + startUDL / 1000 + ", x2(m): " + endUDL / 1000;


            name = LoadFactory._NextLoadName;
            BrDistributedLoad p = new BrDistributedLoad(name, groupCoeffS,
                new Vector(udlStart, startUDL, endUDL), udlEnd - udlStart, -coeff_A, -coeff_A,
                CalveVia.DIRECTION.Z, construction.Mediator);
            lc.Distributed.Add(p);

            if (atmid2)
            {
                name = LoadFactory._NextLoadName;
                p = new BrDistributedLoad(name, groupCoeffS,
                    new Vector(m2Start, startUDL, endUDL), m2End - m2Start, -coeff_B, -coeff_B,
                    CalveVia.DIRECTION.Z, construction.Mediator);
                lc.Distributed.Add(p);
            }
        }

        /// <summary>
        /// This follows the same steps and order as _add_LM3_ABN_2_Combined_NoTram for the axle
        /// list. The margin arrives as edgedist_l and the LM3 maximum width as lanewidth_l.
        /// </summary>
        private static void _add_LM3_ABN_2_Combined_TramBoth(
            bool opposite, BowStringApp.Struct.AM_RoadBridge bridge, BowStringApp.Construction construction, CalveVia.Resourcer res, string name, SimpleConvoyLoadingCase lc, List<double[]> cl,
            double edgedist_l, double lanewidth_l,
            double interdist_l, double dist_l, double coeff_TS, double coeff_UDL, double dist_TS)
        {
            double coeff = coeff_TS;
            double TS1_axle_fz = 150000 * coeff;
            double TS2_axle_fz = 100000 * coeff;
            double TS3_axle_fz = 50000 * coeff;

            double m_mid1, m_mid2, m_mid3;
            bool m_mid2_exists, m_mid3_exists;
            double mid2_start = 2000;
            double lane_lm1 = 0;
            if (!opposite)
            {
                lane_lm1 = _Lm1_V1_Lane;
                m_mid1 = _Lm1_V1_mid1;
                m_mid2 = _Lm1_V1_mid2;
                m_mid3 = _Lm1_V1_mid3;
                m_mid2_exists = _Lm1_V1_mid2_exists;
                m_mid3_exists = _Lm1_V1_mid3_exists;
            }
            else
            {
                lane_lm1 = _Lm1_V2_Lane;
                m_mid1 = _Lm1_V2_mid1;
                m_mid2 = _Lm1_V2_mid2;
                m_mid3 = _Lm1_V2_mid3;
                m_mid2_exists = _Lm1_V2_mid2_exists;
                m_mid3_exists = _Lm1_V2_mid3_exists;
            }
            double edgedist = 0;
            if (!opposite)
            {
                edgedist = m_mid1 - lane_lm1 / 2;
            }
            else
            {
                edgedist = m_mid1 + lane_lm1 / 2;
            }

            BrConcentratedForce m;
            //-------------
            //LM1: TS
            bool exception1 = false;
            if (lanewidth_l <= lane_lm1)
            {
                exception1 = true;
            }
            //-------------
            for (int i = 1; i <= 2; i++)
            {
                string eleList = Resourcer.GetRESXEncodedName("IDS_CROSSBEAMROOT") + "#x(m): " + (i == 1 ? 0 : -1200) / 1000d;
                //
                name = LoadFactory._NextLoadName;
                m = new BrConcentratedForce(name, eleList, new Vector(m_mid1 - mid2_start / 2, 0, i == 1 ? 0 : -1200), -TS1_axle_fz,
                    CalveVia.DIRECTION.Z, construction.Mediator);
                lc.Concentrated.Add(m);

                name = LoadFactory._NextLoadName;
                m = new BrConcentratedForce(name, eleList, new Vector(m_mid1 + mid2_start / 2, 0, i == 1 ? 0 : -1200), -TS1_axle_fz,
                    CalveVia.DIRECTION.Z, construction.Mediator);
                lc.Concentrated.Add(m);
                //========
                if (m_mid2_exists && !exception1)
                {
                    name = LoadFactory._NextLoadName;
                    m = new BrConcentratedForce(name, eleList, new Vector(m_mid2 - mid2_start / 2, 0, i == 1 ? 0 : -1200), -TS2_axle_fz,
                        CalveVia.DIRECTION.Z, construction.Mediator);
                    lc.Concentrated.Add(m);

                    name = LoadFactory._NextLoadName;
                    m = new BrConcentratedForce(name, eleList, new Vector(m_mid2 + mid2_start / 2, 0, i == 1 ? 0 : -1200), -TS2_axle_fz,
                        CalveVia.DIRECTION.Z, construction.Mediator);
                    lc.Concentrated.Add(m);
                }
            }

            //
            double startY = -1200 - dist_TS;
            for (int i = 1; i <= 2; i++)
            {
                double len = startY - (i - 1) * 1200;
                string eleList = Resourcer.GetRESXEncodedName("IDS_CROSSBEAMROOT") + "#x(m): " + len / 1000;

                if (m_mid2_exists && exception1)
                {
                    name = LoadFactory._NextLoadName;
                    m = new BrConcentratedForce(name, eleList, new Vector(m_mid2 - mid2_start / 2, 0, len), -TS2_axle_fz,
                        CalveVia.DIRECTION.Z, construction.Mediator);
                    lc.Concentrated.Add(m);

                    name = LoadFactory._NextLoadName;
                    m = new BrConcentratedForce(name, eleList, new Vector(m_mid2 + mid2_start / 2, 0, len), -TS2_axle_fz,
                        CalveVia.DIRECTION.Z, construction.Mediator);
                    lc.Concentrated.Add(m);
                }
                if (m_mid3_exists)
                {
                    name = LoadFactory._NextLoadName;
                    m = new BrConcentratedForce(name, eleList, new Vector(m_mid3 - mid2_start / 2, 0, len), -TS3_axle_fz,
                        CalveVia.DIRECTION.Z, construction.Mediator);
                    lc.Concentrated.Add(m);

                    name = LoadFactory._NextLoadName;
                    m = new BrConcentratedForce(name, eleList, new Vector(m_mid3 + mid2_start / 2, 0, len), -TS3_axle_fz,
                        CalveVia.DIRECTION.Z, construction.Mediator);
                    lc.Concentrated.Add(m);
                }
            }

            //
            //Since VehicleLC allows "complex" definition of the train with several axles,
            //no more SC_System_VehicleAxleLine is required here (no more than 1)

            //1.1.Axle line: LM1+LM3, calculated
            //-------------------
            //axles
            for (int i = 1; i <= cl.Count; i++)
            {
                double len = cl[i - 1][0] + startY;
                double fz = cl[i - 1][1];
                int axle_type = (int)cl[i - 1][2];
                string eleList = Resourcer.GetRESXEncodedName("IDS_CROSSBEAMROOT") + "#x(m): " + len / 1000;
                //
                if (!opposite)
                {
                    name = LoadFactory._NextLoadName;
                    m = new BrConcentratedForce(name, eleList, new Vector(edgedist + edgedist_l, 0, len), -fz,
                        CalveVia.DIRECTION.Z, construction.Mediator);
                    lc.Concentrated.Add(m);

                    name = LoadFactory._NextLoadName;
                    m = new BrConcentratedForce(name, eleList, new Vector(edgedist + edgedist_l + dist_l, 0, len), -fz,
                        CalveVia.DIRECTION.Z, construction.Mediator);
                    lc.Concentrated.Add(m);

                    name = LoadFactory._NextLoadName;
                    m = new BrConcentratedForce(name, eleList, new Vector(edgedist + edgedist_l + dist_l + interdist_l, 0, len), -fz,
                        CalveVia.DIRECTION.Z, construction.Mediator);
                    lc.Concentrated.Add(m);

                    name = LoadFactory._NextLoadName;
                    m = new BrConcentratedForce(name, eleList, new Vector(edgedist + edgedist_l + dist_l + interdist_l + dist_l, 0, len), -fz,
                        CalveVia.DIRECTION.Z, construction.Mediator);
                    lc.Concentrated.Add(m);
                    if (axle_type == 3)
                    {
                        name = LoadFactory._NextLoadName;
                        m = new BrConcentratedForce(name, eleList, new Vector(edgedist + edgedist_l + dist_l + interdist_l + dist_l + 2 * edgedist_l, 0, len), -fz,
                            CalveVia.DIRECTION.Z, construction.Mediator);
                        lc.Concentrated.Add(m);

                        name = LoadFactory._NextLoadName;
                        m = new BrConcentratedForce(name, eleList, new Vector(edgedist + edgedist_l + dist_l + interdist_l + dist_l + 2 * edgedist_l + dist_l, 0, len), -fz,
                            CalveVia.DIRECTION.Z, construction.Mediator);
                        lc.Concentrated.Add(m);
                    }
                }
                else
                {
                    // Example: right edge 7000, margin 250, dist 500 and interdist 1000 give
                    // wheels at 6750, 6250, 5250 and 4750.
                    name = LoadFactory._NextLoadName;
                    m = new BrConcentratedForce(name, eleList, new Vector(edgedist - edgedist_l, 0, len), -fz,
                        CalveVia.DIRECTION.Z, construction.Mediator);
                    lc.Concentrated.Add(m);

                    name = LoadFactory._NextLoadName;
                    m = new BrConcentratedForce(name, eleList, new Vector(edgedist - edgedist_l - dist_l, 0, len), -fz,
                        CalveVia.DIRECTION.Z, construction.Mediator);
                    lc.Concentrated.Add(m);

                    name = LoadFactory._NextLoadName;
                    m = new BrConcentratedForce(name, eleList, new Vector(edgedist - edgedist_l - dist_l - interdist_l, 0, len), -fz,
                        CalveVia.DIRECTION.Z, construction.Mediator);
                    lc.Concentrated.Add(m);

                    name = LoadFactory._NextLoadName;
                    m = new BrConcentratedForce(name, eleList, new Vector(edgedist - edgedist_l - dist_l - interdist_l - dist_l, 0, len), -fz,
                        CalveVia.DIRECTION.Z, construction.Mediator);
                    lc.Concentrated.Add(m);
                    if (axle_type == 3)
                    {
                        name = LoadFactory._NextLoadName;
                        m = new BrConcentratedForce(name, eleList, new Vector(edgedist - edgedist_l - dist_l - interdist_l - dist_l - 2 * edgedist_l, 0, len), -fz,
                            CalveVia.DIRECTION.Z, construction.Mediator);
                        lc.Concentrated.Add(m);

                        name = LoadFactory._NextLoadName;
                        m = new BrConcentratedForce(name, eleList, new Vector(edgedist - edgedist_l - dist_l - interdist_l - dist_l - 2 * edgedist_l - dist_l, 0, len), -fz,
                            CalveVia.DIRECTION.Z, construction.Mediator);
                        lc.Concentrated.Add(m);
                    }
                }
            }

            //1.2.Axle line: LM1+LM3, calculated
            //-------------------
            //corresponding UDL
            double coeff_A = 0.009 * coeff_UDL;
            double coeff_B = 0.0025 * coeff_UDL;
            double startUDL = -1200;
            double endUDL = startUDL - 2 * dist_TS - cl[cl.Count - 1][0];

            double udlStart = m_mid1 - lane_lm1 / 2;
            double udlEnd = m_mid1 + lane_lm1 / 2;

            double m2Start = 0, m2End = 0;
            bool atmid2 = false;
            if (lanewidth_l > lane_lm1)
            {
                atmid2 = true;
                m2Start = m_mid2 - lane_lm1 / 2;
                m2End = m_mid2 + lane_lm1 / 2;
            }

            string groupCoeffS = Resourcer.GetRESXEncodedName("IDS_CROSSBEAMROOT") + "#x1(m): " + startUDL / 1000 + ", x2(m): " + endUDL / 1000;


            name = LoadFactory._NextLoadName;
            BrDistributedLoad p = new BrDistributedLoad(name, groupCoeffS,
                new Vector(udlStart, startUDL, endUDL), udlEnd - udlStart, -coeff_A, -coeff_A,
                CalveVia.DIRECTION.Z, construction.Mediator);
            lc.Distributed.Add(p);

            if (atmid2)
            {
                name = LoadFactory._NextLoadName;
                p = new BrDistributedLoad(name, groupCoeffS,
                    new Vector(m2Start, startUDL, endUDL), m2End - m2Start, -coeff_B, -coeff_B,
                    CalveVia.DIRECTION.Z, construction.Mediator);
                lc.Distributed.Add(p);
            }
        }

        /// <summary>
        /// This places the convoy as _add_LM3_ABN_2_NoTram does: from lane 1's outer edge at the
        /// raw library x, with the fixed 500 offset.
        /// </summary>
        private static void _add_LM3_ABN_2_TramBoth(
            bool opposite, BowStringApp.Construction construction, CalveVia.Resourcer res, string name, SimpleConvoyLoadingCase lc, ConvoyLib.Convoy convoy)
        {
            double edgedist = 0;

            double lanewidth_l;
            double m_mid1;
            if (!opposite)
            {
                lanewidth_l = _Lm1_V1_Lane;
                m_mid1 = _Lm1_V1_mid1;
            }
            else
            {
                lanewidth_l = _Lm1_V2_Lane;
                m_mid1 = _Lm1_V2_mid1;
            }
            if (!opposite)
            {
                edgedist = m_mid1 - lanewidth_l / 2;
            }
            else
            {
                edgedist = m_mid1 + lanewidth_l / 2;
            }

            //ponctual loads
            double interdist = 500;
            // Point loads keep axle.X unshifted; only the transverse position depends on the side.
            foreach (var axle in convoy.PonctualLoads)
            {
                double fz = axle.Fz;
                double x = axle.X;
                double y = !opposite ? edgedist + interdist + axle.Y : edgedist - interdist - axle.Y;
                string eleList = Resourcer.GetRESXEncodedName("IDS_CROSSBEAMROOT") + "#x(m): " + x / 1000;
                name = LoadFactory._NextLoadName;
                BrConcentratedForce m = new BrConcentratedForce(name, eleList, new Vector(y, 0, x), fz,
                    CalveVia.DIRECTION.Z, construction.Mediator);
                lc.Concentrated.Add(m);
            }

            //surface loads
            foreach (var axle in convoy.SurfaceLoads)
            {
                var (fz, x1, y1, x2, y2) = (axle.Fz, axle.X1, !opposite ? edgedist + interdist + axle.Y1 : edgedist - interdist - axle.Y1, axle.X2,
                    !opposite ? edgedist + interdist + axle.Y2 : edgedist - interdist - axle.Y2);
                string eleList = Resourcer.GetRESXEncodedName("IDS_CROSSBEAMROOT") + "#x1(m): " + x1 / 1000 + ", x2(m): " + x2 / 1000;
                name = LoadFactory._NextLoadName;
                BrDistributedLoad l = new BrDistributedLoad(name, eleList,
                    new Vector(y1, x1, x2), y2 - y1, fz, fz,
                    CalveVia.DIRECTION.Z, construction.Mediator);
                lc.Distributed.Add(l);
            }
        }

        /// <summary>
        /// This uses the same wheel layout as _add_LM3_ABN_2_NoTram for the axle list. Again the
        /// parameter edgedist is the margin and edgedist_l the lane edge.
        /// </summary>
        private static void _add_LM3_ABN_2_TramBoth(
            bool opposite, BowStringApp.Construction construction, CalveVia.Resourcer res, string name, SimpleConvoyLoadingCase lc, List<double[]> cl,
            double edgedist, double interdist, double dist)
        {
            double edgedist_l = 0;

            double lanewidth_l;
            double m_mid1;
            if (!opposite)
            {
                lanewidth_l = _Lm1_V1_Lane;
                m_mid1 = _Lm1_V1_mid1;
            }
            else
            {
                lanewidth_l = _Lm1_V2_Lane;
                m_mid1 = _Lm1_V2_mid1;
            }
            if (!opposite)
            {
                edgedist_l = m_mid1 - lanewidth_l / 2;
            }
            else
            {
                edgedist_l = m_mid1 + lanewidth_l / 2;
            }

            //axle
            for (int i = 1; i <= cl.Count; i++)
            {
                var (len, fz, axle_type) = (cl[i - 1][0], cl[i - 1][1], (int)cl[i - 1][2]);
                string eleList = Resourcer.GetRESXEncodedName("IDS_CROSSBEAMROOT") + "#x(m): " + len / 1000;
                if (!opposite)
                {
                    name = LoadFactory._NextLoadName;
                    BrConcentratedForce m = new BrConcentratedForce(name, eleList, new Vector(edgedist_l + edgedist, 0, len), -fz,
                        CalveVia.DIRECTION.Z, construction.Mediator);
                    lc.Concentrated.Add(m);

                    name = LoadFactory._NextLoadName;
                    m = new BrConcentratedForce(name, eleList, new Vector(edgedist_l + edgedist + dist, 0, len), -fz,
                        CalveVia.DIRECTION.Z, construction.Mediator);
                    lc.Concentrated.Add(m);

                    name = LoadFactory._NextLoadName;
                    m = new BrConcentratedForce(name, eleList, new Vector(edgedist_l + edgedist + dist + interdist, 0, len), -fz,
                        CalveVia.DIRECTION.Z, construction.Mediator);
                    lc.Concentrated.Add(m);

                    name = LoadFactory._NextLoadName;
                    m = new BrConcentratedForce(name, eleList, new Vector(edgedist_l + edgedist + dist + interdist + dist, 0, len), -fz,
                        CalveVia.DIRECTION.Z, construction.Mediator);
                    lc.Concentrated.Add(m);
                    if (axle_type == 3)
                    {
                        name = LoadFactory._NextLoadName;
                        m = new BrConcentratedForce(name, eleList, new Vector(edgedist_l + edgedist + dist + interdist + dist + 2 * edgedist, 0, len), -fz,
                            CalveVia.DIRECTION.Z, construction.Mediator);
                        lc.Concentrated.Add(m);

                        name = LoadFactory._NextLoadName;
                        m = new BrConcentratedForce(name, eleList, new Vector(edgedist_l + edgedist + dist + interdist + dist + 2 * edgedist + dist, 0, len), -fz,
                            CalveVia.DIRECTION.Z, construction.Mediator);
                        lc.Concentrated.Add(m);
                    }
                }
                else
                {
                    name = LoadFactory._NextLoadName;
                    BrConcentratedForce m = new BrConcentratedForce(name, eleList, new Vector(edgedist_l - edgedist, 0, len), -fz,
                        CalveVia.DIRECTION.Z, construction.Mediator);
                    lc.Concentrated.Add(m);

                    name = LoadFactory._NextLoadName;
                    m = new BrConcentratedForce(name, eleList, new Vector(edgedist_l - edgedist - dist, 0, len), -fz,
                        CalveVia.DIRECTION.Z, construction.Mediator);
                    lc.Concentrated.Add(m);

                    name = LoadFactory._NextLoadName;
                    m = new BrConcentratedForce(name, eleList, new Vector(edgedist_l - edgedist - dist - interdist, 0, len), -fz,
                        CalveVia.DIRECTION.Z, construction.Mediator);
                    lc.Concentrated.Add(m);

                    name = LoadFactory._NextLoadName;
                    m = new BrConcentratedForce(name, eleList, new Vector(edgedist_l - edgedist - dist - interdist - dist, 0, len), -fz,
                        CalveVia.DIRECTION.Z, construction.Mediator);
                    lc.Concentrated.Add(m);
                    if (axle_type == 3)
                    {
                        name = LoadFactory._NextLoadName;
                        m = new BrConcentratedForce(name, eleList, new Vector(edgedist_l - edgedist - dist - interdist - dist - 2 * edgedist, 0, len), -fz,
                            CalveVia.DIRECTION.Z, construction.Mediator);
                        lc.Concentrated.Add(m);

                        name = LoadFactory._NextLoadName;
                        m = new BrConcentratedForce(name, eleList, new Vector(edgedist_l - edgedist - dist - interdist - dist - 2 * edgedist - dist, 0, len), -fz,
                            CalveVia.DIRECTION.Z, construction.Mediator);
                        lc.Concentrated.Add(m);
                    }
                }
            }
        }

        /// <summary>
        /// This is the tram version of the centred combined LM3 case. Compared with the no-tram
        /// version, lane 2's tandem always moves behind the vehicle, lane 3's tandem moves only
        /// when the LM3 fits one lane, and lane 3 widens the UDL band.
        /// </summary>
        private static void _add_LM3_ABN_1_Combined_TramBoth(
            BowStringApp.Struct.AM_RoadBridge bridge, BowStringApp.Construction construction, CalveVia.Resourcer res, string name, SimpleConvoyLoadingCase lc, BowStringApp.Struct.BPRoad_Composition_Data comp,
            System.Collections.Generic.List<double[]> cl, double lanewidth_lm3, double interdist_l, double dist_l,
            double coeff_TS, double coeff_UDL, double dist_TS)
        {
            double mid2_start = 2000;

            double lane_lm1 = 0;
            double m_mid1, m_mid2, m_mid3;
            bool m_mid2_exists, m_mid3_exists;

            lane_lm1 = _Lm1_M_Lane;
            m_mid1 = _Lm1_M_mid1;
            m_mid2 = _Lm1_M_mid2;
            m_mid3 = _Lm1_M_mid3;
            m_mid2_exists = _Lm1_M_mid2_exists;
            m_mid3_exists = _Lm1_M_mid3_exists;

            double mid1 = _locateLM3MID(bridge, comp, lanewidth_lm3, m_mid1, lane_lm1);

            double coeff = coeff_TS;
            double TS1_axle_fz = 150000 * coeff;
            double TS2_axle_fz = 100000 * coeff;
            double TS3_axle_fz = 50000 * coeff;


            BrConcentratedForce m;
            //-------------
            bool exception1 = lanewidth_lm3 <= lane_lm1;
            bool exception2 = true;

            for (int i = 1; i <= 2; i++)
            {
                string eleList = Resourcer.GetRESXEncodedName("IDS_CROSSBEAMROOT") + "#x(m): " + (i == 1 ? 0 : -1200) / 1000d;
                
                name = LoadFactory._NextLoadName;
                // Lane 1 tandem wheels always stand on both front lines, at m_mid1 ± 1000.
                m = new BrConcentratedForce(name, eleList, new Vector(m_mid1 - mid2_start / 2, 0, i == 1 ? 0 : -1200), -TS1_axle_fz,
                    CalveVia.DIRECTION.Z, construction.Mediator);
                lc.Concentrated.Add(m);

                name = LoadFactory._NextLoadName;
                m = new BrConcentratedForce(name, eleList, new Vector(m_mid1 + mid2_start / 2, 0, i == 1 ? 0 : -1200), -TS1_axle_fz,
                    CalveVia.DIRECTION.Z, construction.Mediator);
                lc.Concentrated.Add(m);

                // In the tram case the roles swap. exception2 (always true) sends the lane 2
                // tandem behind the vehicle, and exception1 decides whether lane 3 stays at the
                // front.
                if (m_mid2_exists && !exception2)
                {
                    name = LoadFactory._NextLoadName;
                    m = new BrConcentratedForce(name, eleList, new Vector(m_mid2 - mid2_start / 2, 0, i == 1 ? 0 : -1200), -TS2_axle_fz,
                        CalveVia.DIRECTION.Z, construction.Mediator);
                    lc.Concentrated.Add(m);

                    name = LoadFactory._NextLoadName;
                    m = new BrConcentratedForce(name, eleList, new Vector(m_mid2 + mid2_start / 2, 0, i == 1 ? 0 : -1200), -TS2_axle_fz,
                        CalveVia.DIRECTION.Z, construction.Mediator);
                    lc.Concentrated.Add(m);
                }

                // The lane 3 front tandem is kept only when the LM3 is wider than the lane. When
                // it fits, lane 3 moves behind at startY below.
                if (m_mid3_exists && !exception1)
                {
                    name = LoadFactory._NextLoadName;
                    m = new BrConcentratedForce(name, eleList, new Vector(m_mid3 - mid2_start / 2, 0, i == 1 ? 0 : -1200), -TS3_axle_fz,
                        CalveVia.DIRECTION.Z, construction.Mediator);
                    lc.Concentrated.Add(m);

                    name = LoadFactory._NextLoadName;
                    m = new BrConcentratedForce(name, eleList, new Vector(m_mid3 + mid2_start / 2, 0, i == 1 ? 0 : -1200), -TS3_axle_fz,
                        CalveVia.DIRECTION.Z, construction.Mediator);
                    lc.Concentrated.Add(m);
                }
            }
            // Example: dist_TS 800 gives startY -2000, so the moved tandems sit on -2000 and
            // -3200.
            double startY = -1200 - dist_TS;
            //-------------
            if (m_mid2_exists && exception2)
            {
                for (int i = 1; i <= 2; i++)
                {
                    string eleList = Resourcer.GetRESXEncodedName("IDS_CROSSBEAMROOT") + "#x(m): " + (startY - (i - 1) * 1200) / 1000;
                    
                    name = LoadFactory._NextLoadName;
                    m = new BrConcentratedForce(name, eleList, new Vector(m_mid2 - mid2_start / 2, 0, startY - (i - 1) * 1200), -TS2_axle_fz,
                        CalveVia.DIRECTION.Z, construction.Mediator);
                    lc.Concentrated.Add(m);

                    name = LoadFactory._NextLoadName;
                    m = new BrConcentratedForce(name, eleList, new Vector(m_mid2 + mid2_start / 2, 0, startY - (i - 1) * 1200), -TS2_axle_fz,
                        CalveVia.DIRECTION.Z, construction.Mediator);
                    lc.Concentrated.Add(m);
                }
            }
            //-------------
            if (m_mid3_exists && exception1)
            {
                // When lane 3 exists, exactly one of this block and the front lane 3 block runs,
                // chosen by exception1.
                for (int i = 1; i <= 2; i++)
                {
                    string eleList = Resourcer.GetRESXEncodedName("IDS_CROSSBEAMROOT") + "#x(m): " + (startY - (i - 1) * 1200) / 1000;
                    
                    name = LoadFactory._NextLoadName;
                    m = new BrConcentratedForce(name, eleList, new Vector(m_mid3 - mid2_start / 2, 0, startY - (i - 1) * 1200), -TS3_axle_fz,
                        CalveVia.DIRECTION.Z, construction.Mediator);
                    lc.Concentrated.Add(m);

                    name = LoadFactory._NextLoadName;
                    m = new BrConcentratedForce(name, eleList, new Vector(m_mid3 + mid2_start / 2, 0, startY - (i - 1) * 1200), -TS3_axle_fz,
                        CalveVia.DIRECTION.Z, construction.Mediator);
                    lc.Concentrated.Add(m);
                }
            }
            //------------------
            //Since VehicleLC allows "complex" definition of the train with several axles,
            //no more SC_System_VehicleAxleLine is required here (no more than 1)

            //1.1.Axle line: LM1+LM3, calculated
            //-------------------
            //axles
            for (int i = 1; i <= cl.Count; i++)
            {
                // The vehicle is shifted back by startY and centred on mid1, with the same wheel
                // patterns as the other centred generators.
                double len = cl[i - 1][0] + startY;
                double fz = cl[i - 1][1];
                int axle_type = (int)cl[i - 1][2];
                string eleList = Resourcer.GetRESXEncodedName("IDS_CROSSBEAMROOT") + "#x(m): " + len / 1000;
                //
                if (axle_type == 2)
                {
                    name = LoadFactory._NextLoadName;
                    m = new BrConcentratedForce(name, eleList, new Vector(mid1 - interdist_l / 2, 0, len), -fz,
                        CalveVia.DIRECTION.Z, construction.Mediator);
                    lc.Concentrated.Add(m);

                    name = LoadFactory._NextLoadName;
                    m = new BrConcentratedForce(name, eleList, new Vector(mid1 - interdist_l / 2 - dist_l, 0, len), -fz,
                        CalveVia.DIRECTION.Z, construction.Mediator);
                    lc.Concentrated.Add(m);

                    name = LoadFactory._NextLoadName;
                    m = new BrConcentratedForce(name, eleList, new Vector(mid1 + interdist_l / 2, 0, len), -fz,
                        CalveVia.DIRECTION.Z, construction.Mediator);
                    lc.Concentrated.Add(m);

                    name = LoadFactory._NextLoadName;
                    m = new BrConcentratedForce(name, eleList, new Vector(mid1 + interdist_l / 2 + dist_l, 0, len), -fz,
                        CalveVia.DIRECTION.Z, construction.Mediator);
                    lc.Concentrated.Add(m);
                }
                else if (axle_type == 3)
                {
                    name = LoadFactory._NextLoadName;
                    m = new BrConcentratedForce(name, eleList, new Vector(mid1 - dist_l / 2, 0, len), -fz,
                        CalveVia.DIRECTION.Z, construction.Mediator);
                    lc.Concentrated.Add(m);

                    name = LoadFactory._NextLoadName;
                    m = new BrConcentratedForce(name, eleList, new Vector(mid1 + dist_l / 2, 0, len), -fz,
                        CalveVia.DIRECTION.Z, construction.Mediator);
                    lc.Concentrated.Add(m);
                    //-------
                    name = LoadFactory._NextLoadName;
                    m = new BrConcentratedForce(name, eleList, new Vector(mid1 - dist_l / 2 - interdist_l, 0, len), -fz,
                        CalveVia.DIRECTION.Z, construction.Mediator);
                    lc.Concentrated.Add(m);

                    name = LoadFactory._NextLoadName;
                    m = new BrConcentratedForce(name, eleList, new Vector(mid1 - dist_l / 2 - interdist_l - dist_l, 0, len), -fz,
                        CalveVia.DIRECTION.Z, construction.Mediator);
                    lc.Concentrated.Add(m);
                    //-------
                    name = LoadFactory._NextLoadName;
                    m = new BrConcentratedForce(name, eleList, new Vector(mid1 + dist_l / 2 + interdist_l, 0, len), -fz,
                        CalveVia.DIRECTION.Z, construction.Mediator);
                    lc.Concentrated.Add(m);

                    name = LoadFactory._NextLoadName;
                    m = new BrConcentratedForce(name, eleList, new Vector(mid1 + dist_l / 2 + interdist_l + dist_l, 0, len), -fz,
                        CalveVia.DIRECTION.Z, construction.Mediator);
                    lc.Concentrated.Add(m);
                }
            }

            //1.2.Axle line: LM1+LM3, calculated
            //-------------------
            //corresponding UDL
            double mid = m_mid1;
            double coeff_A = 0.009 * coeff_UDL;
            double coeff_B = 0.0025 * coeff_UDL;
            double startUDL = -1200;
            double endUDL = startUDL - 2 * dist_TS - cl[cl.Count - 1][0];


            // The UDL is laid on lane 1 and, when the LM3 fits one lane, widened towards lane 3.
            double udlStart = mid - lane_lm1 / 2;
            double udlEnd = mid + lane_lm1 / 2;

            double trainStart = mid - lane_lm1 / 2;
            double trainEnd = mid + lane_lm1 / 2;
            // With a tram, the train band is widened by lane 3 instead of lane 2, matching the
            // tandem that was moved behind the vehicle.
            if (exception1)
            {
                // Math.Min and Math.Max take in any lane lying between lane 1 and lane 3. Example:
                // lane 1 at 0..3000 and lane 3 at 6000..9000 give a band 0..9000, so the coeff_B
                // strip 3000..9000 also covers lane 2.
                double mid3 = m_mid3;
                double mid3Start = mid3 - lane_lm1 / 2;
                double mid3End = mid3 + lane_lm1 / 2;
                trainStart = Math.Min(trainStart, mid3Start);
                trainEnd = Math.Max(trainEnd, mid3End);
            }

            double equalStart = Math.Max(trainStart, udlStart);
            double equalEnd = Math.Min(trainEnd, udlEnd);
            double greaterStart = 0, greaterEnd = 0, smallerStart = 0, smallerEnd = 0;
            bool greaterExists = false, smallerExists = false;
            if (trainStart < udlStart)
            {
                greaterExists = true;
                smallerStart = udlStart;
                greaterStart = trainStart;
            }
            if (trainEnd > udlEnd)
            {
                smallerExists = true;
                smallerEnd = trainEnd;
                greaterEnd = udlEnd;
            }

            string groupCoeffS = Resourcer.GetRESXEncodedName("IDS_CROSSBEAMROOT") + "#x1(m): " + startUDL / 1000 + ", x2(m): " + endUDL / 1000;


            name = LoadFactory._NextLoadName;
            BrDistributedLoad p = new BrDistributedLoad(name, groupCoeffS, new Vector(equalStart, startUDL, endUDL),
                equalEnd - equalStart, -coeff_A, -coeff_A,
                CalveVia.DIRECTION.Z, construction.Mediator);
            lc.Distributed.Add(p);

            if (greaterExists)
            {
                name = LoadFactory._NextLoadName;
                p = new BrDistributedLoad(name, groupCoeffS,
                    new Vector(greaterStart, startUDL, endUDL), smallerStart - greaterStart,
                    -coeff_B, -coeff_B, CalveVia.DIRECTION.Z, construction.Mediator);
                lc.Distributed.Add(p);
            }
            if (smallerExists)
            {
                name = LoadFactory._NextLoadName;
                p = new BrDistributedLoad(name, groupCoeffS,
                    new Vector(greaterEnd, startUDL, endUDL), smallerEnd - greaterEnd,
                    -coeff_B, -coeff_B, CalveVia.DIRECTION.Z, construction.Mediator);
                lc.Distributed.Add(p);
            }
        }

        /// <summary>
        /// This is the convoy version of the centred combined tram case. The tandems move as in the
        /// axle-list tram version, and the convoy is centred and shifted back by startY.
        /// </summary>
        private static void _add_LM3_ABN_1_Combined_TramBoth(
            BowStringApp.Struct.AM_RoadBridge bridge, BowStringApp.Construction construction, CalveVia.Resourcer res, string name, SimpleConvoyLoadingCase lc, BowStringApp.Struct.BPRoad_Composition_Data comp,
            ConvoyLib.Convoy convoy, double coeff_TS, double coeff_UDL, double dist_TS)
        {
            double mid2_start = 2000;

            double lane_lm1 = 0;
            double m_mid1, m_mid2, m_mid3;
            bool m_mid2_exists, m_mid3_exists;

            lane_lm1 = _Lm1_M_Lane;
            m_mid1 = _Lm1_M_mid1;
            m_mid2 = _Lm1_M_mid2;
            m_mid3 = _Lm1_M_mid3;
            m_mid2_exists = _Lm1_M_mid2_exists;
            m_mid3_exists = _Lm1_M_mid3_exists;


            double coeff = coeff_TS;
            double TS1_axle_fz = 150000 * coeff;
            double TS2_axle_fz = 100000 * coeff;
            double TS3_axle_fz = 50000 * coeff;


            BrConcentratedForce m;
            //-------------
            //LM1: TS
            double lane_lm3 = _lib.GetConvoyWidth(convoy);
            // The convoy's total width decides exception1, which here controls lane 3's tandem and
            // the widening of the UDL band by lane 3.
            bool exception1 = lane_lm3 <= lane_lm1;
            bool exception2 = true;

            for (int i = 1; i <= 2; i++)
            {
                string eleList = Resourcer.GetRESXEncodedName("IDS_CROSSBEAMROOT") + "#x(m): " + (i == 1 ? 0 : -1200) / 1000d;
                
                name = LoadFactory._NextLoadName;
                m = new BrConcentratedForce(name, eleList, new Vector(m_mid1 - mid2_start / 2, 0, i == 1 ? 0 : -1200), -TS1_axle_fz,
                    CalveVia.DIRECTION.Z, construction.Mediator);
                lc.Concentrated.Add(m);

                name = LoadFactory._NextLoadName;
                m = new BrConcentratedForce(name, eleList, new Vector(m_mid1 + mid2_start / 2, 0, i == 1 ? 0 : -1200), -TS1_axle_fz,
                    CalveVia.DIRECTION.Z, construction.Mediator);
                lc.Concentrated.Add(m);

                if (m_mid2_exists && !exception2)
                {
                    name = LoadFactory._NextLoadName;
                    m = new BrConcentratedForce(name, eleList, new Vector(m_mid2 - mid2_start / 2, 0, i == 1 ? 0 : -1200), -TS2_axle_fz,
                        CalveVia.DIRECTION.Z, construction.Mediator);
                    lc.Concentrated.Add(m);

                    name = LoadFactory._NextLoadName;
                    m = new BrConcentratedForce(name, eleList, new Vector(m_mid2 + mid2_start / 2, 0, i == 1 ? 0 : -1200), -TS2_axle_fz,
                        CalveVia.DIRECTION.Z, construction.Mediator);
                    lc.Concentrated.Add(m);
                }

                // Lane 3 gets a front tandem only when the convoy is wider than lane 1; otherwise
                // it is moved to the rear lines.
                if (m_mid3_exists && !exception1)
                {
                    name = LoadFactory._NextLoadName;
                    m = new BrConcentratedForce(name, eleList, new Vector(m_mid3 - mid2_start / 2, 0, i == 1 ? 0 : -1200), -TS3_axle_fz,
                        CalveVia.DIRECTION.Z, construction.Mediator);
                    lc.Concentrated.Add(m);

                    name = LoadFactory._NextLoadName;
                    m = new BrConcentratedForce(name, eleList, new Vector(m_mid3 + mid2_start / 2, 0, i == 1 ? 0 : -1200), -TS3_axle_fz,
                        CalveVia.DIRECTION.Z, construction.Mediator);
                    lc.Concentrated.Add(m);
                }
            }
            double startY = -1200 - dist_TS;
            //-------------
            if (m_mid2_exists && exception2)
            {
                for (int i = 1; i <= 2; i++)
                {
                    string eleList = Resourcer.GetRESXEncodedName("IDS_CROSSBEAMROOT") + "#x(m): " + (startY - (i - 1) * 1200) / 1000;
                    
                    name = LoadFactory._NextLoadName;
                    m = new BrConcentratedForce(name, eleList, new Vector(m_mid2 - mid2_start / 2, 0, startY - (i - 1) * 1200), -TS2_axle_fz,
                        CalveVia.DIRECTION.Z, construction.Mediator);
                    lc.Concentrated.Add(m);

                    name = LoadFactory._NextLoadName;
                    m = new BrConcentratedForce(name, eleList, new Vector(m_mid2 + mid2_start / 2, 0, startY - (i - 1) * 1200), -TS2_axle_fz,
                        CalveVia.DIRECTION.Z, construction.Mediator);
                    lc.Concentrated.Add(m);
                }
            }
            //-------------
            if (m_mid3_exists && exception1)
            {
                for (int i = 1; i <= 2; i++)
                {
                    string eleList = Resourcer.GetRESXEncodedName("IDS_CROSSBEAMROOT") + "#x(m): " + (startY - (i - 1) * 1200) / 1000;
                    
                    name = LoadFactory._NextLoadName;
                    m = new BrConcentratedForce(name, eleList, new Vector(m_mid3 - mid2_start / 2, 0, startY - (i - 1) * 1200), -TS3_axle_fz,
                        CalveVia.DIRECTION.Z, construction.Mediator);
                    lc.Concentrated.Add(m);

                    name = LoadFactory._NextLoadName;
                    m = new BrConcentratedForce(name, eleList, new Vector(m_mid3 + mid2_start / 2, 0, startY - (i - 1) * 1200), -TS3_axle_fz,
                        CalveVia.DIRECTION.Z, construction.Mediator);
                    lc.Concentrated.Add(m);
                }
            }

            //ponctual loads
            double lane_lm3_ponctual = _lib.GetConvoyPonctualWidth(convoy);
            // This is the centred convoy placement, shifted back by startY behind the tandems, the
            // same as the non-tram convoy case.
            var mid_start = _locateLM3MID(bridge, comp, lane_lm3_ponctual, m_mid1, lane_lm1);
            var m_mid_start = mid_start - lane_lm3_ponctual / 2;

            // Each point load is moved back by startY and placed from the left edge of the centred
            // band.
            foreach (var axle in convoy.PonctualLoads)
            {
                double fz = axle.Fz;
                double x = startY + axle.X;
                double y = m_mid_start + axle.Y;
                string eleList = Resourcer.GetRESXEncodedName("IDS_CROSSBEAMROOT") + "#x(m): " + x / 1000;
                name = LoadFactory._NextLoadName;
                m = new BrConcentratedForce(name, eleList, new Vector(y, 0, x), fz,
                    CalveVia.DIRECTION.Z, construction.Mediator);
                lc.Concentrated.Add(m);
            }

            //surface loads
            double lane_lm3_surface = _lib.GetConvoySurfaceWidth(convoy);
            mid_start = _locateLM3MID(bridge, comp, lane_lm3_surface, m_mid1, lane_lm1);
            m_mid_start = mid_start - lane_lm3_surface / 2;

            foreach (var axle in convoy.SurfaceLoads)
            {
                double fz = axle.Fz;
                double x1 = startY + axle.X1;
                double y1 = m_mid_start + axle.Y1;
                double x2 = startY + axle.X2;
                double y2 = m_mid_start + axle.Y2;
                string eleList = Resourcer.GetRESXEncodedName("IDS_CROSSBEAMROOT") + "#x1(m): " + x1 / 1000 + ", x2(m): " + x2 / 1000;
                name = LoadFactory._NextLoadName;
                BrDistributedLoad l = new BrDistributedLoad(name, eleList,
                    new Vector(y1, x1, x2), y2 - y1, fz, fz,
                    CalveVia.DIRECTION.Z, construction.Mediator);
                lc.Distributed.Add(l);
            }

            //1.2.Axle line: LM1+LM3, calculated
            //-------------------
            //corresponding UDL
            double mid = m_mid1;
            double coeff_A = 0.009 * coeff_UDL;
            double coeff_B = 0.0025 * coeff_UDL;
            double startUDL = -1200;
            var x_axle_lm3 = _lib.GetConvoyLength(convoy);
            // x_axle_lm3 is the convoy length, added to the start as in the other convoy
            // overloads.
            double endUDL = startUDL - 2 * dist_TS + x_axle_lm3;


            double udlStart = mid - lane_lm1 / 2;
            double udlEnd = mid + lane_lm1 / 2;

            double trainStart = mid - lane_lm1 / 2;
            double trainEnd = mid + lane_lm1 / 2;
            // When the convoy fits lane 1, the band takes in lane 3, so everything between lane 1
            // and lane 3 outside lane 1 gets coeff_B.
            if (exception1)
            {
                double mid3 = m_mid3;
                double mid3Start = mid3 - lane_lm1 / 2;
                double mid3End = mid3 + lane_lm1 / 2;
                trainStart = Math.Min(trainStart, mid3Start);
                trainEnd = Math.Max(trainEnd, mid3End);
            }

            double equalStart = Math.Max(trainStart, udlStart);
            double equalEnd = Math.Min(trainEnd, udlEnd);
            double greaterStart = 0, greaterEnd = 0, smallerStart = 0, smallerEnd = 0;
            bool greaterExists = false, smallerExists = false;
            if (trainStart < udlStart)
            {
                greaterExists = true;
                smallerStart = udlStart;
                greaterStart = trainStart;
            }
            if (trainEnd > udlEnd)
            {
                smallerExists = true;
                smallerEnd = trainEnd;
                greaterEnd = udlEnd;
            }

            string groupCoeffS = Resourcer.GetRESXEncodedName("IDS_CROSSBEAMROOT") + "#x1(m): " + startUDL / 1000 + ", x2(m): " + endUDL / 1000;


            name = LoadFactory._NextLoadName;
            BrDistributedLoad p = new BrDistributedLoad(name, groupCoeffS, new Vector(equalStart, startUDL, endUDL),
                equalEnd - equalStart, -coeff_A, -coeff_A,
                CalveVia.DIRECTION.Z, construction.Mediator);
            lc.Distributed.Add(p);

            if (greaterExists)
            {
                name = LoadFactory._NextLoadName;
                p = new BrDistributedLoad(name, groupCoeffS,
                    new Vector(greaterStart, startUDL, endUDL), smallerStart - greaterStart,
                    -coeff_B, -coeff_B, CalveVia.DIRECTION.Z, construction.Mediator);
                lc.Distributed.Add(p);
            }
            if (smallerExists)
            {
                name = LoadFactory._NextLoadName;
                p = new BrDistributedLoad(name, groupCoeffS,
                    new Vector(greaterEnd, startUDL, endUDL), smallerEnd - greaterEnd,
                    -coeff_B, -coeff_B, CalveVia.DIRECTION.Z, construction.Mediator);
                lc.Distributed.Add(p);
            }
        }

        /// <summary>
        /// This is the centred LM3 from the axle list with a tram layout and no LM1. Its wheel
        /// layout is the same as in _add_LM3_ABN_1_NoTram, at the raw axle positions.
        /// </summary>
        private static void _add_LM3_ABN_1_TramBoth(
            BowStringApp.Struct.AM_RoadBridge bridge, BowStringApp.Construction construction, CalveVia.Resourcer res, string name, SimpleConvoyLoadingCase lc,
            BowStringApp.Struct.BPRoad_Composition_Data comp, List<double[]> cl, double lanewidth_lm3, double interdist, double dist)
        {
            double lane_lm1 = _Lm1_M_Lane;
            double m_mid1 = _Lm1_M_mid1;
            double mid1 = _locateLM3MID(bridge, comp, lanewidth_lm3, m_mid1, lane_lm1);
            //---------------------------------
            //axles
            BrConcentratedForce m;
            // An axle type other than 2 or 3 adds no wheels, and an empty cl leaves the case
            // empty.
            for (int i = 1; i <= cl.Count; i++)
            {
                double x = cl[i - 1][0];
                double fz = cl[i - 1][1];
                int axle_type = (int)cl[i - 1][2];
                string id = Resourcer.GetRESXEncodedName("IDS_CROSSBEAMROOT") + "#x(m): " + x / 1000;
                //
                if (axle_type == 2)
                {
                    name = LoadFactory._NextLoadName;
                    m = new BrConcentratedForce(name, id, new Vector(mid1 - interdist / 2, 0, x), -fz,
                        CalveVia.DIRECTION.Z, construction.Mediator);
                    lc.Concentrated.Add(m);

                    name = LoadFactory._NextLoadName;
                    m = new BrConcentratedForce(name, id, new Vector(mid1 - interdist / 2 - dist, 0, x), -fz,
                        CalveVia.DIRECTION.Z, construction.Mediator);
                    lc.Concentrated.Add(m);

                    name = LoadFactory._NextLoadName;
                    m = new BrConcentratedForce(name, id, new Vector(mid1 + interdist / 2, 0, x), -fz,
                        CalveVia.DIRECTION.Z, construction.Mediator);
                    lc.Concentrated.Add(m);

                    name = LoadFactory._NextLoadName;
                    m = new BrConcentratedForce(name, id, new Vector(mid1 + interdist / 2 + dist, 0, x), -fz,
                        CalveVia.DIRECTION.Z, construction.Mediator);
                    lc.Concentrated.Add(m);
                }
                else if (axle_type == 3)
                {
                    name = LoadFactory._NextLoadName;
                    m = new BrConcentratedForce(name, id, new Vector(mid1 - dist / 2, 0, x), -fz,
                        CalveVia.DIRECTION.Z, construction.Mediator);
                    lc.Concentrated.Add(m);

                    name = LoadFactory._NextLoadName;
                    m = new BrConcentratedForce(name, id, new Vector(mid1 + dist / 2, 0, x), -fz,
                        CalveVia.DIRECTION.Z, construction.Mediator);
                    lc.Concentrated.Add(m);
                    //-------
                    name = LoadFactory._NextLoadName;
                    m = new BrConcentratedForce(name, id, new Vector(mid1 - dist / 2 - interdist, 0, x), -fz,
                        CalveVia.DIRECTION.Z, construction.Mediator);
                    lc.Concentrated.Add(m);

                    name = LoadFactory._NextLoadName;
                    m = new BrConcentratedForce(name, id, new Vector(mid1 - dist / 2 - interdist - dist, 0, x), -fz,
                        CalveVia.DIRECTION.Z, construction.Mediator);
                    lc.Concentrated.Add(m);
                    //-------
                    name = LoadFactory._NextLoadName;
                    m = new BrConcentratedForce(name, id, new Vector(mid1 + dist / 2 + interdist, 0, x), -fz,
                        CalveVia.DIRECTION.Z, construction.Mediator);
                    lc.Concentrated.Add(m);

                    name = LoadFactory._NextLoadName;
                    m = new BrConcentratedForce(name, id, new Vector(mid1 + dist / 2 + interdist + dist, 0, x), -fz,
                        CalveVia.DIRECTION.Z, construction.Mediator);
                    lc.Concentrated.Add(m);
                }
            }
        }

        /// <summary>
        /// This is the centred convoy with a tram layout and no LM1; loads are placed exactly as in
        /// the no-tram convoy case.
        /// </summary>
        private static void _add_LM3_ABN_1_TramBoth(
            BowStringApp.Struct.AM_RoadBridge bridge, BowStringApp.Construction construction, CalveVia.Resourcer res, string name, SimpleConvoyLoadingCase lc,
            BowStringApp.Struct.BPRoad_Composition_Data comp, ConvoyLib.Convoy convoy)
        {
            double lane_lm1 = _Lm1_M_Lane;
            double m_mid1 = _Lm1_M_mid1;

            //ponctual loads
            double lane_lm3 = _lib.GetConvoyPonctualWidth(convoy);
            double mid = _locateLM3MID(bridge, comp, lane_lm3, m_mid1, lane_lm1);
            double mid_start = mid - lane_lm3 / 2;

            // Point and surface loads are centred with separate widths, each through its own
            // _locateLM3MID call.
            foreach (var axle in convoy.PonctualLoads)
            {
                double fz = axle.Fz;
                double x = axle.X;
                double y = mid_start + axle.Y;
                string id = Resourcer.GetRESXEncodedName("IDS_CROSSBEAMROOT") + "#x(m): " + x / 1000;
                name = LoadFactory._NextLoadName;
                BrConcentratedForce newLoad = new BrConcentratedForce(name, id, new Vector(y, 0, x), fz,
                    CalveVia.DIRECTION.Z, construction.Mediator);
                lc.Concentrated.Add(newLoad);
            }

            //surface loads
            double lane_lm3_surface = _lib.GetConvoySurfaceWidth(convoy);
            mid = _locateLM3MID(bridge, comp, lane_lm3_surface, m_mid1, lane_lm1);
            mid_start = mid - lane_lm3_surface / 2;

            foreach (var axle in convoy.SurfaceLoads)
            {
                double fz = axle.Fz;
                double x1 = axle.X1;
                double y1 = mid_start + axle.Y1;
                double x2 = axle.X2;
                double y2 = mid_start + axle.Y2;
                string id = Resourcer.GetRESXEncodedName("IDS_CROSSBEAMROOT") + "#x1(m): " + x1 / 1000 + ", x2(m): " + x2 / 1000;
                name = LoadFactory._NextLoadName;
                BrDistributedLoad newLoad = new BrDistributedLoad(name, id, new Vector(y1, x1, x2), y2 - y1, fz, fz,
                    CalveVia.DIRECTION.Z, construction.Mediator);
                lc.Distributed.Add(newLoad);
            }
        }



        //---------------------
        private static double _locateLM3MID(BowStringApp.Struct.AM_RoadBridge bridge, BowStringApp.Struct.BPRoad_Composition_Data comp,
            double lanewidth_lm3, double mid1, double lane_lm1)
        {
            // Returns the transverse centre for a load of width lanewidth_lm3. A load that fits
            // lane_lm1 keeps mid1; a wider load gets a band centred on y = 0 and pushed inside the
            // middle deck.
            double re = mid1;

            bool exception = false;
            // Equal widths count as fitting, so a load exactly one lane wide stays on mid1.
            if (lanewidth_lm3 > lane_lm1) exception = true;
            // middleDeck.start and middleDeck.end bound the band, and they are read only in the
            // wide branch.
            var middleDeck = RoadLoadFactoryTools._findMiddleDeck(bridge);
            if (exception)
            {
                // This starts from a band centred on y = 0, not on mid1, so a wide load ignores
                // the lane position completely.
                double start = -lanewidth_lm3 / 2;
                // Example: width 4000 gives the initial band -2000..2000.
                double end = lanewidth_lm3 / 2;
                // This pushes the band right so it starts at the deck start. If the deck is
                // narrower than the load, end is clamped and the band shrinks to the deck width.
                if (middleDeck.start > start)
                {
                    start = middleDeck.start;
                    end = start + lanewidth_lm3;
                    if (end > middleDeck.end)
                        end = middleDeck.end;
                }
                // This pushes the band left so it ends at the deck end, with the same clamp at the
                // deck start. Both checks run one after the other. On a deck narrower than the
                // load, the band ends up being the whole deck and the result is the deck centre.
                if (middleDeck.end < end)
                {
                    end = middleDeck.end;
                    start = end - lanewidth_lm3;
                    if (start < middleDeck.start)
                        start = middleDeck.start;
                }
                // The midpoint of the final band. After clamping, this may not equal start +
                // lanewidth_lm3 / 2.
                re = (start + end) / 2;
            }
            // Example: width 4000 on deck 1000..9000 moves the band from -2000..2000 to 1000..5000
            // and returns 3000. Deck 0..3000 clamps it to 0..3000 and returns 1500. Deck
            // -5000..5000 leaves it in place and returns 0.
            return re;
        }
    }
}
