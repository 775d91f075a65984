/*
 * Builds the LM11, LM12 and LM13 vehicle convoy loading cases for a road bridge, and computes
 * lateral lane placements that maximise a weighted score. Each builder names an empty case and
 * registers it on bridge.LoadingCases first. _addLM1_all then fills the case with vertical point
 * loads, taking lane positions from static RoadLoadFactory fields chosen by the LaneSource: M, V1
 * or V2. RoadLoadFacLM1Pos._FindMaxPosition is separate from the builders. It takes carriageway
 * edges and the bridge width and returns wheel-line positions for three sets of three lanes
 * through ref parameters.
 */
using System;
using BasicEnums;
using BowStringApp;
using BowStringApp.Struct.Loadings;
using CalveVia;
using FenreRia;
using BuildingApp.Structure.AM;

namespace BowStringShell.Classes.LoadG.Road
{
    static class RoadLoadFacLM1
    {
        /// <summary>
        /// The tram layout only sets the trammiddle flag: MIDDLE gives true and any other value
        /// gives false. Both paths load the M lane positions.
        /// </summary>
        internal static void _addLM11(BowStringApp.Struct.AM_RoadBridge bridge, BowStringApp.Construction construction, Resourcer res)
        {
            string ss = "";
            BowStringApp.Struct.Loadings.VehicleConvoyLoadingCase lc = null;

            ss = Resourcer.GetRESXEncodedName("NAME_LM11", 0);
            lc = new BowStringApp.Struct.Loadings.VehicleConvoyLoadingCase(ss, bridge.CompositionData.Lb, LOAD_TYPE.LM11, construction.Mediator);
            bridge.LoadingCases.Add(lc);

            var comp = bridge.CompositionData;
            if (comp.Load_data.Tram_ped == BowStringApp.Struct.BP_TRAM_PED_TYPE.MIDDLE)
            {
                _addLM11_all(bridge, construction, ss, lc, comp, res, true);
            }
            else
            {
                _addLM11_all(bridge, construction, ss, lc, comp, res, false);
            }
        }
        /// <summary>
        /// Routes LM11 to the shared builder with the M lane positions and passes trammiddle on
        /// unchanged.
        /// </summary>
        static void _addLM11_all(BowStringApp.Struct.AM_RoadBridge bridge, BowStringApp.Construction construction, string name, BowStringApp.Struct.Loadings.SimpleConvoyLoadingCase lc, BowStringApp.Struct.BPRoad_Composition_Data comp, Resourcer res, bool trammiddle)
        {
            _addLM1_all(bridge, construction, name, lc, comp, res, trammiddle, RoadLoadFacUDL.LaneSource.M);
        }

        internal static void _addLM12(BowStringApp.Struct.AM_RoadBridge bridge, BowStringApp.Construction construction, Resourcer res)
        {
            string ss = "";
            BowStringApp.Struct.Loadings.VehicleConvoyLoadingCase lc = null;

            ss = Resourcer.GetRESXEncodedName("NAME_LM12", 0);
            lc = new BowStringApp.Struct.Loadings.VehicleConvoyLoadingCase(ss, bridge.CompositionData.Lb, LOAD_TYPE.LM12, construction.Mediator);
            bridge.LoadingCases.Add(lc);

            var comp = bridge.CompositionData;
            // Without trams, or with a SIDE or BOTH tram layout, trammiddle is false, and MIDDLE
            // gives true. If trams exist and Tram_ped is none of these values, the case is still
            // registered but gets no forces.
            if (!comp.Load_data.Tram_exists)
            {
                _addLM12_all(bridge, construction, ss, lc, comp, res, false);
            }
            else if (comp.Load_data.Tram_ped == BowStringApp.Struct.BP_TRAM_PED_TYPE.SIDE || comp.Load_data.Tram_ped == BowStringApp.Struct.BP_TRAM_PED_TYPE.BOTH)
            {
                _addLM12_all(bridge, construction, ss, lc, comp, res, false);
            }
            else if (comp.Load_data.Tram_ped == BowStringApp.Struct.BP_TRAM_PED_TYPE.MIDDLE)
            {
                _addLM12_all(bridge, construction, ss, lc, comp, res, true);
            }
        }

