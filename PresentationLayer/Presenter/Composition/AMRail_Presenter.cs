/*
 * Presents the rail variant of a composition: it fills the rail dialog's choice lists, opens the
 * fatigue and combination-coefficient sub-dialogs, and converts rail load and dynamic data to and
 * from an AM_DataSet. The list and conversion overrides call their base versions first and then
 * add the rail-specific part. _generateDataSet writes one tblRailLoads row with id "railloads" and
 * links it from the first geometry row. _generateData reads that first row back into Load_data and
 * Dyn_data, clamps the values, and recomputes the fatigue Lmax values from the clamped dimensions.
 */
using System;
using PassiveView.Composition;

namespace PresentationLayer.Presenter.Composition
{
    /// <summary>
    /// Rail composition presenter; it reads m_data_util as BPRail_Composition_Data, so it expects
    /// composition data of that type.
    /// </summary>
    public class AMRail_Presenter : AM_Presenter
    {
        /// <summary>
        /// Forwards all arguments to the base presenter, adding the fixed flag true.
        /// </summary>
        public AMRail_Presenter(BowStringApp.Struct.BPRail_Composition_Data inData,
            AMRail_DataVco view, CalveVia.Resourcer res, SupervisingController.WorkSpace.IOperator oper)
            : base(inData, view, res, oper, true)
        {}

        /// <summary>
        /// Opens the fatigue sub-dialog for the rail composition. If m_data_util is not a
        /// BPRail_Composition_Data, the as cast yields null and reading Fat_data throws
        /// NullReferenceException.
        /// </summary>
        protected override void M_view_Request_FatData(object sender, EventArgs e)
        {
            AM_Road_Fat_DataVco new_dlg = m_operator.RequireRoad_Fat_DataVco();
            // The sub-presenter gets both the fatigue data and the whole composition, and is built
            // before the dialog is shown.
            AM_Rail_Fat_Presenter new_presenter = new AM_Rail_Fat_Presenter(m_operator,
                (m_data_util as BowStringApp.Struct.BPRail_Composition_Data).Fat_data,
                m_data_util as BowStringApp.Struct.BPRail_Composition_Data, new_dlg, m_res);
            new_dlg.ShowDlg();
        }

        /// <summary>
        /// Opens the combination-coefficient sub-dialog, passing LoadData cast to BPRail_LoadData,
        /// which is null if LoadData is another type.
        /// </summary>
        protected override void M_view_Request_CombCoeffData(object sender, EventArgs e)
        {
            AM_Rail_CombCoeffs_DataVco new_dlg = m_operator.RequireRail_CombCoeff_DataVco();
            AM_Rail_CombCoeff_Presenter new_presenter = new AM_Rail_CombCoeff_Presenter(
                m_data_util.LoadData as BowStringApp.Struct.BPRail_LoadData,
                m_data_util, new_dlg, m_res);
            new_dlg.ShowDlg();
        }
        /// <summary>
        /// Typed access to the view; it is null if m_view is not an AMRail_DataVco, and the list
        /// setters below would then throw.
        /// </summary>
        private AMRail_DataVco View  { get { return m_view as AMRail_DataVco; } }

        #region Load into dialog
        /// <summary>
        /// Adds the rail-only choice lists after the base lists are attached. The order of the two
        /// strings in each list is the order shown in the view.
        /// </summary>
        protected override void _attachViewLists(BowStringApp.Struct.CommonComposition_Data data)
        {
            base._attachViewLists(data);
            // Both strings are looked up by resource key, so the labels follow the resources.
            string s1 = m_res.GetResourceString("IDS_DYNFACTOR_1");
            string s2 = m_res.GetResourceString("IDS_DYNFACTOR_2");
            var list_items = new System.Collections.Generic.List<string>();
            list_items.Add(s1);
            list_items.Add(s2);
            View.TrackMaint_List = list_items;

            s1 = m_res.GetResourceString("IDS_TMIX_1");
            s2 = m_res.GetResourceString("IDS_TMIX_2");
            list_items = new System.Collections.Generic.List<string>();
            list_items.Add(s1);
            list_items.Add(s2);
            View.Traffic_List = list_items;

            // Fixed ascending set of eight values offered for Train_A, from 0.75 to 1.46.
            var list = new System.Collections.Generic.List<double>();
            list.Add(0.75);
            list.Add(0.83);
            list.Add(0.91);
            list.Add(1.0);
            list.Add(1.1);
            list.Add(1.21);
            list.Add(1.33);
            list.Add(1.46);
            View.Train_A_List = list;

        }
        #endregion

