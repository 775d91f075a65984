/*
 * Builds the LMF road loading cases for an AM_RoadBridge as pairs of concentrated Z forces.
 * _addLMF1 centres each pair on RoadLoadFactory._Lm1_M_mid1. _addLMF2 and _addLMF3 both go through
 * _addLMF_Shear, for the left and right side, with a centre taken from the user's slow-lane
 * location or from the factory's lane midpoints. Each entry point asks _getAddCount how many cases
 * to make and GetLongCoordList for the positions and magnitudes of case k.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using CalveVia;
using DalsaRo;
using PelraNex;
using FenreRia;

using BasicEnums;
using BowStringApp.Struct;
using BowStringApp.Struct.Loadings;
using BuildingApp.Structure.AM;

namespace BowStringShell.Classes.LoadG.Road
{
    static class RoadLoadFacLMF
    {
        internal static void _addLMF1(AM_RoadBridge bridge, BowStringApp.Construction construction, Resourcer res)
        {
            // Spans up to 40000 get one case and longer spans get three; the index k also selects
            // the layout in GetLongCoordList.
            int num = _getAddCount(bridge);
            for (int k = 0; k < num; k++)
            {
                string name = Resourcer.GetRESXEncodedName("NAME_LMF1", k + 1);
                VehicleConvoyLoadingCase convoyLc = new VehicleConvoyLoadingCase(name, bridge.CompositionData.Lb, LOAD_TYPE.LDT_ROAD_LM1_CARRIAGEWAY, construction.Mediator);
                bridge.LoadingCases.Add(convoyLc);

                List<double[]> coords = GetLongCoordList(k);

                // Half of VP puts each force 1000 from the centre, the same offset _addLMF_Shear
                // uses.
                double VP = 2000;
                double xCenter = RoadLoadFactory._Lm1_M_mid1;

                for (int idx = 0; idx < coords.Count; idx++)
                {
                    // The first value is the longitudinal position and goes in the third Vector
                    // component; the second is the magnitude, applied with its sign flipped.
                    double plt_x = coords[idx][0];
                    double plt_y = coords[idx][1];
                    // The comment shows the position in metres, so -7200 appears as -7.2.
                    string commentLeft = Resourcer.GetRESXEncodedName("IDS_CROSSBEAMROOT", 0) + "#x(m): " + plt_x / 1000;
                    name = LoadFactory._NextLoadName;
                    BrConcentratedForce cfl = new BrConcentratedForce(name, commentLeft, new Vector(xCenter - VP / 2, 0, plt_x), -plt_y, DIRECTION.Z, construction.Mediator);
                    convoyLc.Concentrated.Add(cfl);

                    name = LoadFactory._NextLoadName;
                    BrConcentratedForce cfr = new BrConcentratedForce(name, commentLeft, new Vector(xCenter + VP / 2, 0, plt_x), -plt_y, DIRECTION.Z, construction.Mediator);
                    convoyLc.Concentrated.Add(cfr);
                }
            }
        }
        /// <summary>
        /// Left-side case; _addLMF_Shear adds nothing here when traffic runs parallel.
        /// </summary>
        internal static void _addLMF2(AM_RoadBridge bridge, BowStringApp.Construction construction, Resourcer res)
        {
            string namelc = "NAME_LMF2";
            _addLMF_Shear(bridge, construction, res, namelc, LOAD_TYPE.LDT_ROAD_LM1_fl1S, false);
        }
        /// <summary>
        /// Right-side case, made whatever the traffic direction.
        /// </summary>
        internal static void _addLMF3(AM_RoadBridge bridge, BowStringApp.Construction construction, Resourcer res)
        {
            string namelc = "NAME_LMF3";
            _addLMF_Shear(bridge, construction, res, namelc, LOAD_TYPE.LDT_ROAD_LM1_fl2S, true);
        }

        internal static void _addLMF_Shear(AM_RoadBridge bridge, BowStringApp.Construction construction, Resourcer res, string namelc, LOAD_TYPE lt, Boolean opposite)
        {
            BPRoad_Composition_Data comp = bridge.CompositionData;
            // The left case is skipped for parallel traffic; opposite traffic yields both.
            if (!opposite && comp.Load_data.Lfm_traffic_dir == BP_LOAD_TRAFFIC_DIR.PARALLEL) return;

            double FOOTWAY_W = 1000;
            // A manual slow-lane location is clamped to the range FOOTWAY_W to Bb - FOOTWAY_W and
            // then measured from a deck edge. With Bb = 10000, a left location of 500 clamps to
            // 1000 and gives -5000 + 1000 = -4000; a right location of 9500 clamps to 9000 and
            // gives 5000 - 9000 = -4000. Below Bb = 2000, MAXW is under FOOTWAY_W and Math.Min
            // returns MAXW.
            double MAXW = comp.Bb - FOOTWAY_W;
            Boolean isManual = false;
            double wval = 0;
            if (!opposite)
            {
                if (!comp.Load_data.Lmf_slowlane_left_auto)
                {
                    isManual = true;
                    wval = -comp.Bb / 2 + Math.Min(Math.Max(comp.Load_data.Lmf_slowlane_left_location, FOOTWAY_W), MAXW);
                }
            }
            else
            {
                if (!comp.Load_data.Lmf_slowlane_right_auto)
                {
                    isManual = true;
                    wval = comp.Bb / 2 - Math.Min(Math.Max(comp.Load_data.Lmf_slowlane_right_location, FOOTWAY_W), MAXW);
                }
            }

            int num = _getAddCount(bridge);
            for (int k = 0; k < num; k++)
            {
                string name = Resourcer.GetRESXEncodedName(namelc, k + 1);
                VehicleConvoyLoadingCase convoyLc = new VehicleConvoyLoadingCase(name, bridge.CompositionData.Lb, lt, construction.Mediator);
                bridge.LoadingCases.Add(convoyLc);

                List<double[]> coords = GetLongCoordList(k);

                double wCenter;
                // With an automatic location the centre is RoadLoadFactory._Lm1_V1_mid1 on the
                // left and _Lm1_V2_mid1 on the right.
                if (isManual)
                    wCenter = wval;
                else
                    wCenter = !opposite ? RoadLoadFactory._Lm1_V1_mid1 : RoadLoadFactory._Lm1_V2_mid1;

                for (int idx = 0; idx < coords.Count; idx++)
                {
                    double plt_x = coords[idx][0];
                    double plt_y = coords[idx][1];

                    string commentLeft = Resourcer.GetRESXEncodedName("IDS_CROSSBEAMROOT", 0) + "#x(m): " + plt_x / 1000;
                    name = LoadFactory._NextLoadName;
                    BrConcentratedForce cfl = new BrConcentratedForce(name, commentLeft, new Vector(wCenter - 1000, 0, plt_x), -plt_y, DIRECTION.Z, construction.Mediator);
                    convoyLc.Concentrated.Add(cfl);

                    name = LoadFactory._NextLoadName;
                    BrConcentratedForce cfr = new BrConcentratedForce(name, commentLeft, new Vector(wCenter + 1000, 0, plt_x), -plt_y, DIRECTION.Z, construction.Mediator);
                    convoyLc.Concentrated.Add(cfr);
                }
            }
        }
        /// <summary>
        /// Callers pass each index 0 to count - 1 to GetLongCoordList, so spans of at most 40000
        /// only ever use layout 0.
        /// </summary>
        private static int _getAddCount(AM_RoadBridge bridge)
        {
            double lb = bridge.CompositionData.Lb;
            if (lb <= 40000)
                return 1;
            return 3;
        }

        /// <summary>
        /// Each entry is {longitudinal position, magnitude}, and callers turn each into a pair of
        /// forces. Layout 0 has positions 0, -1200, -7200 and -8400, all at 60000. Layout 1 adds
        /// the same four positions shifted by -40000 at 0.30 × 60000 = 18000. Layout 2 swaps the
        /// magnitudes: 18000 on the first group and 60000 on the second.
        /// </summary>
        private static List<double[]> GetLongCoordList(int typ)
        {
            List<double[]> coords = new List<double[]>();
            double K = 60000;
            double k = typ == 2 ? 0.30 * K : K;
            double K_signed = typ == 2 ? K : 0.30 * K;

            coords.Add(new double[] { 0, k }); 		             // 1, 2
            coords.Add(new double[] { -1200, k }); 		         // 3, 4
            coords.Add(new double[] { -1200 - 6000, k }); 	     // 5, 6
            coords.Add(new double[] { -1200 - 6000 - 1200, k }); // 7, 8
            if (typ == 0) return coords;                         // dont treat the second column

            double L = 40000;
            coords.Add(new double[] { -L, K_signed }); 		             // 1, 2
            coords.Add(new double[] { -L - 1200, K_signed }); 	         // 3, 4
            coords.Add(new double[] { -L - 1200 - 6000, K_signed }); 	 // 5, 6
            coords.Add(new double[] { -L - 1200 - 6000 - 1200, K_signed }); // 7, 8

            return coords;
        }

    }
}
