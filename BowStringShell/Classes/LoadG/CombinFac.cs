/*
 * Rebuilds a bridge's load combinations from its loading cases: it clears the SLS, ULS and ULA
 * collections, turns each loading case into a T_LoadingCase, and copies the bridge's factors onto
 * the static fields of the road, rail or foot generator. It then asks that generator for
 * combinations and wraps each result as a BrCombination. Names come from seven static
 * counter/base-name pairs, which both entry points reset before any name is drawn. _GenCombins
 * fills all three collections, with ULA only when quake is on. _GenCombinsEuler fills ULS only. A
 * composite section also gets a construction-stage ULS combination.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using PelraNex.Database_Access;
using BowStringApp.Struct.Loadings;
using PelraNex;
using BowStringApp.Struct;
using BasicEnums;
using CalveVia;
using Tool_CombinationGeneration;
using static CalveVia.ConfigurationAdapter;
using Tool_AutoConvoyRoute_EC4;

namespace BowStringShell.Classes.LoadG
{
    /// <summary>
    /// All state is static and shared across calls, so the name counters and the generator
    /// coefficients keep their last values until the next run resets or overwrites them.
    /// </summary>
    static class CombinFac
    {
        /// <summary>
        /// Holds the last number issued for this kind; 0 means none issued yet.
        /// </summary>
        static int _comb_count_sls = 0;
        static String _comb_bname_sls = "";
        /// <summary>
        /// Reading this property has a side effect: the counter is pre-incremented, so after a
        /// reset to 0 the first read yields number 1, the next 2, and so on. Every read uses up a
        /// number.
        /// </summary>
        internal static String _NextCombName_SLS
        {
            get { return Resourcer.GetRESXEncodedName(_comb_bname_sls, ++_comb_count_sls); }
        }

        /// <summary>
        /// Each SLS kind has its own counter, so mixed output numbers each kind separately, e.g.
        /// CARA 1, FREQ 1, CARA 2.
        /// </summary>
        static int _comb_count_sls_cara = 0;
        static String _comb_bname_sls_cara = "";
        internal static String _NextCombName_SLS_Cara
        {
            get { return Resourcer.GetRESXEncodedName(_comb_bname_sls_cara, ++_comb_count_sls_cara); }
        }

        static int _comb_count_sls_freq = 0;
        static String _comb_bname_sls_freq = "";
        internal static String _NextCombName_SLS_Freq
        {
            get { return Resourcer.GetRESXEncodedName(_comb_bname_sls_freq, ++_comb_count_sls_freq); }
        }

        static int _comb_count_sls_fat = 0;
        static String _comb_bname_sls_fat = "";
        internal static String _NextCombName_SLS_Fat
        {
            get { return Resourcer.GetRESXEncodedName(_comb_bname_sls_fat, ++_comb_count_sls_fat); }
        }

        static int _comb_count_sls_qp = 0;
        static String _comb_bname_sls_qp = "";
        internal static String _NextCombName_SLS_Qp
        {
            get { return Resourcer.GetRESXEncodedName(_comb_bname_sls_qp, ++_comb_count_sls_qp); }
        }

        /// <summary>
        /// Shared by the construction-stage combination and the generated ULS combinations, which
        /// therefore number in one sequence.
        /// </summary>
        static int _comb_count_uls = 0;
        static String _comb_bname_uls = "";
        internal static String _NextCombName_ULS
        {
            get { return Resourcer.GetRESXEncodedName(_comb_bname_uls, ++_comb_count_uls); }
        }

        /// <summary>
        /// Advanced only by _addCombins_ULA, which runs only when quake is enabled.
        /// </summary>
        static int _comb_count_ula = 0;
        static String _comb_bname_ula = "";
        internal static String _NextCombName_ULA
        {
            get { return Resourcer.GetRESXEncodedName(_comb_bname_ula, ++_comb_count_ula); }
        }

        /// <summary>
        /// Produces only ULS combinations from the generator's GenerateEuler path. It works like
        /// _GenCombins but keeps every loading case, including temporary ones, and passes false as
        /// the third T_LoadingCase argument for all of them.
        /// </summary>
        internal static void _GenCombinsEuler(BowStringApp.Construction construction)
        {
            var bridge = construction.ActiveBridge;
            //解析当前系统名称
            _comb_bname_sls = "NAME_COMBIN_SLS";
            // Base names must be set before any _NextCombName_* getter runs, since the getters
            // read them on every call.
            _comb_bname_sls_cara = "NAME_COMBIN_SLS_CARA";
            _comb_bname_sls_qp = "NAME_COMBIN_SLS_QP";
            _comb_bname_sls_freq = "NAME_COMBIN_SLS_FREQ";
            _comb_bname_sls_fat = "NAME_COMBIN_SLS_FAT";
            _comb_bname_uls = "NAME_COMBIN_ULS";
            _comb_bname_ula = "NAME_COMBIN_ULA";

            //删除现有数据
            bridge.CombinationsSLS.DeleteAll();
            // Clearing all three collections first makes a rerun replace the earlier combinations
            // rather than append to them, even though only ULS is refilled here.
            bridge.CombinationsULS.DeleteAll();
            bridge.CombinationsULA.DeleteAll();

            //根据荷载工况自动生成组合
            var cases = bridge.LoadingCases;
            List<T_LoadingCase> lcs = new List<T_LoadingCase>();
            // Unlike _GenCombins, no name filter is applied here; every child case is passed on.
            foreach (LoadingCase case_item in cases.GetChildren())
            {
                // Resolves to the LOAD_TYPE overload of _convert, a plain numeric cast.
                lcs.Add(new T_LoadingCase(case_item.NameRESX, _convert(case_item.LoadType), false));
            }

            // Counters are reset after the delete so the regenerated names restart at 1.
            _comb_count_sls = 0;
            _comb_count_sls_cara = 0;
            _comb_count_sls_fat = 0;
            _comb_count_sls_freq = 0;
            _comb_count_sls_qp = 0;
            _comb_count_ula = 0;
            _comb_count_uls = 0;
            // Stays empty if the bridge is none of the three handled types; _addCombins_ULS still
            // runs and may add the construction-stage combination alone.
            List<T_Combination> euler_list = new List<T_Combination>();

            if (bridge is AM_RoadBridge)
            {
                // _SetCoeffs must run before GenerateEuler, because the generator reads its
                // coefficients from the static fields that _SetCoeffs writes.
                var c = bridge.Composition_data as BPRoad_Composition_Data;
                _SetCoeffs(c.Load_data);
                euler_list = Tool_CombinGenRoad.GenerateEuler(lcs);
            }
            else if (bridge is AM_RailBridge)
            {
                var c = bridge.Composition_data as BPRail_Composition_Data;
                _SetCoeffs(c.Load_data);
                // The rail Euler generation takes the ULS LM71 train speed as an extra input.
                euler_list = Tool_CombinGenRail.GenerateEuler(lcs, c.Load_data.Train_speed_a_lm71_uls );
            }
            else if (bridge is AM_FootBridge)
            {
                var c = bridge.Composition_data as BPFoot_Composition_Data;
                _SetCoeffs(c.Load_data);
                euler_list = Tool_CombinGenFoot.GenerateEuler(lcs);
            }

            // The ULS add step first inserts a construction-stage combination for composite
            // sections, so the Euler results are numbered after it.
            _addCombins_ULS(bridge, construction, euler_list);
        }


        /// <summary>
        /// 生成组合
        /// </summary>
        internal static void _GenCombins(BowStringApp.Construction construction)
        {
            // Used only for the localized progress message posted below.
            Resourcer res = construction.Mediator.ResourcesAccess;
            var bridge = construction.ActiveBridge;
            //解析当前系统名称
            _comb_bname_sls = "NAME_COMBIN_SLS";
            _comb_bname_sls_cara = "NAME_COMBIN_SLS_CARA";
            _comb_bname_sls_qp = "NAME_COMBIN_SLS_QP";
            _comb_bname_sls_freq = "NAME_COMBIN_SLS_FREQ";
            _comb_bname_sls_fat = "NAME_COMBIN_SLS_FAT";
            _comb_bname_uls = "NAME_COMBIN_ULS";
            _comb_bname_ula = "NAME_COMBIN_ULA";
            // The message is posted before the existing combinations are deleted.
            MessageBroadcaster.AddMessage(res.GetResourceString("_MSG_GEN_COMBINS"), MESSAGE_TYPE.INFORMATION);
            //删除现有数据
            bridge.CombinationsSLS.DeleteAll();
            bridge.CombinationsULS.DeleteAll();
            bridge.CombinationsULA.DeleteAll();

            //根据荷载工况自动生成组合
            var cases = bridge.LoadingCases;
            List<T_LoadingCase> lcs = new List<T_LoadingCase>();
            foreach (LoadingCase case_item in cases.GetChildren())
            {
                //ov3临时荷载工况不参加组合
                if (case_item.NameRESX.Contains("NAME_TEMP_POS"))
                { continue; }

                // The third argument flags whether the case is a SimpleConvoyLoadingCase. Because
                // the skip above uses Contains, any case whose RESX name contains that text is
                // left out.
                lcs.Add(new T_LoadingCase(case_item.NameRESX, _convert(case_item.LoadType), case_item is SimpleConvoyLoadingCase));
            }

            // Read once; the same value decides both whether ULA combinations are generated and
            // whether they are added.
            bool use_quake=construction.QuakeInfo.UseQuake;

            _comb_count_sls = 0;
            _comb_count_sls_cara = 0;
            _comb_count_sls_fat = 0;
            _comb_count_sls_freq = 0;
            _comb_count_sls_qp = 0;
            _comb_count_ula = 0;
            _comb_count_uls = 0;
            // Defaults to empty lists, so an unmatched bridge type adds no generated combinations.
            List<T_Combination> sls_list = new List<T_Combination>();
            List<T_Combination> uls_list = new List<T_Combination>();
            List<T_Combination> ula_list = new List<T_Combination>();

            if (bridge is AM_RoadBridge)
            {
                var c = bridge.Composition_data as BPRoad_Composition_Data;
                _SetCoeffs(c.Load_data);
                sls_list = Tool_CombinGenRoad.GenerateRoad_SLS(lcs);
                // SLS is generated before ULS, but each list is built independently from the same
                // lcs.
                uls_list = Tool_CombinGenRoad.GenerateRoad_ULS(lcs);
                if (use_quake)
                {
                    ula_list = Tool_CombinGenRoad.GenerateRoad_ULA(lcs);
                }
            }
            else if (bridge is AM_RailBridge)
            {
                var c = bridge.Composition_data as BPRail_Composition_Data;
                _SetCoeffs(c.Load_data);
                // The rail SLS generator takes the LM71 SLS speed; the ULS generator takes both
                // the SW0 and the LM71 ULS speeds.
                sls_list = Tool_CombinGenRail.GenerateRail_SLS(lcs, c.Load_data.Train_speed_a_lm71_sls);
                uls_list = Tool_CombinGenRail.GenerateRail_ULS(lcs, c.Load_data.Train_speed_a_sw0_uls, c.Load_data.Train_speed_a_lm71_uls);
                if (use_quake)
                {
                    ula_list = Tool_CombinGenRail.GenerateRail_ULA(lcs);
                }
            }
            else if (bridge is AM_FootBridge)
            {
                var c = bridge.Composition_data as BPFoot_Composition_Data;
                _SetCoeffs(c.Load_data);
                sls_list = Tool_CombinGenFoot.GenerateFoot_SLS(lcs);
                uls_list = Tool_CombinGenFoot.GenerateFoot_ULS(lcs);
                if (use_quake)
                {
                    ula_list = Tool_CombinGenFoot.GenerateFoot_ULA(lcs);
                }
            }

            // Each add call computes fctm again through _getFtg, and names are drawn here in list
            // order, not during generation.
            _addCombins_SLS(bridge, construction, sls_list);
            _addCombins_ULS(bridge, construction, uls_list);
            if (use_quake)
            {
                // ula_list is empty when quake is off, so this guard only skips the extra _getFtg
                // lookup.
                _addCombins_ULA(bridge, construction, ula_list);
            }
        }


        #region 组合系数

        /// <summary>
        /// Copies the footbridge partial factors and psi values onto Tool_CombinGenFoot's static
        /// fields. The values stay set until the next _SetCoeffs call for the foot generator.
        /// </summary>
        private static void _SetCoeffs(BowStringApp.Struct.BPFoot_LoadData load_data)
        {
            // Nog comes from the global analysis configuration, not from the bridge's load data.
            Tool_CombinGenFoot.Nog = ConfigurationAdapter.AnalysisAdapter.ULA_Without_G;
            Tool_CombinGenFoot.YG_SLS = load_data.YG_SLS;
            Tool_CombinGenFoot.YG_ULS = load_data.YG_ULS;
            Tool_CombinGenFoot.YQ_SLS = load_data.YQ_SLS;
            Tool_CombinGenFoot.YQ_ULS = load_data.YQ_ULS;
            Tool_CombinGenFoot.YTe_SLS = load_data.YTe_SLS;
            Tool_CombinGenFoot.YW_SLS = load_data.YW_SLS;
            Tool_CombinGenFoot.YW_ULS = load_data.YW_ULS;
            Tool_CombinGenFoot.Psi0_Q_SV = load_data.Psi0_Q_SV;
            Tool_CombinGenFoot.Psi0_Q_Trot = load_data.Psi0_Q_Trot;
            Tool_CombinGenFoot.Psi0_Te = load_data.Psi0_Te;
            Tool_CombinGenFoot.Psi0_W = load_data.Psi0_W;
            Tool_CombinGenFoot.Psi1_Q_SV = load_data.Psi1_Q_SV;
            Tool_CombinGenFoot.Psi1_Q_Trot = load_data.Psi1_Q_Trot;
            Tool_CombinGenFoot.Psi1_Te = load_data.Psi1_Te;
            Tool_CombinGenFoot.Psi1_W = load_data.Psi1_W;
            Tool_CombinGenFoot.Psi2_Q_SV = load_data.Psi2_Q_SV;
            Tool_CombinGenFoot.Psi2_Q_Trot = load_data.Psi2_Q_Trot;
            Tool_CombinGenFoot.Psi2_Te = load_data.Psi2_Te;
            Tool_CombinGenFoot.Psi2_W = load_data.Psi2_W;
        }

        /// <summary>
        /// Copies the rail partial factors and the per-model psi0/psi1/psi2 values onto
        /// Tool_CombinGenRail's static fields. Each named load model and variant has its own psi
        /// value.
        /// </summary>
        private static void _SetCoeffs(BowStringApp.Struct.BPRail_LoadData load_data)
        {
            Tool_CombinGenRail.Nog = ConfigurationAdapter.AnalysisAdapter.ULA_Without_G;
            Tool_CombinGenRail.YG_SLS = load_data.YG_SLS;
            Tool_CombinGenRail.YG_ULS = load_data.YG_ULS;
            Tool_CombinGenRail.YQ_SLS = load_data.YQ_SLS;
            Tool_CombinGenRail.YQ_ULS = load_data.YQ_ULS;
            Tool_CombinGenRail.YTe_SLS = load_data.YTe_SLS;
            Tool_CombinGenRail.YW_SLS = load_data.YW_SLS;
            Tool_CombinGenRail.YW_ULS = load_data.YW_ULS;

            Tool_CombinGenRail.Psi0_LM71_v1 = load_data.Psi0_LM71_v1;
            Tool_CombinGenRail.Psi0_LM71_v2 = load_data.Psi0_LM71_v2;
            Tool_CombinGenRail.Psi0_SW0_v1 = load_data.Psi0_SW0_v1;
            Tool_CombinGenRail.Psi0_SW0_v2 = load_data.Psi0_SW0_v2;
            Tool_CombinGenRail.Psi0_HSLM_v1 = load_data.Psi0_HSLM_v1;
            Tool_CombinGenRail.Psi0_HSLM_v2 = load_data.Psi0_HSLM_v2;
            Tool_CombinGenRail.Psi0_SW2 = load_data.Psi0_SW2;
            Tool_CombinGenRail.Psi0_UNLOADED = load_data.Psi0_UNLOADED;
            Tool_CombinGenRail.Psi0_NOSING = load_data.Psi0_NOSING;
            Tool_CombinGenRail.Psi0_Trot = load_data.Psi0_Trot;
            Tool_CombinGenRail.Psi0_Te = load_data.Psi0_Te;
            Tool_CombinGenRail.Psi0_W = load_data.Psi0_W;

            Tool_CombinGenRail.Psi1_LM71_v1 = load_data.Psi1_LM71_v1;
            Tool_CombinGenRail.Psi1_LM71_v2 = load_data.Psi1_LM71_v2;
            Tool_CombinGenRail.Psi1_SW0_v1 = load_data.Psi1_SW0_v1;
            Tool_CombinGenRail.Psi1_SW0_v2 = load_data.Psi1_SW0_v2;
            Tool_CombinGenRail.Psi1_HSLM_v1 = load_data.Psi1_HSLM_v1;
            Tool_CombinGenRail.Psi1_HSLM_v2 = load_data.Psi1_HSLM_v2;
            Tool_CombinGenRail.Psi1_SW2 = load_data.Psi1_SW2;
            Tool_CombinGenRail.Psi1_UNLOADED = load_data.Psi1_UNLOADED;
            Tool_CombinGenRail.Psi1_NOSING = load_data.Psi1_NOSING;
            Tool_CombinGenRail.Psi1_Trot = load_data.Psi1_Trot;
            Tool_CombinGenRail.Psi1_Te = load_data.Psi1_Te;
            Tool_CombinGenRail.Psi1_W = load_data.Psi1_W;

            Tool_CombinGenRail.Psi2_LM71_v1 = load_data.Psi2_LM71_v1;
            Tool_CombinGenRail.Psi2_LM71_v2 = load_data.Psi2_LM71_v2;
            Tool_CombinGenRail.Psi2_SW0_v1 = load_data.Psi2_SW0_v1;
            Tool_CombinGenRail.Psi2_SW0_v2 = load_data.Psi2_SW0_v2;
            Tool_CombinGenRail.Psi2_HSLM_v1 = load_data.Psi2_HSLM_v1;
            Tool_CombinGenRail.Psi2_HSLM_v2 = load_data.Psi2_HSLM_v2;
            Tool_CombinGenRail.Psi2_SW2 = load_data.Psi2_SW2;
            Tool_CombinGenRail.Psi2_UNLOADED = load_data.Psi2_UNLOADED;
            Tool_CombinGenRail.Psi2_NOSING = load_data.Psi2_NOSING;
            Tool_CombinGenRail.Psi2_Trot = load_data.Psi2_Trot;
            Tool_CombinGenRail.Psi2_Te = load_data.Psi2_Te;
            Tool_CombinGenRail.Psi2_W = load_data.Psi2_W;
        }

        /// <summary>
        /// Copies the road partial factors and the psi values for Q_TS, Q_UDL, Te and W onto
        /// Tool_CombinGenRoad's static fields.
        /// </summary>
        private static void _SetCoeffs(BowStringApp.Struct.BPRoad_LoadData load_data)
        {
            Tool_CombinGenRoad.Nog = ConfigurationAdapter.AnalysisAdapter.ULA_Without_G;
            Tool_CombinGenRoad.YG_SLS = load_data.YG_SLS;
            Tool_CombinGenRoad.YG_ULS = load_data.YG_ULS;
            Tool_CombinGenRoad.YQ_SLS = load_data.YQ_SLS;
            Tool_CombinGenRoad.YQ_ULS = load_data.YQ_ULS;
            Tool_CombinGenRoad.YTe_SLS = load_data.YTe_SLS;
            Tool_CombinGenRoad.YW_SLS = load_data.YW_SLS;
            Tool_CombinGenRoad.YW_ULS = load_data.YW_ULS;
            Tool_CombinGenRoad.Psi0_Q_TS = load_data.Psi0_Q_TS;
            Tool_CombinGenRoad.Psi0_Q_UDL = load_data.Psi0_Q_UDL;
            Tool_CombinGenRoad.Psi0_Te = load_data.Psi0_Te;
            Tool_CombinGenRoad.Psi0_W = load_data.Psi0_W;
            Tool_CombinGenRoad.Psi1_Q_TS = load_data.Psi1_Q_TS;
            Tool_CombinGenRoad.Psi1_Q_UDL = load_data.Psi1_Q_UDL;
            Tool_CombinGenRoad.Psi1_Te = load_data.Psi1_Te;
            Tool_CombinGenRoad.Psi1_W = load_data.Psi1_W;
            Tool_CombinGenRoad.Psi2_Q_TS = load_data.Psi2_Q_TS;
            Tool_CombinGenRoad.Psi2_Q_UDL = load_data.Psi2_Q_UDL;
            Tool_CombinGenRoad.Psi2_Te = load_data.Psi2_Te;
            Tool_CombinGenRoad.Psi2_W = load_data.Psi2_W;
        }

        #endregion    
        #region 通用组合生成

        /// <summary>
        /// 按照规范生成组合
        /// </summary>
        static BrCombination GenerateContructionStageCombination(AM_Bridge bridge, BowStringApp.Construction construction, COMB_TYPE combType, double fctm)
        {
            // These initial values are overwritten in both branches below, so the branch alone
            // decides the factors.
            double coeSelf = 1.35;
            double coeConcrete = 1.4040000000000001;
            double coeStage = 1.5;
            string name;
            // ULS uses 1.35 on steel self-weight, 1.404 on concrete self-weight and 1.5 on the
            // construction phase. Any other type uses 1 for all three and takes its name from the
            // SLS_Cara counter.
            if (combType == COMB_TYPE.ULS)
            {
                name = _NextCombName_ULS;
                coeSelf = 1.35;
                coeConcrete = 1.4040000000000001;
                coeStage = 1.5;
            }
            else
            {
                name = _NextCombName_SLS_Cara;
                coeSelf = 1;
                coeConcrete = 1;
                coeStage = 1;
            }

            // fctm is passed through unchanged; callers supply the negated value from _getFtg.
            BrCombination comb = new BowStringApp.Struct.Loadings.BrCombination(name, combType, fctm, construction.Mediator);

            //钢自重
            string selfName = Resourcer.GetRESXEncodedName("NAME_STEEL_SELF", 0);
            //混凝土自重
            string concreteName = Resourcer.GetRESXEncodedName("NAME_CONCRETE_SELF", 0);
            //施工阶段
            string stageName = Resourcer.GetRESXEncodedName("NAME_CONSTRUCTION_PHASE", 0);

            bool isComposite = false;
            // Here composite means a concrete self-weight case exists by name. This is a different
            // test from the Cb_kind check in _addCombins_ULS.
            foreach (LoadingCase item in bridge.LoadingCases.GetChildren())
            {
                if (item.NameRESX == concreteName)
                {
                    isComposite = true;
                    break;
                }
            }


            // Steel self-weight and construction phase are always added, whether or not such cases
            // exist; the concrete entry sits between them only when found.
            comb.LoadEntries.Add(new LoadEntry(selfName, LOADCOMB_TYPE.NORMAL, coeSelf));
            if (isComposite)
            {
                comb.LoadEntries.Add(new LoadEntry(concreteName, LOADCOMB_TYPE.NORMAL, coeConcrete));
            }
            comb.LoadEntries.Add(new LoadEntry(stageName, LOADCOMB_TYPE.NORMAL, coeStage));
            return comb;
        }

        /// <summary>
        /// Wraps each generated SLS combination, taking both its name and its COMB_TYPE from the
        /// generator's T_COMB_TYPE.
        /// </summary>
        static void _addCombins_SLS(AM_Bridge bridge, BowStringApp.Construction construction, List<T_Combination> list)
        {
            double fctm = _getFtg(construction);
            foreach (var comb in list)
            {
                // For a non-SLS type, _identify_name returns an empty name and _convert returns
                // COMB_TYPE.EMPTY.
                BrCombination b_comb = new BrCombination(_identify_name(comb.Type), _convert(comb.Type), fctm, construction.Mediator);
                foreach (var entry in comb.LoadEntries)
                {
                    // Entry names and coefficients are copied as given; only the load-combination
                    // type is converted by numeric cast.
                    b_comb.LoadEntries.Add(new LoadEntry(entry.LoadNameRESX, _convert(entry.LType), entry.Coeff));
                }
                bridge.CombinationsSLS.Add(b_comb);
            }
        }

        /// <summary>
        /// Picks the counter for the SLS kind, so each call both names the combination and advances
        /// that kind's sequence. Other types return an empty string and advance no counter.
        /// </summary>
        static string _identify_name(T_COMB_TYPE type)
        {
            switch (type)
            {
                case T_COMB_TYPE.SLS_CARA:
                    return _NextCombName_SLS_Cara;
                case T_COMB_TYPE.SLS_FREQ:
                    return _NextCombName_SLS_Freq;
                case T_COMB_TYPE.SLS_QP:
                    return _NextCombName_SLS_Qp;
                case T_COMB_TYPE.SLS_FAT:
                    return _NextCombName_SLS_Fat;
                default:
                    return String.Empty;
            }
        }

        /// <summary>
        /// Only the four SLS kinds map. Any other type gives COMB_TYPE.EMPTY, so this conversion
        /// suits the SLS list only.
        /// </summary>
        static COMB_TYPE _convert(T_COMB_TYPE type)
        {
            switch (type)
            {
                case T_COMB_TYPE.SLS_CARA:
                    return COMB_TYPE.SLS_CARA;
                case T_COMB_TYPE.SLS_FREQ:
                    return COMB_TYPE.SLS_FREQ;
                case T_COMB_TYPE.SLS_QP:
                    return COMB_TYPE.SLS_QP;
                case T_COMB_TYPE.SLS_FAT:
                    return COMB_TYPE.SLS_FAT;
                default:
                    return COMB_TYPE.EMPTY;
            }
        }

        /// <summary>
        /// Finds the concrete of the first deck, looks up its strength class in the database list,
        /// and reads the "fctm" coefficient at that position. The result is returned negated, so a
        /// value of 2.9 comes back as -2.9.
        /// </summary>
        static double _getFtg(BowStringApp.Construction construction)
        {
            // Uses only deck 0 and expects its material to be a MaterialConcrete.
            var deck = construction.ActiveBridge.Decks[0] as BowStringApp.Struct.Deck;
            var material = construction.GetMaterial(deck.Material_ID) as BowStringApp.Struct.Material.MaterialConcrete;

            var list = DatabaseFacade.Instance.GetConcreteStrengthClassValueList();
            // The index into the class list is the key the coefficient lookup uses; the two
            // database calls must agree on ordering.
            int i = list.IndexOf(material.StrengthClass);
            double ftm = DatabaseFacade.Instance.GetConcreteStrengthClassCoefficients(i, "fctm");
            return -ftm;
        }

        /// <summary>
        /// Fills CombinationsULS. For composite sections the construction-stage combination is
        /// added first, then one ULS combination per generated entry.
        /// </summary>
        static void _addCombins_ULS(AM_Bridge bridge, BowStringApp.Construction construction, List<T_Combination> list)
        {
            double fctm = _getFtg(construction);

            // Composite here means the section kind is anything other than BP_CB_KIND.Steel, read
            // from CommonComposition_Data.
            bool isComposite = (bridge.Composition_data as CommonComposition_Data).Cb_data.Cb_kind != BP_CB_KIND.Steel;
            if (isComposite)
            {
                // Added before the loop, so it takes the first ULS name after a reset. With two
                // generated combinations the names run 1 for the stage combination, then 2 and 3.
                var comb1 = GenerateContructionStageCombination(bridge, construction, COMB_TYPE.ULS, fctm);
                bridge.CombinationsULS.Add(comb1);
            }

            foreach (var comb in list)
            {
                // Every generated item becomes ULS regardless of its own T_COMB_TYPE.
                BrCombination b_comb = new BrCombination(_NextCombName_ULS, COMB_TYPE.ULS, fctm, construction.Mediator);
                foreach (var entry in comb.LoadEntries)
                {
                    b_comb.LoadEntries.Add(new LoadEntry(entry.LoadNameRESX, _convert(entry.LType), entry.Coeff));
                }
                bridge.CombinationsULS.Add(b_comb);
            }
        }

        /// <summary>
        /// Same wrapping as the ULS step, with type ULA and names from the ULA counter, and no
        /// construction-stage combination.
        /// </summary>
        static void _addCombins_ULA(AM_Bridge bridge, BowStringApp.Construction construction, List<T_Combination> list)
        {
            double fctm = _getFtg(construction);
            foreach (var comb in list)
            {
                BrCombination b_comb = new BrCombination(_NextCombName_ULA, COMB_TYPE.ULA, fctm, construction.Mediator);
                foreach (var entry in comb.LoadEntries)
                {
                    b_comb.LoadEntries.Add(new LoadEntry(entry.LoadNameRESX, _convert(entry.LType), entry.Coeff));
                }
                bridge.CombinationsULA.Add(b_comb);
            }
        }

        /// <summary>
        /// Maps by numeric value, so LOAD_TYPE and T_LOAD_TYPE must keep their members in the same
        /// numeric order. There is no range check.
        /// </summary>
        static T_LOAD_TYPE _convert(LOAD_TYPE loadType)
        {
            int i_loadType = (int)loadType;
            return (T_LOAD_TYPE)i_loadType;
        }

        /// <summary>
        /// Same numeric mapping between T_LOADCOMB_TYPE and LOADCOMB_TYPE; a reordered member in
        /// either enum silently maps to a different type.
        /// </summary>
        static LOADCOMB_TYPE _convert(T_LOADCOMB_TYPE loadType)
        {
            int i_loadType = (int)loadType;
            return (LOADCOMB_TYPE)i_loadType;
        }

        #endregion
    }
}
