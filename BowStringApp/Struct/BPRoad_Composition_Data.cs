/*
 * Holds the composition data of a road bridge: road load data, fatigue records per member kind,
 * and the lane layout derived from them. _InitDefaults builds both data objects after the base
 * defaults. CheckUpdateFatigue finds a fatigue record through _convert and sets its detail
 * category. CarriageWayWidth feeds _lanesWidthsRem, which splits the width into notional lanes
 * with _normallanesWidthsRem; LaneWidth, Remain and LaneNo each rerun that whole calculation.
 * CheckConsistency tests the inputs in a fixed order and returns the first error it finds,
 * deferring to the base check only when every test passes.
 */
using System;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.Linq;
using BowStringApp;
using BuildingApp.Structure.AM.Dynamic;
using Tool_AutoConvoyRoute_EC4;
using BowStringApp.Struct.Section;

namespace BowStringApp.Struct
{
    [Serializable]
    public class BPRoad_Composition_Data : CommonComposition_Data, ISerializable
    {
        #region Attributes
        /// <summary>
        /// Fatigue records per member kind. They are sized from the deck dimensions Lb and Bb when
        /// created in _InitDefaults, and also when an older stream does not contain them.
        /// </summary>
        private BPRoad_FatData m_fat_data;
        #endregion
        #region Initialization
        public BPRoad_Composition_Data(AM_RoadBridge be) : base(be)
        {

        }
        /// <summary>
        /// Base defaults run first. Then m_load_data is replaced with road load data so that the
        /// Load_data cast succeeds, and the fatigue data is built from Lb and Bb as they stand
        /// after the base step.
        /// </summary>
        protected override void _InitDefaults()
        {
            base._InitDefaults();
            m_load_data = new BPRoad_LoadData();
            m_fat_data = new BPRoad_FatData(Lb, Bb);
        }
        internal override void CheckUpdateFatigue(BowStringApp.Struct.Section.SteelProfile sec, PROF_T prType)
        {
            BPRoad_FatSecData data = _convert(prType);
            double tmp = 0;
            if (sec is SteelProfileIRolled || sec is SteelProfileIWelded || sec is SteelProfileHRolled || sec is SteelProfileHWelded)
                tmp = 80.0;
            else if (sec is SteelProfileIBarRolled || sec is SteelProfileIBarWelded || sec is SteelProfileI2BarRolled || sec is SteelProfileI2BarWelded
                || sec is SteelProfileBoxWelded || sec is SteelProfileTableWelded)
                tmp = 100;
            else if (sec is SteelProfileRod || sec is SteelProfileRodWelded || sec is SteelProfileCHS || sec is SteelProfileCHSWelded)
                tmp = 71.0;
            else if (sec is SteelProfileBar || sec is SteelProfileBarWelded || sec is SteelProfileRHS || sec is SteelProfileRHSWelded)
                tmp = 56.0;
            else
                tmp = 90.0;
            data.Delta_sigma_c = tmp;
        }
        /// <summary>
        /// Maps each of the eleven listed profile kinds to its record inside m_fat_data, so writes
        /// through the result update the stored fatigue data. Any other kind gets a new
        /// BPRoad_FatSecData that is not part of m_fat_data.
        /// </summary>
        private BPRoad_FatSecData _convert(PROF_T prType)
        {
            if (prType == PROF_T.ARCH)
                return m_fat_data.Sdata_arch;
            else if (prType == PROF_T.ARCHS)
                return m_fat_data.Sdata_arch_s;
            else if (prType == PROF_T.TIE)
                return m_fat_data.Sdata_tie;
            else if (prType == PROF_T.TIES)
                return m_fat_data.Sdata_tie_s;
            else if (prType == PROF_T.HANGER)
                return m_fat_data.Sdata_hanger;
            else if (prType == PROF_T.CB)
                return m_fat_data.Sdata_cb;
            else if (prType == PROF_T.ECB)
                return m_fat_data.Sdata_ecb;
            else if (prType == PROF_T.BR1)
                return m_fat_data.Sdata_brace1;
            else if (prType == PROF_T.BR2)
                return m_fat_data.Sdata_brace2;
            else if (prType == PROF_T.BR3)
                return m_fat_data.Sdata_brace3;
            else if (prType == PROF_T.CB2T)
                return m_fat_data.Sdata_cb2t;
            return new BPRoad_FatSecData();
        }
        #endregion
        #region Properties and Methods
        /// <summary>
        /// Returns null if m_load_data holds a non-road load object. Every width and check below
        /// dereferences it, so _InitDefaults or the setter must have put road load data in place
        /// first.
        /// </summary>
        public BPRoad_LoadData Load_data
        {
            get
            {
                return m_load_data as BPRoad_LoadData;
            }
            set
            {
                m_load_data = value;
            }
        }
        /// <summary>
        /// Starts from the deck width Bb less each side's footway encroachment (width minus
        /// overhang). The restraint terms stay zero here, so each Max only clamps a negative
        /// encroachment to zero. Example: Bb 12000 with 1500 footways and no overhang gives 9000.
        /// </summary>
        public double CarriageWayWidth
        {
            get
            {
                double res = 0.0;
                double dfl = Load_data.Footway_left_width - Load_data.Footway_left_overhang;
                double dfr = Load_data.Footway_right_width - Load_data.Footway_right_overhang;
                double drl = 0.0;
                double drr = 0.0;

                double ll = Math.Max(dfl, drl);
                double lr = Math.Max(dfr, drr);

                res = Bb - ll - lr;

                double tes_w = 0.0;
                // With a tram, a LEFT layout removes Tram_ped_w2 plus the track width, and a RIGHT
                // layout removes Tram_ped_w1 plus the track width. Any other layout keeps the
                // larger strip beside the tram band. Example with Bb 12000, 1500 footways, a 3000
                // track at 5000 and 500 on each side: d1 = 5000 - 1500 - 500 - 1500 = 1500 and d2
                // = 12000 - 1500 - 7000 = 3500, so the result is 3500.
                if (Load_data.Tram_exists)
                {
                    if (Load_data.Tram_ped == BP_TRAM_PED_TYPE.LEFT)
                    {
                        tes_w = Load_data.Tram_ped_w2 + Load_data.Tram_voie_w;
                        res -= tes_w;
                    }
                    else if (Load_data.Tram_ped == BP_TRAM_PED_TYPE.RIGHT)
                    {
                        tes_w = Load_data.Tram_ped_w1 + Load_data.Tram_voie_w;
                        res -= tes_w;
                    }
                    else
                    {
                        double d1 = Load_data.Tram_voie_pos - Load_data.Tram_voie_w / 2 - Load_data.Tram_ped_w1 - ll;
                        double d2 = Bb - lr - (Load_data.Tram_voie_pos + Load_data.Tram_voie_w / 2 + Load_data.Tram_ped_w2);
                        res = Math.Max(d1, d2);
                    }
                }
                return res;
            }
        }
        /// <summary>
        /// Matches CarriageWayWidth without the tram reduction, except that each side takes the
        /// larger of the footway encroachment and the restraint distance when that restraint
        /// exists. The tram checks in CheckConsistency compare against this value.
        /// </summary>
        private double _PureCarriageWayWidth
        {
            get
            {
                double res = 0.0;
                double dfl = Load_data.Footway_left_width - Load_data.Footway_left_overhang;
                double dfr = Load_data.Footway_right_width - Load_data.Footway_right_overhang;
                double drl = 0.0;
                double drr = 0.0;
                if (Load_data.Restraint_left_exists)
                    drl = Load_data.Restraint_left_distance;
                if (Load_data.Restraint_right_exists)
                    drr = Load_data.Restraint_right_distance;

                double ll = Math.Max(dfl, drl);
                double lr = Math.Max(dfr, drr);

                res = Bb - ll - lr;
                return res;
            }
        }
        /// <summary>
        /// Splits a strip width into notional lanes, and all outputs are reset first. At 6000 and
        /// above: 3000 lanes, the count floored, and the rest as remainder (10000 gives 3 lanes and
        /// 1000 left). From 5400 up to 6000: two lanes of half the width and no remainder (5600
        /// gives 2 lanes of 2800). Below 5400: one 3000 lane, with the remainder clamped at zero
        /// (4000 leaves 1000; 2500 leaves 0 and the lane width stays 3000). The three ranges do not
        /// overlap.
        /// </summary>
        public static void _normallanesWidthsRem(double len, ref double res, ref double remain, ref int lanNum)
        {
            res = 0.0;
            lanNum = 0;
            remain = 0.0;
            if (len >= 6000.0)
            {
                res = 3000.0;
                lanNum = (int)Math.Floor(len / res);
                remain = len - lanNum * res;
            }
            if (len < 6000.0 && len >= 5400.0)
            {
                res = len / 2.0;
                lanNum = 2;
                remain = 0.00;
            }
            if (len < 5400.0)
            {
                res = 3000.0;
                lanNum = 1;
                remain = len - res;
                if (remain < 0.0)
                    remain = 0.0;
            }
        }
        /// <summary>
        /// Without a tram on both sides, the whole carriageway is laid out in one pass. With BOTH,
        /// the two strips beside the tram band are computed as in CarriageWayWidth and lanes are
        /// laid in the wider strip. The narrower strip then either gains a 3000 lane or adds its
        /// width to the remainder.
        /// </summary>
        private void _lanesWidthsRem(ref double res, ref double remain, ref int lanNum)
        {
            bool flag = false;
            if (Load_data.Tram_exists && Load_data.Tram_ped == BP_TRAM_PED_TYPE.BOTH)
                flag = true;
            if (!flag)
            {
                _normallanesWidthsRem(CarriageWayWidth, ref res, ref remain, ref lanNum);
            }
            else
            {
                double dfl = Load_data.Footway_left_width - Load_data.Footway_left_overhang;
                double dfr = Load_data.Footway_right_width - Load_data.Footway_right_overhang;
                double drl = 0.0;
                double drr = 0.0;

                double ll = Math.Max(dfl, drl);
                double lr = Math.Max(dfr, drr);

                double d1 = Load_data.Tram_voie_pos - Load_data.Tram_voie_w / 2 - Load_data.Tram_ped_w1 - ll;
                double d2 = Bb - lr - (Load_data.Tram_voie_pos + Load_data.Tram_voie_w / 2 + Load_data.Tram_ped_w2);
                double dMax = Math.Max(d1, d2);
                double dMin = Math.Min(d1, d2);
                double res1 = 0.0;
                double remain1 = 0.0;
                int lanNo1 = 0;
                double res2 = 0.0;
                double remain2 = 0.0;
                int lanNo2 = 0;

                {
                    _normallanesWidthsRem(dMax, ref res1, ref remain1, ref lanNo1);
                    _normallanesWidthsRem(dMin, ref res2, ref remain2, ref lanNo2);
                    // Three or more lanes in the wider strip: the narrow strip adds only to the remainder.
                    if (lanNo1 >= 3)
                    {
                        res = res1;
                        remain = remain1 + dMin;
                        lanNum = lanNo1;
                    }
                    else if (lanNo1 == 2)
                    {
                        // In this branch the wider strip lies from 6000 up to 9000 and holds two
                        // 3000 lanes.
                        if (res1 == 3000)
                        {
                            // Below 5400, the narrow strip's result is always a 3000 lane, so a
                            // narrow strip of 3000 or more adds a third lane. Example: dMax 7000
                            // and dMin 3500 give 3 lanes and a remainder of 1000 + 500 = 1500.
                            if (res2 == 3000 && dMin >= 3000)
                            {
                                res = 3000;
                                remain = remain1 + dMin - 3000;
                                lanNum = 3;
                            }
                            else
                            {
                                // Reached when the narrow strip lies from 5400 up to 6000. One
                                // 3000 lane is counted per strip, so dMax 7000 with dMin 5600
                                // gives 2 lanes and a remainder of 4000 + 2600 = 6600.
                                if (dMin >= 3000)
                                {
                                    res = 3000;
                                    remain = dMax - 3000 + dMin - 3000;
                                    lanNum = 2;
                                }
                                else
                                {
                                    // A narrow strip under 3000 holds no lane, and all of its
                                    // width goes to the remainder.
                                    res = res1;
                                    remain = remain1 + dMin;
                                    lanNum = lanNo1;
                                }

                            }
                        }
                        else
                        {
                            // The wider strip, between 5400 and 6000, had two equal lanes. A
                            // narrow strip of at least 3000 turns this into one 3000 lane per
                            // strip. Example: dMax 5600 and dMin 3200 give 2 lanes and a remainder
                            // of 2600 + 200 = 2800.
                            if (dMin >= 3000)
                            {
                                res = 3000;
                                remain = dMax - 3000 + dMin - 3000;
                                lanNum = 2;
                            }
                            else
                            {
                                res = res1;
                                remain = remain1 + dMin;
                                lanNum = lanNo1;
                            }
                        }
                    }
                    else
                    {
                        // In this branch the wider strip is below 5400 and gave one 3000 lane, so
                        // res2 is also 3000. A narrow strip of 3000 or more adds a second lane.
                        // Example: dMax 4500 and dMin 3200 give 2 lanes and a remainder of 1500 +
                        // 200 = 1700.
                        if (res2 == 3000 && dMin >= 3000)
                        {
                            res = 3000;
                            remain = remain1 + dMin - 3000;
                            lanNum = 2;
                        }
                        else
                        {
                            res = res1;
                            remain = remain1 + dMin;
                            lanNum = lanNo1;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// LaneWidth, Remain and LaneNo each recompute the full lane layout and keep one output.
        /// They agree only while the load data and deck width stay unchanged between reads.
        /// </summary>
        public double LaneWidth
        {
            get
            {
                double laneWidth = 0.0;
                int laneNo = 0;
                double remain = 0.0;
                _lanesWidthsRem(ref laneWidth, ref remain, ref laneNo);
                return laneWidth;
            }
        }
        public double Remain
        {
            get
            {
                double laneWidth = 0.0;
                int laneNo = 0;
                double remain = 0.0;
                _lanesWidthsRem(ref laneWidth, ref remain, ref laneNo);
                return remain;
            }
        }
        public int LaneNo
        {
            get
            {

                double laneWidth = 0.0;
                int laneNo = 0;
                double remain = 0.0;
                _lanesWidthsRem(ref laneWidth, ref remain, ref laneNo);
                return laneNo;
            }
        }
        public BPRoad_FatData Fat_data
        {
            get => m_fat_data;
            set => m_fat_data = value;
        }
        #region Errors
        /// <summary>
        /// The checks run in a fixed order and the first failure is returned, so input with several
        /// invalid values reports only the earliest one.
        /// </summary>
        public override BP_Composition_Error CheckConsistency()
        {
            if (Lb < 3000.0)
                return BP_Composition_Error.ERROR_ROAD_DATA;
            else if (Load_data.Footway_left_overhang < -1000.0 || Load_data.Footway_left_overhang > 1000.0 || Load_data.Footway_left_overhang > Load_data.Footway_left_width / 2)
                return BP_Composition_Error.ERROR_LOAD_OVERHANG;
            else if (Load_data.Footway_right_overhang < -1000.0 || Load_data.Footway_right_overhang > 1000.0 || Load_data.Footway_right_overhang > Load_data.Footway_right_width / 2)
                return BP_Composition_Error.ERROR_LOAD_OVERHANG;
            else if (Load_data.Footway_left_width < 0.0)
                return BP_Composition_Error.ERROR_NEGLEN;
            else if (Load_data.Footway_right_width < 0.0)
                return BP_Composition_Error.ERROR_NEGLEN;
            else if (CarriageWayWidth < 0.0)
                return BP_Composition_Error.ERROR_NEGLEN;
            else if (Load_data.Lmf_expansion_joints_dist < 0.0)
                return BP_Composition_Error.ERROR_NEGLEN;
            else if (Load_data.Lmf_slowlane_left_location < 0.0)
                return BP_Composition_Error.ERROR_NEGLEN;
            else if (Load_data.Lmf_slowlane_right_location < 0.0)
                return BP_Composition_Error.ERROR_NEGLEN;
            else if (Load_data.Lmf_slowlane_width < 0.0)
                return BP_Composition_Error.ERROR_NEGLEN;
            else if (Load_data.Lmf_slowlane_width < 0.0)
                return BP_Composition_Error.ERROR_NEGLEN;
            else if (Load_data.Sdl2_cornices_dd < 0.0 || Load_data.Sdl2_cornices_dg < 0.0 || Load_data.Sdl2_drains_dd < 0.0 ||
                Load_data.Sdl2_drains_dg < 0.0 || Load_data.Sdl2_other_dd < 0.0 ||
                Load_data.Sdl2_other_dg < 0.0 || Load_data.Sdl2_parapets_dd < 0.0 || Load_data.Sdl2_parapets_dg < 0.0 ||
                Load_data.Sdl2_restraint_system_dd < 0.0 || Load_data.Sdl2_restraint_system_dg < 0.0 ||
                Load_data.Sdl2_utils_dd < 0.0 || Load_data.Sdl2_utils_dg < 0.0 || Load_data.Live_LH_dist < 0.0 ||
                Load_data.Live_LH_width < 0.0 || Load_data.Live_RH_dist < 0.0 || Load_data.Live_RH_width < 0.0)
                return BP_Composition_Error.ERROR_NEGLEN;
            else if (Load_data.Sdl1_footways_density < 0.0 || Load_data.Sdl1_surfacing_density < 0.0 || Load_data.Sdl1_waterproofing_density < 0.0)
                return BP_Composition_Error.ERROR_NEGDENS;
            else
            {
                // A footway live load's offset plus its width must fit inside its footway. An
                // offset of 300 with a width of 1000 on a 1200 footway fails.
                double w = Load_data.Live_LH_dist + Load_data.Live_LH_width;
                if (w > Load_data.Footway_left_width)
                    return BP_Composition_Error.ERROR_LOAD_LIVE_DATA;
                w = Load_data.Live_RH_dist + Load_data.Live_RH_width;
                if (w > Load_data.Footway_right_width)
                    return BP_Composition_Error.ERROR_LOAD_LIVE_DATA;
                // An abnormal convoy needs a name, and the convoy width looked up by that name
                // must fit within the carriageway width. A blank name is reported with the width
                // error code.
                if (Load_data.Abn_exists)
                {
                    if (Load_data.Abn_name == "")
                        return BP_Composition_Error.ERROR_ABNORMAL_WIDTH;
                    double abnWidth = _lib.GetConvoyWidth(Load_data.Abn_name);
                    double roadWidth = CarriageWayWidth;
                    if (abnWidth > roadWidth)
                        return BP_Composition_Error.ERROR_ABNORMAL_WIDTH;
                }
                // The LM3 vehicle width is taken from the convoy tool for the chosen load and must
                // not exceed the carriageway width.
                if (Load_data.Lm3_exists)
                {
                    double lm3width = AutoConvoyRoute_EC4.GetLM3Width(Load_data.Lm3_load);
                    double roadWidth = CarriageWayWidth;
                    if (lm3width > roadWidth)
                        return BP_Composition_Error.ERROR_LM3_WIDTH;
                }
                if (Load_data.Tram_exists)
                {
                    if (Load_data.Tram_name == "")
                        return BP_Composition_Error.ERROR_TRAM;
                    if (Load_data.Tram_nv != 1 && Load_data.Tram_nv != 2)
                        return BP_Composition_Error.ERROR_TRAM;
                    if (Load_data.Tram_ped_w1 < 0.0 || Load_data.Tram_ped_w2 < 0.0 ||
                        Load_data.Tram_v1_dist < 0.0 || Load_data.Tram_v2_dist < 0.0 || Load_data.Tram_voie_pos < 0.0 || Load_data.Tram_voie_w < 0.0)
                        return BP_Composition_Error.ERROR_NEGLEN;
                    // Vehicle offsets must fall within the track width. With two vehicles, the
                    // first offset may not exceed the second.
                    if (Load_data.Tram_nv == 1)
                    {
                        if (Load_data.Tram_v1_dist > Load_data.Tram_voie_w)
                            return BP_Composition_Error.ERROR_TRAM;
                    }
                    else
                    {
                        if (Load_data.Tram_v1_dist > Load_data.Tram_voie_w)
                            return BP_Composition_Error.ERROR_TRAM;
                        if (Load_data.Tram_v2_dist > Load_data.Tram_voie_w)
                            return BP_Composition_Error.ERROR_TRAM;
                        if (Load_data.Tram_v1_dist > Load_data.Tram_v2_dist)
                            return BP_Composition_Error.ERROR_TRAM;
                    }
                    // The pure carriageway width, which counts restraints but not the tram, must
                    // hold the track plus the side clearances for the chosen layout. A BOTH layout
                    // must also keep the track's right edge plus the right footway encroachment
                    // within Bb.
                    double cww = _PureCarriageWayWidth;
                    if (Load_data.Tram_ped == BP_TRAM_PED_TYPE.RIGHT)
                    {
                        if (cww < Load_data.Tram_ped_w1 + Load_data.Tram_voie_w)
                            return BP_Composition_Error.ERROR_TRAM;
                    }
                    else if (Load_data.Tram_ped == BP_TRAM_PED_TYPE.LEFT)
                    {
                        if (cww < Load_data.Tram_ped_w2 + Load_data.Tram_voie_w)
                            return BP_Composition_Error.ERROR_TRAM;
                    }
                    else
                    {
                        if (cww < Load_data.Tram_ped_w1 + Load_data.Tram_ped_w2 + Load_data.Tram_voie_w)
                            return BP_Composition_Error.ERROR_TRAM;
                        if (Load_data.Tram_voie_pos + Load_data.Tram_voie_w / 2 + Load_data.Footway_right_width - Load_data.Footway_right_overhang > Bb)
                            return BP_Composition_Error.ERROR_TRAM;
                    }
                }
                // Only input that passes every road check reaches the shared checks of the base
                // class.
                return base.CheckConsistency();
            }
        }
        #endregion
        #endregion
        #region Serialization
        protected BPRoad_Composition_Data(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            // Version tags compare as text. A tag above 1.1 throws, 1.1 reads the stored fatigue
            // data, and an older tag rebuilds the fatigue data from Lb and Bb as left by the base
            // constructor.
            String ver = info.GetString("BPRoad_Composition_DataVersion");
            if (String.Compare(ver, "1.1") > 0)
            {
                throw new Exception("Invalid file version! - " + GetType().Name);
            }
            if (string.Compare(ver, "1.1") >= 0)
                m_fat_data = (BPRoad_FatData)info.GetValue("m_fat_data", typeof(BPRoad_FatData));
            else
                m_fat_data = new BPRoad_FatData(Lb, Bb);
        }

        /// <summary>
        /// The class lists ISerializable again, so the interface maps to this hiding method and the
        /// formatter writes the version tag and fatigue data through it.
        /// </summary>
        public new void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);
            info.AddValue("BPRoad_Composition_DataVersion", "1.1");
            //Serialize additional fields
            info.AddValue("m_fat_data", m_fat_data);
        }
        public bool CheckEPPConsistency()
        {
            return true;
        }
        #endregion
    }
}
