using BowStringApp;
using BowStringApp.Struct;
using BowStringApp.Struct.Loadings;
using BuildingApp.Structure.AM;
using CalveVia;
using PelraNex;
using FenreRia;
using System.Collections.Generic;
using LoadType = BasicEnums.LOAD_TYPE;

namespace BowStringShell.Classes.LoadG.Road
{
    /// <summary>
    /// Класс - фабрика для создания нагрузки UDL
    /// </summary>
    internal static class RoadLoadFacUDL
    {
        /// <summary>
        /// Вид полосы для получения координаты X
        /// </summary>
        public enum LaneSource
        {
            /// <summary>
            /// V1 and V2 give the two lane layouts used when neighbouring lanes differ or not; M is
            /// the single layout used by the one-lane cases.
            /// </summary>
            V1,
            V2,
            M
        }

        /// <summary>
        /// Создает статический случай нагружения UDL11
        /// </summary>
        /// <param name="bridge">Мост</param>
        /// <param name="construction">Конструкция</param>
        /// <param name="res">RESX</param>
        internal static void _addUDL11(AM_RoadBridge bridge, BowStringApp.Construction construction, Resourcer res)
        {
            string name = Resourcer.GetRESXEncodedName("NAME_UDL11");

            // The factor 1.0 applies the full base UDL intensities; the LM3 and ABN cases pass
            // their own reduction factor instead.
            _addUDL_1_Common(bridge, construction, res, 1.0, name,
                true, LoadType._Road_UDL11);
        }

        /// <summary>
        /// Создает статический случай нагружения UDL12
        /// </summary>
        /// <param name="bridge">Мост</param>
        /// <param name="construction">Конструкция</param>
        /// <param name="res">RESX</param>
        internal static void _addUDL12(AM_RoadBridge bridge, BowStringApp.Construction construction, Resourcer res)
        {
            string name = Resourcer.GetRESXEncodedName("NAME_UDL12");

            _addUDL_2_Common(bridge, construction, res, 1.0, name,
                true, LoadType._Road_UDL12, false);
        }

        /// <summary>
        /// Создает статический случай нагружения UDL13
        /// </summary>
        /// <param name="bridge">Мост</param>
        /// <param name="construction">Конструкция</param>
        /// <param name="res">RESX</param>
        internal static void _addUDL13(AM_RoadBridge bridge, BowStringApp.Construction construction, Resourcer res)
        {
            string name = Resourcer.GetRESXEncodedName("NAME_UDL13");

            _addUDL_2_Common(bridge, construction, res, 1.0, name,
                true, LoadType._Road_UDL13, true);
        }

        /// <summary>
        /// Создает статический случай нагружения UDL32
        /// </summary>
        /// <param name="bridge">Мост</param>
        /// <param name="construction">Конструкция</param>
        /// <param name="res">RESX</param>
        internal static void _addUDL32(AM_RoadBridge bridge, BowStringApp.Construction construction, Resourcer res)
        {
            BPRoad_Composition_Data cd = bridge.CompositionData;

            // Without LM3 in the load data no case is created and nothing is added to the bridge.
            if (!cd.Load_data.Lm3_exists) return;

            string name = Resourcer.GetRESXEncodedName("NAME_UDL32");

            // Scales all three lane intensities by the LM3 factor; the pavement value is not
            // scaled by it.
            _addUDL_2_Common(bridge, construction, res, cd.Load_data.Lm3_lm1_coeff_udl, name,
                true, LoadType._Road_UDL32, false);
        }

        /// <summary>
        /// Создает статический случай нагружения UDL33
        /// </summary>
        /// <param name="bridge">Мост</param>
        /// <param name="construction">Конструкция</param>
        /// <param name="res">RESX</param>
        internal static void _addUDL33(AM_RoadBridge bridge, BowStringApp.Construction construction, Resourcer res)
        {
            BPRoad_Composition_Data cd = bridge.CompositionData;

            if (!cd.Load_data.Lm3_exists) return;

            string name = Resourcer.GetRESXEncodedName("NAME_UDL33");

            _addUDL_2_Common(bridge, construction, res, cd.Load_data.Lm3_lm1_coeff_udl, name,
                true, LoadType._Road_UDL33, true);
        }

