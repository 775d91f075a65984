/*
 * Builds the SW2 rail loading cases in the same way as SW0, using its own flag, names, load types
 * and load geometry. _add does nothing unless Train_heavy_sw2 is set. It registers a case for the
 * first track, and another for the second track when Rail_t2_exists is true. _addSW2Common fills
 * each case with two uniform downward line loads of equal length, separated by a gap, at the given
 * track offset.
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
    /// Класс - фабрика для создания нагрузки SW2
    /// </summary>
    static class RailLoadFacSW2
    {
        /// <summary>
        /// Создает статический случай нагружения SW2
        /// </summary>
        /// <param name="bridge">Мост</param>
        /// <param name="construction">Конструкция</param>
        /// <param name="res">RESX</param>
        internal static void _add(AM_RailBridge bridge, BowStringApp.Construction construction, Resourcer res)
        {
            string name = "";
            VehicleConvoyLoadingCase lc = null;
            BPRail_Composition_Data cd = bridge.CompositionData;

            // If the SW2 flag is cleared, the method returns before any case is created.
            if (!cd.Load_data.Train_heavy_sw2) return;

            name = Resourcer.GetRESXEncodedName("NAME_SW2_V1");

            // For example, Bb = 12000 and Rail_t1 = 3000 give spy = -3000.
            double spy = -cd.Bb / 2.0 + cd.Load_data.Rail_t1;

            lc = new VehicleConvoyLoadingCase(name, cd.Lb, BasicEnums.LOAD_TYPE._Rail_SW2_1, construction.Mediator);

            bridge.LoadingCases.Add(lc);

            _addSW2Common(bridge, construction, res, spy, lc);

            // The second-track case uses the Rail_t2 offset but the same load values.
            if (cd.Load_data.Rail_t2_exists)
            {
                name = Resourcer.GetRESXEncodedName("NAME_SW2_V2");

                spy = -cd.Bb / 2.0 + cd.Load_data.Rail_t2;

                lc = new VehicleConvoyLoadingCase(name, cd.Lb, BasicEnums.LOAD_TYPE._Rail_SW2_2, construction.Mediator);

                bridge.LoadingCases.Add(lc);

                _addSW2Common(bridge, construction, res, spy, lc);
            }
        }

        /// <summary>
        /// Создает статический случай нагружения SW2
        /// </summary>
        /// <param name="bridge">Мост</param>
        /// <param name="construction">Конструкция</param>
        /// <param name="res">RESX</param>
        /// <param name="y">Координата по Y</param>
        /// <param name="lc">Случай нагружения для добавления</param>
        private static void _addSW2Common(AM_RailBridge bridge, BowStringApp.Construction construction, Resourcer res,
            double y, SimpleConvoyLoadingCase lc)
        {
            double q = 150;

            double a1 = 25000;

            double d1 = 7000;

            // Добавляем две продольные распределенные нагрузки
            string rootName = Resourcer.GetRESXEncodedName("IDS_CROSSBEAMROOT");

            string name;

            BrDistributedLoad bdl;

            double x1 = .0;
            // The first load covers 0 to -25000, so its length equals a1.
            double x2 = -a1;

            name = rootName + "#x1(m):  " + x1 / 1000.0 + ", x2(m):  " + x2 / 1000.0;

            // Start and end intensities are both -q, so the load is uniform and points down Z.
            bdl = new BrDistributedLoad(BuildingApp.Structure.AM.LoadFactory._NextLoadName, name, new Vector(y, x1, x2),
                .0, -q, -q, DIRECTION.Z, construction.Mediator);

            lc.Distributed.Add(bdl);


            // The second load begins a gap of 7000 after the first: x1 = -32000 and x2 = -57000.
            // The label divides these by 1000, giving -32 and -57.
            x1 = -a1 - d1;
            x2 = -2.0 * a1 - d1;

            name = rootName + "#x1(m):  " + x1 / 1000.0 + ", x2(m):  " + x2 / 1000.0;

            bdl = new BrDistributedLoad(BuildingApp.Structure.AM.LoadFactory._NextLoadName, name, new Vector(y, x1, x2),
                .0, -q, -q, DIRECTION.Z, construction.Mediator);

            lc.Distributed.Add(bdl);
        }
    }
}