        /// <summary>
        /// LM13 makes no tram checks and loads the V2 positions by passing opposite as true.
        /// </summary>
        internal static void _addLM13(BowStringApp.Struct.AM_RoadBridge bridge, BowStringApp.Construction construction, CalveVia.Resourcer res)
        {
            string ss = "";
            BowStringApp.Struct.Loadings.VehicleConvoyLoadingCase lc = null;

            ss = Resourcer.GetRESXEncodedName("NAME_LM13", 0);
            var comp = bridge.CompositionData;
            lc = new BowStringApp.Struct.Loadings.VehicleConvoyLoadingCase(ss, comp.Lb, LOAD_TYPE.LM13, construction.Mediator);
            bridge.LoadingCases.Add(lc);

            _addLM12_all(bridge, construction, ss, lc, comp, res, false, true);
        }

        /// <summary>
        /// opposite selects the V2 lane positions instead of V1. It defaults to false, so the LM12
        /// calls get V1.
        /// </summary>
        static void _addLM12_all(BowStringApp.Struct.AM_RoadBridge bridge, BowStringApp.Construction construction, string name, BowStringApp.Struct.Loadings.SimpleConvoyLoadingCase lc, BowStringApp.Struct.BPRoad_Composition_Data comp, CalveVia.Resourcer res, bool trammiddle, bool opposite = false)
        {
            if (!opposite)
            {
                _addLM1_all(bridge, construction, name, lc, comp, res, trammiddle, RoadLoadFacUDL.LaneSource.V1);
            }
            else
            {
                _addLM1_all(bridge, construction, name, lc, comp, res, trammiddle, RoadLoadFacUDL.LaneSource.V2);
            }
        }

        /// <summary>
        /// Each lane gets two axles, at longitudinal positions 0 and -1200. Each axle is two point
        /// loads placed 1000 either side of the lane's lateral position. Lane 1 is always loaded,
        /// and lanes 2 and 3 only when their RoadLoadFactory exists-flags are set.
        /// </summary>
        static void _addLM1_all(BowStringApp.Struct.AM_RoadBridge bridge, BowStringApp.Construction construction, string name, BowStringApp.Struct.Loadings.SimpleConvoyLoadingCase lc, BowStringApp.Struct.BPRoad_Composition_Data comp, CalveVia.Resourcer res, bool trammiddle, RoadLoadFacUDL.LaneSource laneSource)
        {
            // The axle values are 150, 100 and 50, each times 1000 and the lane's factor. With a
            // factor of 1, lane 1 gets four loads of -150000.
            double val1 = 150.0 * 1000 * comp.Load_data.Lm1_ts_aq_1;
            double val2 = 100.0 * 1000 * comp.Load_data.Lm1_ts_aq_2;
            double val3 = 50.0 * 1000 * comp.Load_data.Lm1_ts_aq_i;

            double lateralPos;
            double lateralPos2;
            double lateralPos3;
            bool flag2, flag3;

            // Any LaneSource other than V1 or V2, including M, takes the M positions.
            switch (laneSource)
            {
                case RoadLoadFacUDL.LaneSource.V1:
                    lateralPos = RoadLoadFactory._Lm1_V1_mid1;
                    lateralPos2 = RoadLoadFactory._Lm1_V1_mid2;
                    lateralPos3 = RoadLoadFactory._Lm1_V1_mid3;
                    flag2 = RoadLoadFactory._Lm1_V1_mid2_exists;
                    flag3 = RoadLoadFactory._Lm1_V1_mid3_exists;
                    break;
                case RoadLoadFacUDL.LaneSource.V2:
                    lateralPos = RoadLoadFactory._Lm1_V2_mid1;
                    lateralPos2 = RoadLoadFactory._Lm1_V2_mid2;
                    lateralPos3 = RoadLoadFactory._Lm1_V2_mid3;
                    flag2 = RoadLoadFactory._Lm1_V2_mid2_exists;
                    flag3 = RoadLoadFactory._Lm1_V2_mid3_exists;
                    break;
                default:
                    lateralPos = RoadLoadFactory._Lm1_M_mid1;
                    lateralPos2 = RoadLoadFactory._Lm1_M_mid2;
                    lateralPos3 = RoadLoadFactory._Lm1_M_mid3;
                    flag2 = RoadLoadFactory._Lm1_M_mid2_exists;
                    flag3 = RoadLoadFactory._Lm1_M_mid3_exists;
                    break;
            }

            // Loads are added axle by axle: every loaded lane at 0 first, then every loaded lane
            // at -1200. This sets the order of entries in lc.Concentrated and of the names drawn
            // from LoadFactory._NextLoadName.
            foreach (double vv in new double[] { 0.0, -1200 })
            {
                _add(lateralPos, vv, val1);
                if (flag2) _add(lateralPos2, vv, val2);
                if (flag3) _add(lateralPos3, vv, val3);
            }

            // The label gives the longitudinal position in metres, so -1200 becomes '#x(m): -1.2'.
            // Both wheels share the label but each draws a fresh load name. The force is negative
            // along Y.
            void _add(double lateralPos, double valx, double val)
            {
                string name = Resourcer.GetRESXEncodedName("IDS_CROSSBEAMROOT", 0) + "#x(m): " + valx / 1000.0;
                lc.Concentrated.Add(new BrConcentratedForce(LoadFactory._NextLoadName, name, new Vector(lateralPos - 1000, 0.0, valx), -val, CalveVia.DIRECTION.Y, construction.Mediator));
                lc.Concentrated.Add(new BrConcentratedForce(LoadFactory._NextLoadName, name, new Vector(lateralPos + 1000, 0.0, valx), -val, CalveVia.DIRECTION.Y, construction.Mediator));
            }
        }
    }