        /// <summary>
        /// Создает статический случай нагружения UDL31
        /// </summary>
        /// <param name="bridge">Мост</param>
        /// <param name="construction">Конструкция</param>
        /// <param name="res">RESX</param>
        internal static void _addUDL31(AM_RoadBridge bridge, BowStringApp.Construction construction, Resourcer res)
        {
            BPRoad_Composition_Data cd = bridge.CompositionData;

            if (!cd.Load_data.Lm3_exists) return;

            string name = Resourcer.GetRESXEncodedName("NAME_UDL31");

            _addUDL_1_Common(bridge, construction, res, cd.Load_data.Lm3_lm1_coeff_udl, name,
                true, LoadType._Road_UDL31);
        }

        /// <summary>
        /// Создает статический случай нагружения UDLABN2
        /// </summary>
        /// <param name="bridge">Мост</param>
        /// <param name="construction">Конструкция</param>
        /// <param name="res">RESX</param>
        internal static void _addUDLABN2(AM_RoadBridge bridge, BowStringApp.Construction construction, Resourcer res)
        {
            BPRoad_Composition_Data cd = bridge.CompositionData;

            if (!cd.Load_data.Abn_exists) return;

            string name = Resourcer.GetRESXEncodedName("NAME_UDLABN2");

            // ABN cases take the footway combination flag from the data, while the other cases
            // always pass true.
            _addUDL_2_Common(bridge, construction, res, cd.Load_data.Abn_lm1_coeff_udl, name,
                cd.Load_data.Abn_foot_combine, LoadType._Road_UDLABN2, false);
        }

        /// <summary>
        /// Создает статический случай нагружения UDLABN3
        /// </summary>
        /// <param name="bridge">Мост</param>
        /// <param name="construction">Конструкция</param>
        /// <param name="res">RESX</param>
        internal static void _addUDLABN3(AM_RoadBridge bridge, BowStringApp.Construction construction, Resourcer res)
        {
            BPRoad_Composition_Data cd = bridge.CompositionData;

            if (!cd.Load_data.Abn_exists) return;

            string name = Resourcer.GetRESXEncodedName("NAME_UDLABN3");

            _addUDL_2_Common(bridge, construction, res, cd.Load_data.Abn_lm1_coeff_udl, name,
                cd.Load_data.Abn_foot_combine, LoadType._Road_UDLABN3, true);
        }

        /// <summary>
        /// Создает статический случай нагружения UDLABN1
        /// </summary>
        /// <param name="bridge">Мост</param>
        /// <param name="construction">Конструкция</param>
        /// <param name="res">RESX</param>
        internal static void _addUDLABN1(AM_RoadBridge bridge, BowStringApp.Construction construction, Resourcer res)
        {
            BPRoad_Composition_Data cd = bridge.CompositionData;

            if (!cd.Load_data.Abn_exists) return;

            string name = Resourcer.GetRESXEncodedName("NAME_UDLABN1");

            _addUDL_1_Common(bridge, construction, res, cd.Load_data.Abn_lm1_coeff_udl, name,
                cd.Load_data.Abn_foot_combine, LoadType._Road_UDLABN1);
        }

        /// <summary>
        /// Создает статический случай нагружения UDL* двух полос
        /// </summary>
        /// <param name="bridge">Мост</param>
        /// <param name="construction">Конструкция</param>
        /// <param name="res">RESX</param>
        /// <param name="coeff">Коэффициент нагрузки</param>
        /// <param name="basename">Базовое имя нагрузки</param>
        /// <param name="footcombine">Объединять ли нагрузку на ТПУ и тротуар</param>
        /// <param name="lt">Тип нагрузки</param>
        /// <param name="opposite">На соседних полосах вид нагрузки разный</param>
        private static void _addUDL_2_Common(AM_RoadBridge bridge, BowStringApp.Construction construction, Resourcer res,
            double coeff, string basename, bool footcombine, LoadType lt, bool opposite)
        {
            // opposite only picks the lane layout; the second lane's intensity is always udl_2
            // whichever layout is chosen.
            if (!opposite)
            {
                _addUDL_Common(bridge, construction, res, coeff, basename, footcombine, lt,
                    RoadLoadFacUDL.LaneSource.V1);
            }
            else
            {
                _addUDL_Common(bridge, construction, res, coeff, basename, footcombine, lt,
                    RoadLoadFacUDL.LaneSource.V2);
            }
        }

        /// <summary>
        /// Создает статический случай нагружения UDL* одной полосы
        /// </summary>
        /// <param name="bridge">Мост</param>
        /// <param name="construction">Конструкция</param>
        /// <param name="res">RESX</param>
        /// <param name="coeff">Коэффициент нагрузки</param>
        /// <param name="basename">Базовое имя нагрузки</param>
        /// <param name="footcombine">Объединять ли нагрузку на ТПУ и тротуар</param>
        /// <param name="lt">Тип нагрузки</param>
        private static void _addUDL_1_Common(AM_RoadBridge bridge, BowStringApp.Construction construction, Resourcer res,
            double coeff, string basename, bool footcombine, LoadType lt)
        {
            _addUDL_Common(bridge, construction, res, coeff, basename, footcombine, lt, RoadLoadFacUDL.LaneSource.M);
        }

