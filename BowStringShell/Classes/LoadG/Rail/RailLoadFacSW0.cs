/*
 * Builds the SW0 rail loading cases. _add returns at once unless the heavy SW0 train flag is set.
 * Otherwise it creates one case for the first track and, when a second track exists, another case
 * for it. Each case is added to bridge.LoadingCases and then filled by _addSW0Common with two
 * equal downward line loads along the span, separated by a gap and placed at that track's
 * transverse offset.
 */
using BowStringApp;
using BowStringApp.Struct;
using BowStringApp.Struct.Loadings;
using BuildingApp.Structure.AM;
using CalveVia;
using PelraNex;
using FenreRia;

namespace BowStringShell.Classes.LoadG.Rail
{
    /// <summary>
    /// Класс - фабрика для создания нагрузки SW0
    /// </summary>
    static class RailLoadFacSW0
    {
        /// <summary>
        /// Создает статический случай нагружения SW0
        /// </summary>
        /// <param name="bridge">Мост</param>
        /// <param name="construction">Конструкция</param>
        /// <param name="res">RESX</param>
        internal static void _add(AM_RailBridge bridge, BowStringApp.Construction construction, Resourcer res)
        {
            string name = "";
            VehicleConvoyLoadingCase lc = null;
            BPRail_Composition_Data cd = bridge.CompositionData;

            // With Train_heavy_sw0 off, nothing is added, not even the first-track case.
            if (!cd.Load_data.Train_heavy_sw0) return;

            name = Resourcer.GetRESXEncodedName("NAME_SW0_V1");

            // The track offset is measured from the -Bb/2 edge, so Bb = 10000 and Rail_t1 = 2500
            // give spy = -2500.
            double spy = -cd.Bb / 2.0 + cd.Load_data.Rail_t1;

            lc = new VehicleConvoyLoadingCase(name, cd.Lb, BasicEnums.LOAD_TYPE._Rail_SW0_1, construction.Mediator);

            bridge.LoadingCases.Add(lc);

            _addSW0Common(bridge, construction, res, spy, lc);

            // The second case repeats the same load pattern at the Rail_t2 offset, under its own
            // load type.
            if (cd.Load_data.Rail_t2_exists)
            {
                name = Resourcer.GetRESXEncodedName("NAME_SW0_V2");

                spy = -cd.Bb / 2.0 + cd.Load_data.Rail_t2;

                lc = new VehicleConvoyLoadingCase(name, cd.Lb, BasicEnums.LOAD_TYPE._Rail_SW0_2, construction.Mediator);

                bridge.LoadingCases.Add(lc);

                _addSW0Common(bridge, construction, res, spy, lc);
            }
        }

        /// <summary>
        /// Создает статический случай нагружения SW0
        /// </summary>
        /// <param name="bridge">Мост</param>
        /// <param name="construction">Конструкция</param>
        /// <param name="res">RESX</param>
        /// <param name="y">Координата по Y</param>
        /// <param name="lc">Случай нагружения для добавления</param>
        private static void _addSW0Common(AM_RailBridge bridge, BowStringApp.Construction construction, Resourcer res,
            double y, SimpleConvoyLoadingCase lc)
        {
            double q = 133;

            double a1 = 15000;

            double d1 = 5300;

            // Добавляем две продольные распределенные нагрузки
            string rootName = Resourcer.GetRESXEncodedName("IDS_CROSSBEAMROOT");

            string name;

            BrDistributedLoad bdl;

            double x1 = .0;
            // The first load runs from 0 back to -a1, that is from 0 to -15000.
            double x2 = -a1;

            // The label shows the ends divided by 1000, here 0 and -15.
            name = rootName + "#x1(m):  " + x1 / 1000.0 + ", x2(m):  " + x2 / 1000.0;

            // Equal negative start and end values give a uniform load acting down the Z axis.
            bdl = new BrDistributedLoad(BuildingApp.Structure.AM.LoadFactory._NextLoadName, name, new Vector(y, x1, x2),
                .0, -q, -q, DIRECTION.Z, construction.Mediator);

            lc.Distributed.Add(bdl);


            // The second load starts d1 beyond the end of the first one, so x1 = -20300 and x2 =
            // -35300 (labelled -20.3 and -35.3), and it has the same length a1.
            x1 = -a1 - d1;
            x2 = -2.0 * a1 - d1;

            name = rootName + "#x1(m):  " + x1 / 1000.0 + ", x2(m):  " + x2 / 1000.0;

            bdl = new BrDistributedLoad(BuildingApp.Structure.AM.LoadFactory._NextLoadName, name, new Vector(y, x1, x2),
                .0, -q, -q, DIRECTION.Z, construction.Mediator);

            lc.Distributed.Add(bdl);
        }
    }
}
