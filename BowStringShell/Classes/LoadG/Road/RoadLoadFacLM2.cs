/*
 * Builds the LM21, LM22 and LM23 loading cases. Each is one axle of two point loads, 2000 apart,
 * centred on a lane position read from RoadLoadFactory. LM21 uses the M position, while LM22 and
 * LM23 use the V1 and V2 positions through _addLM2_Shear. Each case is registered on
 * bridge.LoadingCases before its loads are added.
 */
using BowStringApp.Struct.Loadings;
using FenreRia;
using BuildingApp.Structure.AM;

namespace BowStringShell.Classes.LoadG.Road
{
    static class RoadLoadFacLM2
    {
        internal static void _addLM21(BowStringApp.Struct.AM_RoadBridge bridge, BowStringApp.Construction construction, CalveVia.Resourcer res)
        {
            string ss = "";
            BowStringApp.Struct.Loadings.VehicleConvoyLoadingCase lc = null;

            ss = CalveVia.Resourcer.GetRESXEncodedName("NAME_LM21", 0);
            lc = new BowStringApp.Struct.Loadings.VehicleConvoyLoadingCase(ss, bridge.CompositionData.Lb, BasicEnums.LOAD_TYPE.LM21, construction.Mediator);
            bridge.LoadingCases.Add(lc);

            var comp = bridge.CompositionData;
            // The axle value is 200, times 1000 and Lm2_ts_aq. A factor of 1 gives two loads of
            // -200000 along Y.
            double val1 = 200 * 1000 * comp.Load_data.Lm2_ts_aq;
            double gap = 2000.0;
            double lateralPos = RoadLoadFactory._Lm1_M_mid1;

            // The loop body runs once, placing the axle at longitudinal position 0 with the label
            // '#x(m): 0'.
            for (int i = 1; i <= 1; i++)
            {
                string nn = CalveVia.Resourcer.GetRESXEncodedName("IDS_CROSSBEAMROOT", 0);
                double valx = 0;
                nn += "#x(m): " + valx / 1000.0;

                // After naming the case, ss is reused to take a separate LoadFactory._NextLoadName
                // for each wheel.
                ss = LoadFactory._NextLoadName;
                var con = new BrConcentratedForce(ss, nn, new Vector(lateralPos - gap / 2, 0.0, valx), -val1, CalveVia.DIRECTION.Y, construction.Mediator);
                lc.Concentrated.Add(con);
                ss = LoadFactory._NextLoadName;
                con = new BrConcentratedForce(ss, nn, new Vector(lateralPos + gap / 2, 0.0, valx), -val1, CalveVia.DIRECTION.Y, construction.Mediator);
                lc.Concentrated.Add(con);
            }
        }

        internal static void _addLM22(BowStringApp.Struct.AM_RoadBridge bridge, BowStringApp.Construction construction, CalveVia.Resourcer res)
        {
            string ss = "";
            BowStringApp.Struct.Loadings.VehicleConvoyLoadingCase lc = null;

            ss = CalveVia.Resourcer.GetRESXEncodedName("NAME_LM22", 0);
            lc = new BowStringApp.Struct.Loadings.VehicleConvoyLoadingCase(ss, bridge.CompositionData.Lb, BasicEnums.LOAD_TYPE.LM22, construction.Mediator);
            bridge.LoadingCases.Add(lc);

            _addLM2_Shear(bridge, construction, lc, res, false);
        }

        internal static void _addLM23(BowStringApp.Struct.AM_RoadBridge bridge, BowStringApp.Construction construction, CalveVia.Resourcer res)
        {
            string ss = "";
            BowStringApp.Struct.Loadings.VehicleConvoyLoadingCase lc = null;

            ss = CalveVia.Resourcer.GetRESXEncodedName("NAME_LM23", 0);
            lc = new BowStringApp.Struct.Loadings.VehicleConvoyLoadingCase(ss, bridge.CompositionData.Lb, BasicEnums.LOAD_TYPE.LM23, construction.Mediator);
            bridge.LoadingCases.Add(lc);

            _addLM2_Shear(bridge, construction, lc, res, true);
        }

        /// <summary>
        /// Adds the same axle as _addLM21, but at the V1 position, or the V2 position when opposite
        /// is true.
        /// </summary>
        static void _addLM2_Shear(BowStringApp.Struct.AM_RoadBridge bridge, BowStringApp.Construction construction, BowStringApp.Struct.Loadings.SimpleConvoyLoadingCase lc, CalveVia.Resourcer res, bool opposite)
        {
            string ss = "";
            var comp = bridge.CompositionData;
            double val1 = 200 * 1000 * comp.Load_data.Lm2_ts_aq;
            double gap = 2000.0;
            double lateralPos;

            if (!opposite)
            {
                lateralPos = RoadLoadFactory._Lm1_V1_mid1;
            }
            else
            {
                lateralPos = RoadLoadFactory._Lm1_V2_mid1;
            }

            // Runs once and puts the two wheels gap/2 = 1000 either side of lateralPos, at
            // longitudinal position 0.
            for (int i = 1; i <= 1; i++)
            {
                string nn = CalveVia.Resourcer.GetRESXEncodedName("IDS_CROSSBEAMROOT", 0);
                double valx = 0;
                nn += "#x(m): " + valx / 1000.0;

                ss = LoadFactory._NextLoadName;
                var con = new BrConcentratedForce(ss, nn, new Vector(lateralPos - gap / 2, 0.0, valx), -val1, CalveVia.DIRECTION.Y, construction.Mediator);
                lc.Concentrated.Add(con);
                ss = LoadFactory._NextLoadName;
                con = new BrConcentratedForce(ss, nn, new Vector(lateralPos + gap / 2, 0.0, valx), -val1, CalveVia.DIRECTION.Y, construction.Mediator);
                lc.Concentrated.Add(con);
            }
        }
    }
}