        #region DataSet Conversion
        /// <summary>
        /// Builds the rail part of the dataset after the base has filled the common tables. It
        /// needs at least one row in tblGeometry, or Rows[0] throws.
        /// </summary>
        protected override void _generateDataSet(AM_DataSet ds, BowStringApp.Struct.CommonComposition_Data dat)
        {
            base._generateDataSet(ds, dat);
            BowStringApp.Struct.BPRail_Composition_Data bpr = dat as BowStringApp.Struct.BPRail_Composition_Data;
            BowStringApp.Struct.BPRail_LoadData ld = bpr.Load_data;

            // The first geometry row points to the rail loads row through the shared id
            // "railloads"; both strings must stay equal.
            AM_DataSet.tblGeometryRow gm_row = (AM_DataSet.tblGeometryRow)ds.tblGeometry.Rows[0];
            gm_row.railloadsId = "railloads";

            // A new row is created for each call and appended at the end, so calling this twice on
            // one dataset leaves two rows, and _generateData reads only the first.
            AM_DataSet.tblRailLoadsRow r = ds.tblRailLoads.NewtblRailLoadsRow();
            r.id = "railloads";
            r.rail_ball_d = _getOutLen(ld.Rail_ball_d);
            r.rail_ball_LH = _getOutLen(ld.Rail_ball_LH);
            r.rail_ball_RH = _getOutLen(ld.Rail_ball_RH);
            r.rail_sleep_load = _getOutForLen(ld.Rail_sleep_load);
            r.rail_t1 = _getOutLen(ld.Rail_t1);
            r.rail_t2 = _getOutLen(ld.Rail_t2);

            // rail_t2_active copies the same flag as rail_t2_exists, so the second-track field can
            // be edited only when a second track exists.
            r.rail_t2_exists = ld.Rail_t2_exists;
            r.rail_t2_active = ld.Rail_t2_exists;
            // Whether the second-track option itself can be switched on depends on the
            // composition, not on the load data.
            r.rail_t2_exists_active = bpr.CanHaveSecondTrack;

            r.rail_uncert = _getOutLen(ld.Rail_uncert);
            r.walk_left_overhang_width = _getOutLen(ld.Walkway_left_overhang);
            r.walk_left_way_width = _getOutLen(ld.Walkway_left_width);
            r.walk_right_overhang_width = _getOutLen(ld.Walkway_right_overhang);
            r.walk_right_way_width = _getOutLen(ld.Walkway_right_width);

            r.sdl1_walkways_density = _getOutDensity(ld.Sdl1_walkways_density);
            r.sdl1_ballast_density = _getOutDensity(ld.Sdl1_ballast_density);
            r.sdl1_waterproofing_density = _getOutDensity(ld.Sdl1_waterproofing_density);
            r.sdl2_cornices_dd = _getOutLen(ld.Sdl2_cornices_dd);
            r.sdl2_cornices_dg = _getOutLen(ld.Sdl2_cornices_dg);
            r.sdl2_cornices_fd = _getOutForLen(ld.Sdl2_cornices_fd);
            r.sdl2_cornices_fg = _getOutForLen(ld.Sdl2_cornices_fg);
            r.sdl2_parapets_h = _getOutLen(ld.Sdl2_parapets_h);
            r.sdl2_parapets_dd = _getOutLen(ld.Sdl2_parapets_dd);
            r.sdl2_parapets_dg = _getOutLen(ld.Sdl2_parapets_dg);
            r.sdl2_parapets_fd = _getOutForLen(ld.Sdl2_parapets_fd);
            r.sdl2_parapets_fg = _getOutForLen(ld.Sdl2_parapets_fg);
            r.sdl2_drains_dd = _getOutLen(ld.Sdl2_drains_dd);
            r.sdl2_drains_dg = _getOutLen(ld.Sdl2_drains_dg);
            r.sdl2_drains_fd = _getOutForLen(ld.Sdl2_drains_fd);
            r.sdl2_drains_fg = _getOutForLen(ld.Sdl2_drains_fg);
            r.sdl2_utils_dd = _getOutLen(ld.Sdl2_utils_dd);
            r.sdl2_utils_dg = _getOutLen(ld.Sdl2_utils_dg);
            r.sdl2_utils_fd = _getOutForLen(ld.Sdl2_utils_fd);
            r.sdl2_utils_fg = _getOutForLen(ld.Sdl2_utils_fg);
            r.sdl2_other_dd = _getOutLen(ld.Sdl2_other_dd);
            r.sdl2_other_dg = _getOutLen(ld.Sdl2_other_dg);
            r.sdl2_other_fd = _getOutForLen(ld.Sdl2_other_fd);
            r.sdl2_other_fg = _getOutForLen(ld.Sdl2_other_fg);
            r.sdl2_nb_dd = _getOutLen(ld.Sdl2_nb_dd);
            r.sdl2_nb_dg = _getOutLen(ld.Sdl2_nb_dg);
            r.sdl2_nb_fd = _getOutForLen(ld.Sdl2_nb_fd);
            r.sdl2_nb_fg = _getOutForLen(ld.Sdl2_nb_fg);
            r.live_distr = _getOutPressure(ld.Live_distr);
            r.train_dyn_auto = ld.Train_dyn_auto;
            // Enums are stored as their int values; _generateData casts them back, so the enum
            // numbering must stay stable.
            r.train_dyn_maint_enum = (int)ld.Train_dyn_maint;

            // The maintenance choice is active when the dynamic factor is automatic, and the phi
            // value is active only when it is not.
            r.train_dyn_maint_enum_active = ld.Train_dyn_auto;
            r.train_dyn_phi = ld.Train_dyn_phi;
            r.train_dyn_phi_active = !r.train_dyn_auto;
            r.train_fat_mix_enum = (int)ld.Train_fat_mix;
            r.train_fat_perc = ld.Train_fat_perc;
            r.train_fat_sl = ld.Train_fat_sl;
            r.train_fat_tv = ld.Train_fat_tv;
            r.train_heavy_sw0 = ld.Train_heavy_sw0;
            r.train_heavy_sw2 = ld.Train_heavy_sw2;
            r.train_speed_a_lm71_sls = ld.Train_speed_a_lm71_sls;
            r.train_speed_a_lm71_uls = ld.Train_speed_a_lm71_uls;
            r.train_speed_a_sw0_uls = ld.Train_speed_a_sw0_uls;
            r.train_speed_inter = ld.Train_speed_inter;

            // Masses are copied as they are, with no unit conversion, unlike the lengths,
            // densities and pressures above.
            BowStringApp.Struct.BPRail_DynData d_dt = bpr.Dyn_data;
            r.mass_H_bal = d_dt.High_sdl1_bal;
            r.mass_H_csw = d_dt.High_csw;
            r.mass_H_ins = d_dt.High_sdl1_ins;
            r.mass_H_sdl2 = d_dt.High_sdl2;
            r.mass_H_ssw = d_dt.High_ssw;
            r.mass_H_wak = d_dt.High_sdl1_walk;

            r.mass_L_bal = d_dt.Low_sdl1_bal;
            r.mass_L_csw = d_dt.Low_csw;
            r.mass_L_ins = d_dt.Low_sdl1_ins;
            r.mass_L_sdl2 = d_dt.Low_sdl2;
            r.mass_L_ssw = d_dt.Low_ssw;
            r.mass_L_wak = d_dt.Low_sdl1_walk;

            r.Nmodes = d_dt.Nmodes;

            ds.tblRailLoads.Rows.Add(r);
        }
        /// <summary>
        /// Reads the edited dataset back into the composition and then enforces bounds. It reads
        /// tblRailLoads.Rows[0], so a row built by _generateDataSet must be present.
        /// </summary>
        protected override void _generateData(AM_DataSet ds, BowStringApp.Struct.CommonComposition_Data dat)
        {
            base._generateData(ds, dat);
            AM_DataSet.tblRailLoadsRow r = (AM_DataSet.tblRailLoadsRow)ds.tblRailLoads.Rows[0];
            BowStringApp.Struct.BPRail_Composition_Data bpr = dat as BowStringApp.Struct.BPRail_Composition_Data;
            BowStringApp.Struct.BPRail_LoadData ld = bpr.Load_data;
            BowStringApp.Struct.BPRail_DynData d_dt = bpr.Dyn_data;
            // The _getIn helpers reverse the _getOut helpers used when the dataset was built.
            ld.Rail_ball_d = _getInLen(r.rail_ball_d);
            ld.Rail_ball_LH = _getInLen(r.rail_ball_LH);
            ld.Rail_ball_RH = _getInLen(r.rail_ball_RH);
            ld.Rail_sleep_load = _getInForLen(r.rail_sleep_load);
            ld.Rail_t1 = _getInLen(r.rail_t1);
            ld.Rail_t2 = _getInLen(r.rail_t2);
            ld.Rail_t2_exists = r.rail_t2_exists;
            ld.Rail_uncert = _getInLen(r.rail_uncert);
            ld.Walkway_left_overhang = _getInLen(r.walk_left_overhang_width);
            ld.Walkway_left_width = _getInLen(r.walk_left_way_width);
            ld.Walkway_right_overhang = _getInLen(r.walk_right_overhang_width);
            ld.Walkway_right_width = _getInLen(r.walk_right_way_width);
            ld.Sdl1_walkways_density = _getInDensity(r.sdl1_walkways_density);
            ld.Sdl1_ballast_density = _getInDensity(r.sdl1_ballast_density);
            ld.Sdl1_waterproofing_density = _getInDensity(r.sdl1_waterproofing_density);
            ld.Sdl2_cornices_dd = _getInLen(r.sdl2_cornices_dd);
            ld.Sdl2_cornices_dg = _getInLen(r.sdl2_cornices_dg);
            ld.Sdl2_cornices_fd = _getInForLen(r.sdl2_cornices_fd);
            ld.Sdl2_cornices_fg = _getInForLen(r.sdl2_cornices_fg);
            ld.Sdl2_parapets_h = _getInLen(r.sdl2_parapets_h);
            ld.Sdl2_parapets_dd = _getInLen(r.sdl2_parapets_dd);
            ld.Sdl2_parapets_dg = _getInLen(r.sdl2_parapets_dg);
            ld.Sdl2_parapets_fd = _getInForLen(r.sdl2_parapets_fd);
            ld.Sdl2_parapets_fg = _getInForLen(r.sdl2_parapets_fg);
            ld.Sdl2_drains_dd = _getInLen(r.sdl2_drains_dd);
            ld.Sdl2_drains_dg = _getInLen(r.sdl2_drains_dg);
            ld.Sdl2_drains_fd = _getInForLen(r.sdl2_drains_fd);
            ld.Sdl2_drains_fg = _getInForLen(r.sdl2_drains_fg);
            ld.Sdl2_utils_dd = _getInLen(r.sdl2_utils_dd);
            ld.Sdl2_utils_dg = _getInLen(r.sdl2_utils_dg);
            ld.Sdl2_utils_fd = _getInForLen(r.sdl2_utils_fd);
            ld.Sdl2_utils_fg = _getInForLen(r.sdl2_utils_fg);
            ld.Sdl2_other_dd = _getInLen(r.sdl2_other_dd);
            ld.Sdl2_other_dg = _getInLen(r.sdl2_other_dg);
            ld.Sdl2_other_fd = _getInForLen(r.sdl2_other_fd);
            ld.Sdl2_other_fg = _getInForLen(r.sdl2_other_fg);
            ld.Sdl2_nb_dd = _getInLen(r.sdl2_nb_dd);
            ld.Sdl2_nb_dg = _getInLen(r.sdl2_nb_dg);
            ld.Sdl2_nb_fd = _getInForLen(r.sdl2_nb_fd);
            ld.Sdl2_nb_fg = _getInForLen(r.sdl2_nb_fg);
            ld.Train_dyn_auto = r.train_dyn_auto;
            // The stored int is cast back to the enum without a range check.
            ld.Train_dyn_maint = (BowStringApp.Struct.BP_LOAD_TRACK_MAINTAINANCE)r.train_dyn_maint_enum;
            ld.Train_dyn_phi = r.train_dyn_phi;
            ld.Train_fat_mix = (BowStringApp.Struct.BP_LOAD_TRAFFIC_MIX)r.train_fat_mix_enum;
            ld.Train_fat_perc = r.train_fat_perc;
            ld.Train_fat_sl = r.train_fat_sl;
            ld.Train_fat_tv = r.train_fat_tv;
            ld.Train_heavy_sw0 = r.train_heavy_sw0;
            ld.Train_heavy_sw2 = r.train_heavy_sw2;
            ld.Train_speed_a_lm71_sls = r.train_speed_a_lm71_sls;
            ld.Train_speed_a_lm71_uls = r.train_speed_a_lm71_uls;
            ld.Train_speed_a_sw0_uls = r.train_speed_a_sw0_uls;
            ld.Train_speed_inter = r.train_speed_inter;
            ld.Live_distr = _getInPressure(r.live_distr);

            d_dt.High_csw = r.mass_H_csw;
            d_dt.High_sdl1_bal = r.mass_H_bal;
            d_dt.High_sdl1_ins = r.mass_H_ins;
            d_dt.High_sdl1_walk = r.mass_H_wak;
            d_dt.High_sdl2 = r.mass_H_sdl2;
            d_dt.High_ssw = r.mass_H_ssw;
            d_dt.Low_csw = r.mass_L_csw;
            d_dt.Low_sdl1_bal = r.mass_L_bal;
            d_dt.Low_sdl1_ins = r.mass_L_ins;
            d_dt.Low_sdl1_walk = r.mass_L_wak;
            d_dt.Low_sdl2 = r.mass_L_sdl2;
            d_dt.Low_ssw = r.mass_L_ssw;
            d_dt.Nmodes = r.Nmodes;

            // The percentage is clamped to 0..100, for example 120 becomes 100 and -5 becomes 0.
            if (ld.Train_fat_perc < 0) ld.Train_fat_perc = 0;
            if (ld.Train_fat_perc > 100) ld.Train_fat_perc = 100;

            // Minimum Lb and Bb are set before the checks and Lmax values below that depend on
            // them.
            if (bpr.Lb < 3000) bpr.Lb = 3000;
            if (bpr.Bb < 3500) bpr.Bb = 3500;
            // A second track is dropped when the composition cannot have one, and its position is
            // then zeroed.
            if ((ld).Rail_t2_exists && !bpr.CanHaveSecondTrack) ld.Rail_t2_exists = false;

            if (!ld.Rail_t2_exists) ld.Rail_t2 = 0;
            if (ld.Rail_t2_exists)
            {
                // Keeps the second track at least 3500 from the first; for example Rail_t1 1000
                // and Rail_t2 2500 gives Rail_t2 4500.
                if (ld.Rail_t2 - ld.Rail_t1 < 3500)
                    ld.Rail_t2 = ld.Rail_t1 + 3500;
            }

            // Each walkway may be at most half of Bb wide; with Bb at its minimum of 3500, the
            // limit is 1750.
            if (ld.Walkway_left_width > bpr.Bb / 2) ld.Walkway_left_width = bpr.Bb / 2;
            if (ld.Walkway_right_width > bpr.Bb / 2) ld.Walkway_right_width = bpr.Bb / 2;

            // Each overhang is limited to -1000..1000 and then to half its walkway width. It must
            // run after the width clamp, so a width of 1750 caps the overhang at 875.
            if (ld.Walkway_left_overhang < -1000) ld.Walkway_left_overhang = -1000;
            if (ld.Walkway_left_overhang > 1000) ld.Walkway_left_overhang = 1000;
            if (ld.Walkway_left_overhang > ld.Walkway_left_width / 2) ld.Walkway_left_overhang = ld.Walkway_left_width / 2;
            if (ld.Walkway_right_overhang < -1000) ld.Walkway_right_overhang = -1000;
            if (ld.Walkway_right_overhang > 1000) ld.Walkway_right_overhang = 1000;
            if (ld.Walkway_right_overhang > ld.Walkway_right_width / 2) ld.Walkway_right_overhang = ld.Walkway_right_width / 2;


            // The Lmax values are computed after clamping, so they are based on the bounded Lb and
            // Bb; tie and arch sets use half of Lb/1000.
            double long_val = bpr.Lb / 1000 / 2;
            bpr.Fat_data.Sdata_tie.CalculateLmax(long_val);
            bpr.Fat_data.Sdata_tie_s.CalculateLmax(long_val);
            bpr.Fat_data.Sdata_arch.CalculateLmax(long_val);
            bpr.Fat_data.Sdata_arch_s.CalculateLmax(long_val);
            // The two cb sets use twice Bb/1000 instead.
            long_val = 2 * bpr.Bb / 1000;
            bpr.Fat_data.Sdata_cb.CalculateLmax(long_val);
            bpr.Fat_data.Sdata_ecb.CalculateLmax(long_val);
        }
        #endregion
    }
}
