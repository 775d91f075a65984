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
    /// Класс - фабрика для создания загружения - боковые удары
    /// </summary>
    static class RailLoadFacNosing
    {
        /// <summary>
        /// Создает статический случай нагружения боковые удары
        /// </summary>
        /// <param name="bridge">Мост</param>
        /// <param name="construction">Конструкция</param>
        /// <param name="res">RESX</param>
        internal static void _add(AM_RailBridge bridge, BowStringApp.Construction construction, Resourcer res)
        {
            string name = "";
            VehicleConvoyLoadingCase lc = null;
            BPRail_Composition_Data cd = bridge.CompositionData;

            name = Resourcer.GetRESXEncodedName("NAME_NOSING_V1");

            double spy = -cd.Bb / 2.0 + cd.Load_data.Rail_t1;

            lc = new VehicleConvoyLoadingCase(name, cd.Lb, BasicEnums.LOAD_TYPE._Rail_Nosing_1, construction.Mediator);

            bridge.LoadingCases.Add(lc);

            // The two tracks get opposite signs, so the nosing forces on the two tracks point in
            // opposite Y directions.
            _addCommon(bridge, construction, res, spy, -1.0, lc);

            if (cd.Load_data.Rail_t2_exists)
            {
                name = Resourcer.GetRESXEncodedName("NAME_NOSING_V2");

                spy = -cd.Bb / 2.0 + cd.Load_data.Rail_t2;

                lc = new VehicleConvoyLoadingCase(name, cd.Lb, BasicEnums.LOAD_TYPE._Rail_Nosing_2, construction.Mediator);

                bridge.LoadingCases.Add(lc);

                _addCommon(bridge, construction, res, spy, 1.0, lc);
            }
        }

        /// <summary>
        /// Создает статический случай нагружения боковые удары
        /// </summary>
        /// <param name="bridge">Мост</param>
        /// <param name="construction">Конструкция</param>
        /// <param name="res">RESX</param>
        /// <param name="y">Координата по Y</param>
        /// <param name="coeff">Коэффициент (знак) нагрузки</param>
        /// <param name="lc">Случай нагружения для добавления</param>
        private static void _addCommon(AM_RailBridge bridge, BowStringApp.Construction construction, Resourcer res,
            double y, double coeff, SimpleConvoyLoadingCase lc)
        {
            // A single lateral force of magnitude 100000, signed by coeff, placed at the start of
            // the track at x 0.
            double q = 100000 * coeff;

            string rootName = Resourcer.GetRESXEncodedName("IDS_CROSSBEAMROOT");

            string name = rootName + "#x(m):  " + 0.0;

            BrConcentratedForce bcf = new BrConcentratedForce(BuildingApp.Structure.AM.LoadFactory._NextLoadName, name,
                new Vector(y, 0, 0), q, DIRECTION.Y, construction.Mediator);

            lc.Concentrated.Add(bcf);
        }
    }
}