    static class RoadLoadFacLM1Pos
    {
        /// <summary>
        /// Places three lanes, weighted 150, 100 and 50, for three scoring rules and writes each
        /// lane's lower wheel-line coordinate into the M, R and S outputs, in lane order 1 to 3.
        /// The other wheel of a lane lies gapR (2000) higher. y1–y2 and y3–y4 are read as two
        /// carriageway regions. Returns 1 when positions are set and 0 when the search leaves a
        /// lane 1 position at zero.
        /// </summary>
        public static int _FindMaxPosition(double y1, double y2, double y3, double y4, double BrWidth, ref double M11, ref double M21, ref double M31, ref double R11, ref double R21, ref double R31, ref double S11, ref double S21, ref double S31, ref double ActualLaneWidthM, ref double ActualLaneWidthR, ref double ActualLaneWidthS)
        {
            double smyM = 500.0; //M types' lateral offset distance from the left edge of the lane.
            double smyR = 500.0; //R types' lateral offset distance from the left edge of the lane.
            double gapM = 1000.0;
            double gapR = 2000.0;
            double cAm = 150.0, cAr = 100.0, cAs = 50.0;
            double max1 = 0, max2 = 0, max3 = 0;
            double x1, x2, x3, x4, x5, x6, effM, effR, effS; int i; int j; int k;
            double step = 50;
            double ActualLaneWidth = 0.0; int reMax;
            // Moves all edges by half the width, so positions run from 0 to BrWidth, the range the
            // search and the weights below use. Every output is shifted back before returning.
            y1 += BrWidth / 2; y4 += BrWidth / 2; y2 += BrWidth / 2; y3 += BrWidth / 2;
            // Both regions are between 5400 and 6000 wide, so each holds two lanes, sized from the
            // narrower region.
            if (y2 > 0 && y2 - y1 >= 5400 && y2 - y1 <= 6000 && y4 - y3 >= 5400 && y4 - y3 <= 6000)
            {
                ActualLaneWidth = Math.Min(y2 - y1, y4 - y3);
                // smyM and gapM are chosen so that two lanes fill the region. For W = 6000 they
                // are 500 and 1000, giving a lane width of 2*500+2000 = 3000. For W = 5400 they
                // are 350 and 700, giving 2700.
                smyM = 0.50 * (ActualLaneWidth / 2 - gapR);
                gapM = 1.00 * (ActualLaneWidth / 2 - gapR);
                // The wider region gets M lanes 1 and 3, stepped down from its right edge, and the
                // other region gets M lane 2 at its left edge.
                if (y2 - y1 > y4 - y3)
                {
                    M11 = y2 - smyM - gapR; M31 = M11 - gapM - gapR; M21 = y3 + smyM;
                }
                else
                {
                    M21 = y2 - smyM - gapR; M11 = y3 + smyM; M31 = M11 + gapR + gapM;
                }
                // R lanes step up from the left edges of the regions, and S lanes step down from
                // the right edges. S lanes 1 and 2 go in the second region and S lane 3 in the
                // first.
                R11 = y1 + smyM; R21 = R11 + gapR + gapM; R31 = y3 + smyM;
                S31 = y2 - smyM - gapR; S11 = y4 - smyM - gapR; S21 = S11 - gapM - gapR;
                ActualLaneWidthS = ActualLaneWidthM = ActualLaneWidthR = 2 * smyM + gapR;
                M11 -= BrWidth / 2; M21 -= BrWidth / 2; M31 -= BrWidth / 2; R11 -= BrWidth / 2; R21 -= BrWidth / 2; R31 -= BrWidth / 2; S11 -= BrWidth / 2; S21 -= BrWidth / 2; S31 -= BrWidth / 2;
                return 1;
            }
            else if (y2 > 0 && y2 - y1 < 5400 && y4 - y3 >= 5400 && y4 - y3 <= 6000)
            {
                // The first region is under 5400 and the second is in range. The second region
                // takes two lanes sized from its width. The narrow region takes one lane offset by
                // smyR = 500, so the R lane width is 2*500+2000 = 3000.
                ActualLaneWidth = y4 - y3;
                smyM = 0.50 * (ActualLaneWidth / 2 - gapR);
                gapM = 1.00 * (ActualLaneWidth / 2 - gapR);
                M11 = y3 + smyM; M31 = M11 + gapM + gapR; M21 = y2 - smyR - gapR;
                ActualLaneWidthM = 2 * smyM + gapR;
                R11 = y1 + smyR; R21 = y3 + smyM; R31 = R21 + gapM + gapR;
                ActualLaneWidthR = 2 * smyR + gapR;
                S11 = y4 - smyM - gapR; S21 = S11 - gapM - gapR; S31 = y2 - smyR - gapR;
                ActualLaneWidthS = 2 * smyM + gapR;
                M11 -= BrWidth / 2; M21 -= BrWidth / 2; M31 -= BrWidth / 2; R11 -= BrWidth / 2; R21 -= BrWidth / 2; R31 -= BrWidth / 2; S11 -= BrWidth / 2; S21 -= BrWidth / 2; S31 -= BrWidth / 2;
                return 1;
            }
            else if (y2 > 0 && y4 - y3 < 5400 && y2 - y1 >= 5400 && y2 - y1 <= 6000)
            {
                // Mirror of the previous case: the second region is under 5400. The first region
                // holds two lanes and the second holds one lane offset by smyR, so the S lane
                // width uses smyR.
                ActualLaneWidth = y2 - y1;
                smyM = 0.50 * (ActualLaneWidth / 2 - gapR);
                gapM = 1.00 * (ActualLaneWidth / 2 - gapR);
                M11 = y2 - smyM - gapR; M31 = M11 - gapM - gapR; M21 = y3 + smyR;
                ActualLaneWidthM = 2 * smyM + gapR;
                R11 = y1 + smyM; R21 = R11 + gapR + gapM; R31 = y3 + smyR;
                ActualLaneWidthR = 2 * smyM + gapR;
                S11 = y4 - smyR - gapR; S21 = y2 - smyM - gapR; S31 = S21 - gapM - gapR;
                ActualLaneWidthS = 2 * smyR + gapR;
                M11 -= BrWidth / 2; M21 -= BrWidth / 2; M31 -= BrWidth / 2; R11 -= BrWidth / 2; R21 -= BrWidth / 2; R31 -= BrWidth / 2; S11 -= BrWidth / 2; S21 -= BrWidth / 2; S31 -= BrWidth / 2;
                return 1;
            }
            else if (Math.Abs(y2) < 1E-6 && y4 - y1 >= 5400 && y4 - y1 <= 6000)
            {
                // y2 at zero after the shift marks one region from y1 to y4. Only lanes 1 and 2 of
                // each set are placed here, and the M and R positions coincide.
                ActualLaneWidth = y4 - y1;
                smyM = 0.50 * (ActualLaneWidth / 2 - gapR);
                gapM = 1.00 * (ActualLaneWidth / 2 - gapR);
                R11 = M11 = y1 + smyM;
                R21 = M21 = M11 + gapM + gapR;
                S11 = y4 - smyM - gapR;
                S21 = S11 - gapM - gapR;
                ActualLaneWidthS = ActualLaneWidthM = ActualLaneWidthR = 2 * smyM + gapR;
                M11 -= BrWidth / 2; M21 -= BrWidth / 2; M31 -= BrWidth / 2; R11 -= BrWidth / 2; R21 -= BrWidth / 2; R31 -= BrWidth / 2; S11 -= BrWidth / 2; S21 -= BrWidth / 2; S31 -= BrWidth / 2;
                return 1;
            }
            else
            {
                // Brute-force search on a 50 grid using the defaults smyM 500 and gapM 1000, so
                // every reported lane width is 3000. reMax is BrWidth/50 + 2; for a width of 10000
                // that is 202, giving about 8.2 million (x1, x3, x5) combinations.
                ActualLaneWidthS = ActualLaneWidthM = ActualLaneWidthR = 2 * smyM + gapR;
                reMax = (int)(BrWidth / step) + 2;
                for (i = 0; i < reMax; i++)
                {
                    for (j = 0; j < reMax; j++)
                    {
                        for (k = 0; k < reMax; k++)
                        {
                            x1 = i * step; x2 = x1 + gapR; x3 = j * step; x4 = x3 + gapR; x5 = k * step; x6 = x5 + gapR;
                            // Lane 1 must keep both wheels at least smyM inside y1..y4. Neither
                            // wheel may fall inside the strip from y2 - smyM to y3 + smyM, and the
                            // lane may not straddle that strip.
                            if (x1 < y1 + smyM || x2 > y4 - smyM || x1 > y2 - smyM && x1 < y3 + smyM || x2 > y2 - smyM && x2 < y3 + smyM || x1 <= y2 - smyM && x2 >= y3 + smyM) continue;
                            if (x4 >= y4 || x6 >= y4) continue;
                            // Lanes 2 and 3 follow the same rule, but x3 or x5 equal to 0 means
                            // that lane is left empty.
                            if (x3 > 0 && (x3 < y1 + smyM || x4 > y4 - smyM || x3 > y2 - smyM && x3 < y3 + smyM || x4 > y2 - smyM && x4 < y3 + smyM || x3 <= y2 - smyM && x4 >= y3 + smyM)) continue;
                            if (x5 > 0 && (x5 < y1 + smyM || x6 > y4 - smyM || x5 > y2 - smyM && x5 < y3 + smyM || x6 > y2 - smyM && x6 < y3 + smyM || x5 <= y2 - smyM && x6 >= y3 + smyM)) continue;
                            // The upper wheels of occupied lanes must be at least gapM + gapR
                            // (3000) apart.
                            if (x3 > 0 && x5 > 0 && (Math.Abs(x2 - x4) < gapM + gapR || Math.Abs(x2 - x6) < gapM + gapR || Math.Abs(x4 - x6) < gapM + gapR)) continue;
                            if (x3 > 0 && Math.Abs(x5) < 1E-6 && Math.Abs(x2 - x4) < gapM + gapR) continue;
                            if (x5 > 0 && Math.Abs(x3) < 1E-6 && Math.Abs(x2 - x6) < gapM + gapR) continue;
                            // The M set weight is a triangle peaking at mid-width. With BrWidth
                            // 10000, a lane 1 wheel at x = 5000 scores 150 and one at x = 7500
                            // scores 75.
                            effM = x1 <= BrWidth / 2 ? cAm * x1 / (BrWidth / 2) : cAm * (-2 * x1 / BrWidth + 2);
                            effM += x2 <= BrWidth / 2 ? cAm * x2 / (BrWidth / 2) : cAm * (-2 * x2 / BrWidth + 2);
                            effR = x3 <= BrWidth / 2 ? cAr * x3 / (BrWidth / 2) : cAr * (-2 * x3 / BrWidth + 2);
                            effR += x4 <= BrWidth / 2 ? cAr * x4 / (BrWidth / 2) : cAr * (-2 * x4 / BrWidth + 2);
                            effR = x3 > 0 ? effR : 0;
                            effS = x5 <= BrWidth / 2 ? cAs * x5 / (BrWidth / 2) : cAs * (-2 * x5 / BrWidth + 2);
                            effS += x6 <= BrWidth / 2 ? cAs * x6 / (BrWidth / 2) : cAs * (-2 * x6 / BrWidth + 2);
                            effS = x5 > 0 ? effS : 0;
                            // A new best must beat the old one by more than 1E-05, so among equal
                            // scores the first found, with the lowest i, j, k, is kept.
                            if (effM + effR + effS - max1 > 1E-05)
                            {
                                max1 = effM + effR + effS;
                                M11 = x1;
                                M21 = x3;
                                M31 = x5;
                            }
                            // The R set weight falls linearly from full at 0 to zero at BrWidth.
                            effM = (-1 * x1 / BrWidth + 1) * cAm + (-1 * x2 / BrWidth + 1) * cAm;
                            effR = (-1 * x3 / BrWidth + 1) * cAr + (-1 * x4 / BrWidth + 1) * cAr;
                            effR = x3 > 0 ? effR : 0;
                            effS = (-1 * x5 / BrWidth + 1) * cAs + (-1 * x6 / BrWidth + 1) * cAs;
                            effS = x5 > 0 ? effS : 0;
                            if (effM + effR + effS - max2 > 1E-05)
                            {
                                max2 = effM + effR + effS;
                                R11 = x1;
                                R21 = x3;
                                R31 = x5;
                            }
                            // The S set weight rises linearly from zero at 0 to full at BrWidth.
                            effM = x1 / BrWidth * cAm + x2 / BrWidth * cAm;
                            effR = x3 / BrWidth * cAr + x4 / BrWidth * cAr;
                            effR = x3 > 0 ? effR : 0;
                            effS = x5 / BrWidth * cAs + x6 / BrWidth * cAs;
                            effS = x5 > 0 ? effS : 0;
                            if (effM + effR + effS - max3 > 1E-05)
                            {
                                max3 = effM + effR + effS;
                                S11 = x1;
                                S21 = x3;
                                S31 = x5;
                            }
                        }
                    }
                }
                // A zero lane 1 position ends the method with 0. Because of the early return, the
                // later sets stay in the shifted coordinates.
                if (Math.Abs(M11) < 1E-6) return 0;
                M11 -= BrWidth / 2; M21 -= BrWidth / 2; M31 -= BrWidth / 2;
                if (Math.Abs(R11) < 1E-6) return 0; R11 -= BrWidth / 2; R21 -= BrWidth / 2; R31 -= BrWidth / 2; if (Math.Abs(S11) < 1E-6) return 0; S11 -= BrWidth / 2; S21 -= BrWidth / 2; S31 -= BrWidth / 2; return 1;
            }
        }
    }
}