        /// <summary>
        /// Создает статический случай нагружения UDL*
        /// </summary>
        /// <param name="bridge">Мост</param>
        /// <param name="construction">Конструкция</param>
        /// <param name="res">RESX</param>
        /// <param name="coeff">Коэффициент нагрузки</param>
        /// <param name="basename">Базовое имя нагрузки</param>
        /// <param name="footcombine">Объединять ли нагрузку на ТПУ и тротуар</param>
        /// <param name="lt">Тип нагрузки</param>
        /// <param name="laneSource">Источник полосы для определения X</param>
        private static void _addUDL_Common(AM_RoadBridge bridge, BowStringApp.Construction construction, Resourcer res,
            double coeff, string basename, bool footcombine, LoadType lt, RoadLoadFacUDL.LaneSource laneSource)
        {
            var cc = construction;

            // The case is registered before any load is added, so it sits in the bridge's list
            // even if no portion yields a load.
            UniformConvoyLoadingCase lc = new UniformConvoyLoadingCase(basename,
                bridge.CompositionData.Lb, lt, cc.Mediator);

            bridge.LoadingCases.Add(lc);

            double x1 = .0;
            // x1 to x2 spans the full length Lb in the negative direction; every distributed load
            // here shares this longitudinal extent.
            double x2 = -bridge.CompositionData.Lb;

            BPRoad_Composition_Data cd = bridge.CompositionData;

            // The factors turn the input intensities into line loads over the lane width; 0.009
            // for lane 1 and 0.0025 for lane 2 and the remainder, each times coeff. For example
            // coeff 1 and Lm1_udl_aq_1 of 1 gives 0.009.
            double udl_1 = 0.009 * coeff * cd.Load_data.Lm1_udl_aq_1;
            double udl_2 = 0.0025 * coeff * cd.Load_data.Lm1_udl_aq_2;
            double udl_i = 0.0025 * coeff * cd.Load_data.Lm1_udl_aq_i;
            // Pavement intensity ignores coeff; it is used only when footcombine is true.
            double val_udl_path = RoadLoadFactoryTools._getPavementVal(cd.Load_data) *
                cd.Load_data.Lm1_udl_aq_r;

            List<LenPortion> lps = RoadLoadFactoryTools._generatePortions(bridge);

            // A second lane needs both a wide enough carriageway (NA.UK) and a second lane mid
            // position existing in the chosen layout.
            bool twoLanes = cd.Na == NA.UK;

            double laneWidth, mid1, mid2;

            switch (laneSource)
            {
                case RoadLoadFacUDL.LaneSource.V1:
                    laneWidth = RoadLoadFactory._Lm1_V1_Lane;
                    mid1 = RoadLoadFactory._Lm1_V1_mid1;
                    mid2 = RoadLoadFactory._Lm1_V1_mid2;
                    twoLanes &= RoadLoadFactory._Lm1_V1_mid2_exists;
                    break;
                case RoadLoadFacUDL.LaneSource.V2:
                    laneWidth = RoadLoadFactory._Lm1_V2_Lane;
                    mid1 = RoadLoadFactory._Lm1_V2_mid1;
                    mid2 = RoadLoadFactory._Lm1_V2_mid2;
                    twoLanes &= RoadLoadFactory._Lm1_V2_mid2_exists;
                    break;
                default:
                    laneWidth = RoadLoadFactory._Lm1_M_Lane;
                    mid1 = RoadLoadFactory._Lm1_M_mid1;
                    mid2 = RoadLoadFactory._Lm1_M_mid2;
                    twoLanes &= RoadLoadFactory._Lm1_M_mid2_exists;
                    break;
            }

            // Each lane is centred on its mid position: with width 3000 and mid 1500 the lane
            // spans 0 to 3000.
            double laneHalf = laneWidth / 2.0;

            double ld1_ovr_1_start = mid1 - laneHalf;
            double ld1_ovr_1_end = mid1 + laneHalf;

            // With one lane these stay 0, so contLane2 below can still be true for a portion
            // containing 0; the twoLanes checks keep that from adding loads.
            double ld1_ovr_2_start = 0, ld1_ovr_2_end = 0;
            if (twoLanes)
            {
                ld1_ovr_2_start = mid2 - laneHalf;
                ld1_ovr_2_end = mid2 + laneHalf;
            }

            // Создаем загружения для первого участка
            string toname = Resourcer.GetRESXEncodedName("IDS_CROSSBEAMROOT");
            // The nominal lanes are always loaded at their full width, independent of the portions
            // below.
            _addUDL(ld1_ovr_1_start, ld1_ovr_1_end - ld1_ovr_1_start, udl_1);

            // Загружение для второго участка, если требуется
            if (twoLanes)
            {
                _addUDL(ld1_ovr_2_start, ld1_ovr_2_end - ld1_ovr_2_start, udl_2);
            }

            // Each portion fills the part not covered by a nominal lane with udl_i, so no strip
            // gets both lane and remainder load.
            foreach (LenPortion portion in lps)
            {
                bool contLane1 = ld1_ovr_1_start >= portion.start &&
                    ld1_ovr_1_end <= portion.end;

                bool contLane2 = ld1_ovr_2_start >= portion.start &&
                    ld1_ovr_2_end <= portion.end;

                if (contLane1)
                {
                    // Первый весь участок нагрузки 1 в этом пролете

                    if (portion.start < ld1_ovr_1_start)
                    {
                        // Первый участок - меньше номинальной полосы
                        bool holeAtLane2 = twoLanes && ld1_ovr_2_start >= portion.start &&
                            ld1_ovr_2_end <= ld1_ovr_1_start;

                        if (holeAtLane2)
                        {
                            if (portion.start < ld1_ovr_2_start)
                            {
                                _addUDL(portion.start, ld1_ovr_2_start - portion.start, udl_i);
                            }

                            // Strict comparisons skip zero-width strips when lanes touch each
                            // other or the portion edge.
                            if (ld1_ovr_1_start > ld1_ovr_2_end)
                            {
                                _addUDL(ld1_ovr_2_end, ld1_ovr_1_start - ld1_ovr_2_end, udl_i);
                            }
                        }
                        else
                        {
                            _addUDL(portion.start, ld1_ovr_1_start - portion.start, udl_i);
                        }

                    }

                    if (portion.end > ld1_ovr_1_end)
                    {
                        // Второй участок - больше номинальной полосы
                        bool holeAtLane2 = twoLanes && ld1_ovr_2_start >= ld1_ovr_1_end &&
                            ld1_ovr_2_end <= portion.end;

                        if (holeAtLane2)
                        {
                            if (ld1_ovr_1_end < ld1_ovr_2_start)
                            {
                                _addUDL(ld1_ovr_1_end, ld1_ovr_2_start - ld1_ovr_1_end, udl_i);
                            }

                            if (portion.end > ld1_ovr_2_end)
                            {
                                _addUDL(ld1_ovr_2_end, portion.end - ld1_ovr_2_end, udl_i);
                            }
                        }
                        else
                        {
                            _addUDL(ld1_ovr_1_end, portion.end - ld1_ovr_1_end, udl_i);
                        }
                    }
                }
                else
                {
                    // Reached only when lane 1 is not wholly inside this portion; a lane crossing
                    // a portion boundary is not cut out of either portion.
                    if (twoLanes && contLane2)
                    {
                        // Весь участок нагрузки 2 в этом пролете

                        if (portion.start < ld1_ovr_2_start)
                        {
                            // Первый участок - меньше номинальной полосы
                            _addUDL(portion.start, ld1_ovr_2_start - portion.start, udl_i);
                        }

                        if (portion.end > ld1_ovr_2_end)
                        {
                            // Второй участок - больше номинальной полосы
                            _addUDL(ld1_ovr_2_end, portion.end - ld1_ovr_2_end, udl_i);
                        }

                    }
                    else
                    {
                        double coeff_val = udl_i;

                        // Pavement portions are skipped unless footcombine, then take the pavement
                        // value instead of udl_i.
                        if (portion.port == PortType.PAVEMENT)
                        {
                            if (!footcombine) continue;
                            else coeff_val = val_udl_path;
                        }
                        _addUDL(portion.start, portion.end - portion.start, coeff_val);
                    }
                }
            }

            // Локальная процедура создает линейную нагрузку
            void _addUDL(double start, double width, double val)
            {
                // The value is negated so the load acts downward along Z; start and width are the
                // transverse position and extent of the strip.
                BrDistributedLoad bdl = new BrDistributedLoad(BuildingApp.Structure.AM.LoadFactory._NextLoadName, toname,
                    new Vector(start, x1, x2), width, -val, -val, DIRECTION.Z, cc.Mediator);

                lc.Distributed.Add(bdl);
            }
        }
    }
}
