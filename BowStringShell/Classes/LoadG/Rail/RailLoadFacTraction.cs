/*
 * Builds the traction/braking rail loading cases. The first track gets a case with sign +1; when a
 * second track exists, it gets a case with sign -1, so the two tracks push in opposite X
 * directions. _addCommon turns a per-length value into one concentrated X force per interior
 * crossbeam. Each force is sized by the span that beam collects from its neighbours and placed at
 * the track's position along that beam.
 */
using BowStringApp;
using BowStringApp.Struct;
using BowStringApp.Struct.Loadings;
using BuildingApp.Structure.AM;
using CalveVia;
using DalsaRo;
using PelraNex;
using FenreRia;
using System;

namespace BowStringShell.Classes.LoadG.Rail
{
    /// <summary>
    /// Класс - фабрика для создания загружения - тяга торможение
    /// </summary>
    static class RailLoadFacTraction
    {
        /// <summary>
        /// Создает статический случай нагружения тяга торможение
        /// </summary>
        /// <param name="bridge">Мост</param>
        /// <param name="construction">Конструкция</param>
        /// <param name="res">RESX</param>
        internal static void _add(AM_RailBridge bridge, BowStringApp.Construction construction, Resourcer res)
        {
            string name = "";
            UserLinearLoadingCase lc = null;
            BPRail_Composition_Data cd = bridge.CompositionData;

            name = Resourcer.GetRESXEncodedName("NAME_TRACTION_V1");

            double spy = -cd.Bb / 2.0 + cd.Load_data.Rail_t1;

            lc = new UserLinearLoadingCase(name, BasicEnums.LOAD_TYPE._Rail_Traction_1, construction.Mediator);

            bridge.LoadingCases.Add(lc);

            _addCommon(bridge, construction, res, spy, 1.0, lc);

            if (cd.Load_data.Rail_t2_exists)
            {
                name = Resourcer.GetRESXEncodedName("NAME_TRACTION_V2");

                spy = -cd.Bb / 2.0 + cd.Load_data.Rail_t2;

                lc = new UserLinearLoadingCase(name, BasicEnums.LOAD_TYPE._Rail_Traction_2, construction.Mediator);

                bridge.LoadingCases.Add(lc);

                _addCommon(bridge, construction, res, spy, -1.0, lc);
            }
        }

        /// <summary>
        /// Создает статический случай нагружения тяга торможение
        /// </summary>
        /// <param name="bridge">Мост</param>
        /// <param name="construction">Конструкция</param>
        /// <param name="res">RESX</param>
        /// <param name="y">Координата по Y</param>
        /// <param name="coeff">Коэффициент (знак) нагрузки</param>
        /// <param name="lc">Случай нагружения для добавления</param>
        private static void _addCommon(AM_RailBridge bridge, BowStringApp.Construction construction, Resourcer res,
            double y, double coeff, UserLinearLoadingCase lc)
        {
            // Дели на Lb, потому что нагрузка реализована в сосредоточения.
            BPRail_Composition_Data cd = bridge.CompositionData;

            double Lb = cd.Lb;

            // The total 33·Lb is capped at 1,000,000 in magnitude and then spread back over Lb.
            // For example, Lb = 20000 keeps q = 33, while Lb = 40000 gives 1,320,000, which is
            // capped to 1,000,000, so q = 25.
            double q = 33 * coeff * Lb;

            if (Math.Abs(q) > 1000 * 1000) q = Math.Sign(q) * 1000.0 * 1000.0;

            q /= Lb;

            var crosses = bridge.CrossBeams.NumberOfChildren;
            // Indices 0 and 1 hold the two end crossbeams, and interior beams start at index 2.
            // With fewer than three crossbeams, the loop adds no force.
            EndCrossBeam left = construction.ActiveBridge.CrossBeams[0] as EndCrossBeam;

            EndCrossBeam right = construction.ActiveBridge.CrossBeams[1] as EndCrossBeam;

            for (int i = 2; i <= crosses - 1; i++)
            {
                var cb = (Beam)bridge.CrossBeams[i];

                IPoint middle = cb.Line.GetMiddle();

                Beam nbh_left = null, nbh_right = null;

                // The first interior beam's left neighbour is end beam 0, and the last interior
                // beam's right neighbour is end beam 1.
                if (i == 2) nbh_left = left; else nbh_left = (Beam)bridge.CrossBeams[i - 1];

                if (i == crosses - 1) nbh_right = right; else nbh_right = (Beam)bridge.CrossBeams[i + 1];

                // Each beam collects half the distance from its midpoint to each neighbour's line.
                double dleft = nbh_left.Line.DistancePoint(middle) / 2.0;

                double dright = nbh_right.Line.DistancePoint(middle) / 2.0;

                // Next to an end beam, the whole gap is taken. With 5000 spacing, a middle beam
                // gets 2500 + 2500, while the first interior beam gets 5000 + 2500.
                if (i == 2) dleft *= 2.0;

                if (i == crosses - 1) dright *= 2.0;

                // Минимальная координата Y поперечной балки
                double y1 = Math.Min(cb.Line.SNode.Y, cb.Line.ENode.Y);

                // Координата пути относительно начала поперечной балки
                double y_right = y - y1;

                // The force is q·(dleft + dright) along X; for example, q = 33 over 5000 gives
                // 165000.
                BrConcentratedForce bcf = new BrConcentratedForce(BuildingApp.Structure.AM.LoadFactory._NextLoadName, cb.NameRESX,
                    new Vector(y_right, 0, 0), q * (dleft + dright), DIRECTION.X, construction.Mediator);

                lc.Concentrated.Add(bcf);
            }
        }
    }
}
