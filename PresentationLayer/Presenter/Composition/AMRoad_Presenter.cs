/*
 * Maps the road loads of a bowstring bridge composition between the domain load data and one row
 * of the AM_DataSet that the road view edits. _attachViewLists fills the view's drop-down lists,
 * with lookup tables from each localized label to its enum value. _generateDataSet copies
 * BPRoad_LoadData into a new tblRoadLoads row, converting units and setting the *_active flags
 * that enable or disable each field. _generateData reads the first row back into the load data,
 * clamps values into consistent ranges, then recomputes the fatigue limits from the bridge length
 * and width. Each override calls its base method first, and the two buttons for combination
 * coefficients and fatigue data open their own dialogs through the operator.
 */
using BowStringApp;
using BowStringApp.Struct;
using PassiveView.Composition;
using System;
using System.Collections;
using System.Collections.Generic;

using CalveVia;
using SupervisingController.WorkSpace;


namespace PresentationLayer.Presenter.Composition
{
    /// <summary>
    /// Road-bridge presenter: extends the composition presenter with road loads, tram, abnormal
    /// convoy, LM3/LM4 and fatigue data.
    /// </summary>
    public class AMRoad_Presenter : AM_Presenter
    {
        /// <summary>
        /// Expert mode flag, kept here as well as passed to the base; it is the extra condition
        /// that unlocks the LM3 and abnormal LM1 distance fields in _generateDataSet.
        /// </summary>
        private bool m_expert = false;

        /// <summary>
        /// The data, view, resources, operator and expert flag all go to the base constructor; this
        /// class adds no other setup.
        /// </summary>
        public AMRoad_Presenter(BPRoad_Composition_Data inData, AMRoad_DataVco view, Resourcer res, IOperator oper,bool expert)
            : base(inData, view, res, oper,expert)
        {
            m_expert = expert;
            
        }


        /// <summary>
        /// Opens the combination coefficient dialog for the current road load data.
        /// </summary>
        protected override void M_view_Request_CombCoeffData(object sender, EventArgs e)
        {

            // The operator supplies the dialog view; the new presenter is built on that view
            // before ShowDlg runs.
            AM_Road_CombCoeffs_DataVco viewcc = m_operator.RequireRoad_CombCoeff_DataVco();
            // The "as" cast passes null if LoadData is not BPRoad_LoadData. The presenter is held
            // only in this local.
            AM_Road_CombCoeff_Presenter pc = new AM_Road_CombCoeff_Presenter(m_data_util.LoadData as BPRoad_LoadData, m_data_util, viewcc, m_res);
            viewcc.ShowDlg();
        }

        protected override void M_view_Request_FatData(object sender, EventArgs e)
        {

            // Fatigue dialog: same pattern as the combination dialog, with the view from the
            // operator and the presenter built before the dialog is shown.
            AM_Road_Fat_DataVco viewf = m_operator.RequireRoad_Fat_DataVco();
            // m_data_util must be a BPRoad_Composition_Data, or reading Fat_data throws a
            // NullReferenceException.
            AM_Road_Fat_Presenter pf = new AM_Road_Fat_Presenter(m_operator, (m_data_util as BPRoad_Composition_Data).Fat_data,m_data_util as BPRoad_Composition_Data, viewf, m_res);
            viewf.ShowDlg();
        }

        #region hidden

        /// <summary>
        /// Typed access to the base view; it returns null if the view is not an AMRoad_DataVco.
        /// </summary>
        private AMRoad_DataVco View
        {
            get
            {
                return m_view as AMRoad_DataVco;
            }
        }
     
        /// <summary>
        /// Fills the road view's option lists. Each enum-backed list has a matching Hashtable from
        /// display string to enum value, and the view uses it to turn a selection back into a
        /// value.
        /// </summary>
        protected override void _attachViewLists(CommonComposition_Data data)
        {
            base._attachViewLists(data);


            // Bridge class labels come from resources, so list entries and table keys always use
            // the same localized strings.
            string backup = m_res.GetResourceString("IDS_BRCLASS_1");
            string rland = m_res.GetResourceString("IDS_BRCLASS_2");
            string rail = m_res.GetResourceString("IDS_BRCLASS_3");

            // The list order sets the order shown: class 1, class 2, class 3.
            List<string> typeList = new List<string>();
            typeList.Add(backup);
            typeList.Add(rland);
            typeList.Add(rail);
            View.BrClassTypes_List = typeList;

            // Hashtable.Add throws ArgumentException on a duplicate key, so two resource strings
            // that translate to the same text would stop this method here.
            Hashtable fullnames = new Hashtable();
            fullnames.Add(backup,BP_LOAD_BRCLASS_ENUM.CLASS_1);
            fullnames.Add(rland, BP_LOAD_BRCLASS_ENUM.CLASS_2);
            fullnames.Add(rail, BP_LOAD_BRCLASS_ENUM.CLASS_3);
            View.BrClassTypeToEnum = fullnames;

            // Traffic direction labels, in the same list-plus-table form as the bridge classes.
            string left = m_res.GetResourceString("IDS_TRAFFIC_DIR_LHS");
            string right = m_res.GetResourceString("IDS_TRAFFIC_DIR_RHS");
            string both = m_res.GetResourceString("IDS_TRAFFIC_DIR_BOTH");

            List<string> tdList = new List<string>();
            tdList.Add(left);
            tdList.Add(right);
            tdList.Add(both);
            View.TrafficDirsTypes_List = tdList;

            Hashtable fullnames1 = new Hashtable();
            fullnames1.Add(left, BP_LOAD_TRAFFIC_DIR.LHS);
            fullnames1.Add(right, BP_LOAD_TRAFFIC_DIR.RHS);
            fullnames1.Add(both, BP_LOAD_TRAFFIC_DIR.BOTH);
            View.TrafficDirTypeToEnum = fullnames1;

            // Five fatigue traffic categories. The last label maps to CUSTOM, the only category
            // whose truck count _generateData keeps as entered.
            string f1 = m_res.GetResourceString("IDS_FATTRAFFIC_1");
            string f2 = m_res.GetResourceString("IDS_FATTRAFFIC_2");
            string f3 = m_res.GetResourceString("IDS_FATTRAFFIC_3");
            string f4 = m_res.GetResourceString("IDS_FATTRAFFIC_4");
            string f5 = m_res.GetResourceString("IDS_FATTRAFFIC_5");
      
            List<string> ftList = new List<string>();
            ftList.Add(f1);
            ftList.Add(f2);
            ftList.Add(f3);
            ftList.Add(f4);
            ftList.Add(f5);
            View.Fatige_Traffic_List = ftList;

            // Same duplicate-key rule: the five fatigue labels must all differ.
            Hashtable fullnames2 = new Hashtable();
            fullnames2.Add(f1, BP_FATLOAD_TRAFFIC_ENUM.MOTOR_HIGH);
            fullnames2.Add(f2, BP_FATLOAD_TRAFFIC_ENUM.MOTOR_MED);
            fullnames2.Add(f3, BP_FATLOAD_TRAFFIC_ENUM.MAIN_LOW);
            fullnames2.Add(f4, BP_FATLOAD_TRAFFIC_ENUM.LOCAL_LOW);
            fullnames2.Add(f5, BP_FATLOAD_TRAFFIC_ENUM.CUSTOM);
            View.FatigueTrafficTypeToEnum = fullnames2;



            //load names

            View.LM3_List = Tool_AutoConvoyRoute_EC4.AutoConvoyRoute_EC4.GetLM3List();
            // Abnormal convoy and tram names come from the library; the selected convoy name is
            // later used to look up its weight and width.
            View.Abnormal_List = _lib.GetAbnormalNames();
            View.Tram_List = _lib.GetTramNames();

            // Tram pedestrian positions get a plain list with no lookup table.
            string t1 = m_res.GetResourceString("IDS_TRAM_PED_LEFT");
            string t2 = m_res.GetResourceString("IDS_TRAM_PED_RIGHT");
            string t3 = m_res.GetResourceString("IDS_TRAM_PED_BOTH");

            // A new list is created rather than the bridge class list being cleared, so the list
            // given to BrClassTypes_List earlier keeps its three entries.
            typeList = new List<string>();
            typeList.Add(t1);
            typeList.Add(t2);
            typeList.Add(t3);
            View.TramPos_List = typeList;
        }


        /// <summary>
        /// Builds the single road-loads row shown in the view. Base rows are created first, because
        /// this method reads the geometry row and links it to the new row.
        /// </summary>
        protected override void _generateDataSet(AM_DataSet ds,  CommonComposition_Data dat)
        {
            // Must run first: tblGeometry.Rows[0] below needs a geometry row, and an empty table
            // would throw IndexOutOfRangeException.
            base._generateDataSet(ds, dat);

            //road data
            BPRoad_Composition_Data convData = dat as BPRoad_Composition_Data;
            // dat must be a BPRoad_Composition_Data; otherwise convData is null and this line
            // throws.
            BPRoad_LoadData fdata = convData.Load_data;

            //load data for road bridges
            AM_DataSet.tblGeometryRow geomrow = (AM_DataSet.tblGeometryRow)ds.tblGeometry.Rows[0];
            // The shared id "roadloads" ties the geometry row to the road-loads row created next.
            geomrow.roadloadsId = "roadloads";

            AM_DataSet.tblRoadLoadsRow newrow = ds.tblRoadLoads.NewtblRoadLoadsRow();
            newrow.id = "roadloads";
            
            //sdl2
            newrow.restraint_dd = _getOutLen(fdata.Sdl2_restraint_system_dd);
            newrow.restraint_dg = _getOutLen(fdata.Sdl2_restraint_system_dg);
            newrow.restraint_fd = _getOutForLen(fdata.Sdl2_restraint_system_fd);
            newrow.restraint_fg = _getOutForLen(fdata.Sdl2_restraint_system_fg);


            // Enums are stored as ints in the row and cast back in _generateData, so the enum's
            // numeric values must not change.
            newrow.brclass_enum=(int)fdata.Brclass;
            newrow.lane_l = _getOutLen(convData.CarriageWayWidth);
            newrow.lane_no = convData.LaneNo;
            newrow.lane_rem = _getOutLen(convData.Remain);
            newrow.lane_width = _getOutLen(convData.LaneWidth);
            newrow.lm1_aq_ts_i = fdata.Lm1_ts_aq_i;
            newrow.lm1_aq_ts_2 =fdata.Lm1_ts_aq_2;
            newrow.lm1_aq_ts_1 =fdata.Lm1_ts_aq_1;
            newrow.lm1_aq_udl_1 = fdata.Lm1_udl_aq_1;
            newrow.lm1_aq_udl_2 = fdata.Lm1_udl_aq_2;
            newrow.lm1_aq_udl_i = fdata.Lm1_udl_aq_i;
            newrow.lm1_aq_udl_r = fdata.Lm1_udl_aq_r;
            newrow.lm2_aq_ts = fdata.Lm2_ts_aq;
            newrow.traffic_dir=(int)fdata.Lfm_traffic_dir;

            //traffic
            newrow.left_slow_lane_auto = fdata.Lmf_slowlane_left_auto;
            // Slow-lane positions are lengths and are converted; the auto flags are copied as they
            // are.
            newrow.left_slow_lane_dist = _getOutLen(fdata.Lmf_slowlane_left_location);
            newrow.right_slow_lane_auto = fdata.Lmf_slowlane_right_auto;
            newrow.right_slow_lane_dist =_getOutLen(fdata.Lmf_slowlane_right_location);
           
            newrow.slow_lane_width = _getOutLen(fdata.Lmf_slowlane_width);
            newrow.expansion_joints_dist = _getOutLen(fdata.Lmf_expansion_joints_dist);

            //these are fixed
            newrow.lane_l_active = false;
            newrow.lane_no_active = false;
            newrow.lane_rem_active = false;
            newrow.lane_width_active = false;
            
            

            // The left slow lane is editable unless traffic is right-hand only, and its distance
            // only when it is not placed automatically. Example: LHS with left auto false gives
            // left auto and distance both active, while the right auto flag is inactive.
            newrow.left_slow_lane_auto_active = fdata.Lfm_traffic_dir != BP_LOAD_TRAFFIC_DIR.RHS;
            newrow.left_slow_lane_dist_active = fdata.Lfm_traffic_dir != BP_LOAD_TRAFFIC_DIR.RHS && !fdata.Lmf_slowlane_left_auto;
            // Mirror image for the right lane: disabled when traffic is left-hand only.
            newrow.right_slow_lane_auto_active = fdata.Lfm_traffic_dir!=BP_LOAD_TRAFFIC_DIR.LHS;
            newrow.right_slow_lane_dist_active = fdata.Lfm_traffic_dir != BP_LOAD_TRAFFIC_DIR.LHS && !fdata.Lmf_slowlane_right_auto;
            newrow.slow_lane_width_active=false;

            // Footway widths, overhangs and restraint distances, which _generateData later clamps
            // against the deck width Bb.
            newrow.left_footway_width =_getOutLen( fdata.Footway_left_width);
            newrow.left_overhang_width = _getOutLen(fdata.Footway_left_overhang);
            newrow.left_rs_dist =_getOutLen( fdata.Restraint_left_distance);
            newrow.right_footway_width = _getOutLen( fdata.Footway_right_width);
            newrow.right_overhang_width = _getOutLen(fdata.Footway_right_overhang);
            newrow.right_rs_dist = _getOutLen(fdata.Restraint_right_distance);

            // The restraint _active columns carry whether each restraint exists; _generateData
            // reads them back as Restraint_*_exists.
            newrow.left_rs_active = fdata.Restraint_left_exists;
            newrow.right_rs_active = fdata.Restraint_right_exists;

            // Superimposed dead load densities for footways, surfacing and waterproofing.
            newrow.sdl1_footways_density = _getOutDensity(fdata.Sdl1_footways_density);
            newrow.sdl1_surfacing_density = _getOutDensity( fdata.Sdl1_surfacing_density);
            newrow.sdl1_waterproofing_density =_getOutDensity(fdata.Sdl1_waterproofing_density);

            //sdl2
            newrow.sdl2_cornices_dd = _getOutLen(fdata.Sdl2_cornices_dd);
            newrow.sdl2_cornices_dg = _getOutLen(fdata.Sdl2_cornices_dg);
            newrow.sdl2_cornices_fd = _getOutForLen(fdata.Sdl2_cornices_fd);
            newrow.sdl2_cornices_fg = _getOutForLen(fdata.Sdl2_cornices_fg);
            newrow.sdl2_parapets_h = _getOutLen(fdata.Sdl2_parapets_h);
            newrow.sdl2_parapets_dd = _getOutLen(fdata.Sdl2_parapets_dd);
            newrow.sdl2_parapets_dg = _getOutLen(fdata.Sdl2_parapets_dg);
            newrow.sdl2_parapets_fd = _getOutForLen(fdata.Sdl2_parapets_fd);
            newrow.sdl2_parapets_fg = _getOutForLen(fdata.Sdl2_parapets_fg);
            newrow.sdl2_drains_dd = _getOutLen(fdata.Sdl2_drains_dd);
            newrow.sdl2_drains_dg = _getOutLen(fdata.Sdl2_drains_dg);
            newrow.sdl2_drains_fd = _getOutForLen(fdata.Sdl2_drains_fd);
            newrow.sdl2_drains_fg = _getOutForLen(fdata.Sdl2_drains_fg);
            newrow.sdl2_utils_dd = _getOutLen(fdata.Sdl2_utils_dd);
            newrow.sdl2_utils_dg = _getOutLen(fdata.Sdl2_utils_dg);
            newrow.sdl2_utils_fd = _getOutForLen(fdata.Sdl2_utils_fd);
            newrow.sdl2_utils_fg = _getOutForLen(fdata.Sdl2_utils_fg);
            newrow.sdl2_other_dd=_getOutLen(fdata.Sdl2_other_dd);
            newrow.sdl2_other_dg = _getOutLen(fdata.Sdl2_other_dg);
            newrow.sdl2_other_fd = _getOutForLen(fdata.Sdl2_other_fd);
            newrow.sdl2_other_fg = _getOutForLen(fdata.Sdl2_other_fg);

            //live

            newrow.live_distr = _getOutPressure(fdata.Live_distr);

            // Live load strip positions and widths on each footway, bounded by the footway widths
            // when read back.
            newrow.live_LH_dist = _getOutLen(fdata.Live_LH_dist);
            newrow.live_LH_width = _getOutLen(fdata.Live_LH_width);
            newrow.live_RH_dist = _getOutLen(fdata.Live_RH_dist);
            newrow.live_RH_width = _getOutLen(fdata.Live_RH_width);
            newrow.live_comb_coeff = fdata.Live_comb_coeff;

            //trains lm3
            newrow.lm3_type = fdata.Lm3_load;
            // LM3 fields are active only when LM3 is included; the LM1 coefficients also require
            // LM3 to be combined with LM1.
            newrow.lm3_include = fdata.Lm3_exists;
            newrow.lm3_lm1_coeff_lm1 = fdata.Lm3_lm1_coeffts;
            newrow.lm3_lm1_coeff_lm1_active = fdata.Lm3_exists && fdata.Lm3_lm1_combine;
            newrow.lm3_lm1_coeff_udl = fdata.Lm3_lm1_coeff_udl;
            newrow.lm3_lm1_coeff_udl_active = fdata.Lm3_exists && fdata.Lm3_lm1_combine;
            newrow.lm3_lm1_combine = fdata.Lm3_lm1_combine;
            newrow.lm3_lm1_combine_active = fdata.Lm3_exists;
            newrow.lm3_lm1_dist = _getOutLen(fdata.Lm3_lm1_dist);
            // The LM1 distance additionally needs expert mode; with m_expert false it stays
            // read-only even when the LM3 and combine flags are set.
            newrow.lm3_lm1_dist_active = fdata.Lm3_exists && fdata.Lm3_lm1_combine && m_expert;

            newrow.lm3_load_active = fdata.Lm3_exists;
            

            //lm4
            newrow.lm4_include = fdata.Lm4_exists;

             //fat
            newrow.fat_ncycl=fdata.Fat_ntruck;
            // The cycle count is editable only for CUSTOM traffic; for the other categories
            // _generateData overwrites it with a fixed value.
            newrow.fat_ncycl_active = fdata.Fat_traffic==BP_FATLOAD_TRAFFIC_ENUM.CUSTOM;
            newrow.fat_nyears = fdata.Fat_nyears;
            newrow.fat_truck_w = _getOutFor(fdata.Fat_truck_weight);
            newrow.fat_traffic = (int)fdata.Fat_traffic;

            //abn
            newrow.abn_dyncoeff = fdata.Abn_coeffdyn;
           

            // The abnormal convoy uses the same gating as LM3: include, then combine with LM1,
            // then expert mode for the distance.
            newrow.abn_dyncoeff_active = fdata.Abn_exists;
            newrow.abn_footway_combine=fdata.Abn_foot_combine;
            newrow.abn_footway_combine_active=fdata.Abn_exists;
            newrow.abn_include = fdata.Abn_exists;
            newrow.abn_lm1_coeff_lm1 = fdata.Abn_lm1_coeffts;
            newrow.abn_lm1_coeff_lm1_active = fdata.Abn_exists && fdata.Abn_lm1_combine;
            newrow.abn_lm1_coeff_udl = fdata.Abn_lm1_coeff_udl;
            newrow.abn_lm1_coeff_udl_active = fdata.Abn_exists && fdata.Abn_lm1_combine;
            newrow.abn_lm1_combine = fdata.Abn_lm1_combine;
            newrow.abn_lm1_combine_active = fdata.Abn_exists;
            newrow.abn_lm1_dist = _getOutLen(fdata.Abn_lm1_dist);
            newrow.abn_lm1_dist_active = fdata.Abn_exists && fdata.Abn_lm1_combine && m_expert;
            newrow.abn_load = fdata.Abn_name;
            newrow.abn_load_active = fdata.Abn_exists;

            // Convoy weight and width are looked up by name in the library and shown read-only;
            // _generateData does not read them back.
            double weigth = _lib.GetConvoyWeight(fdata.Abn_name);
            newrow.abn_weight = _getOutFor(weigth);
            newrow.abn_weight_active = false;

            double width = _lib.GetConvoyWidth(fdata.Abn_name);
            newrow.abn_width = _getOutLen(width);
            newrow.abn_width_active = false;

            //tram
            newrow.tram_dyn = fdata.Tram_dyn;
            // Tram values are converted by kind, while the pedestrian side and track count are
            // copied as int and count.
            newrow.tram_density = _getOutDensity(fdata.Tram_density);
            newrow.tram_h = _getOutLen(fdata.Tram_h);
            newrow.tram_ped_w1 = _getOutLen(fdata.Tram_ped_w1);
            newrow.tram_ped_w2 = _getOutLen(fdata.Tram_ped_w2);
            newrow.tram_voie_pos = _getOutLen(fdata.Tram_voie_pos);
            newrow.tram_voie_pos_v1 = _getOutLen(fdata.Tram_v1_dist);
            newrow.tram_voie_pos_v2 = _getOutLen(fdata.Tram_v2_dist);
            newrow.tram_voie_w = _getOutLen(fdata.Tram_voie_w);
            newrow.tram_exists = fdata.Tram_exists;
            newrow.tram_ped_enum = (int)fdata.Tram_ped;
            newrow.tram_voie_nv = fdata.Tram_nv;
            newrow.tram_load = fdata.Tram_name;

            // Tram fields are active only when a tram exists, with extra conditions by pedestrian
            // side and track count.
            newrow.tram_ped_enum_active = fdata.Tram_exists;
            // The left pedestrian width is used for LEFT or BOTH, and the right one for RIGHT or
            // BOTH. Example: LEFT gives w1 active, w2 inactive and the track position inactive.
            newrow.tram_ped_w1_active = fdata.Tram_exists && (fdata.Tram_ped == BP_TRAM_PED_TYPE.LEFT || fdata.Tram_ped == BP_TRAM_PED_TYPE.BOTH);
            newrow.tram_ped_w2_active = fdata.Tram_exists && (fdata.Tram_ped == BP_TRAM_PED_TYPE.RIGHT || fdata.Tram_ped == BP_TRAM_PED_TYPE.BOTH);
            
            newrow.tram_voie_nv_active = fdata.Tram_exists;
            // The track position is editable only when there are pedestrians on both sides;
            // _generateData zeroes it for LEFT and RIGHT.
            newrow.tram_voie_pos_active = fdata.Tram_exists && fdata.Tram_ped == BP_TRAM_PED_TYPE.BOTH;
            newrow.tram_voie_pos_v1_active = fdata.Tram_exists;
            // The second track distance is active only with exactly two tracks, matching the clamp
            // of Tram_nv to 1..2 on read-back.
            newrow.tram_voie_pos_v2_active = fdata.Tram_exists && fdata.Tram_nv == 2;
            newrow.tram_voie_w_active = fdata.Tram_exists;
            newrow.tram_load_active = fdata.Tram_exists;
            newrow.tram_density_active = fdata.Tram_exists;
            newrow.tram_h_active = fdata.Tram_exists;
            newrow.tram_dyn_active = fdata.Tram_exists;

            // Only one road-loads row is added; _generateData reads it back as Rows[0].
            ds.tblRoadLoads.Rows.Add(newrow);

        }

         /// <summary>
         /// Reads the edited road-loads row back into the load data, then enforces range and
         /// consistency rules so that imported or edited values stay usable.
         /// </summary>
         protected override void _generateData(AM_DataSet ds, CommonComposition_Data data)
        {
            // Base data is read first; the clamps below rely on data.Lb and data.Bb.
            base._generateData(ds, data);

            // Assumes the row created by _generateDataSet is present at index 0.
            AM_DataSet.tblRoadLoadsRow newrow = (AM_DataSet.tblRoadLoadsRow)ds.tblRoadLoads.Rows[0];
            // LoadData must be a BPRoad_LoadData; otherwise fdata is null and the first assignment
            // throws.
            BPRoad_LoadData fdata = data.LoadData as BPRoad_LoadData;


            // Each _getIn helper reverses the matching _getOut helper used in _generateDataSet.
            fdata.Sdl2_restraint_system_dd = _getInLen(newrow.restraint_dd);
            fdata.Sdl2_restraint_system_dg = _getInLen(newrow.restraint_dg);
            fdata.Sdl2_restraint_system_fd = _getInForLen(newrow.restraint_fd);
            fdata.Sdl2_restraint_system_fg = _getInForLen(newrow.restraint_fg);
            // The only _active columns read back: restraint existence is stored in them.
            fdata.Restraint_left_exists = newrow.left_rs_active;
            fdata.Restraint_left_distance = _getInLen(newrow.left_rs_dist);
            fdata.Footway_left_overhang = _getInLen(newrow.left_overhang_width);
            fdata.Footway_left_width = _getInLen(newrow.left_footway_width);
            fdata.Restraint_right_exists = newrow.right_rs_active;
            fdata.Restraint_right_distance = _getInLen(newrow.right_rs_dist);
            fdata.Footway_right_overhang = _getInLen(newrow.right_overhang_width);
            fdata.Footway_right_width = _getInLen(newrow.right_footway_width);
            // The int columns are cast straight back to enums, with no range check at this point.
            fdata.Brclass =(BP_LOAD_BRCLASS_ENUM)newrow.brclass_enum;
            fdata.Lm1_ts_aq_i = newrow.lm1_aq_ts_i;
            fdata.Lm1_ts_aq_2 = newrow.lm1_aq_ts_2;
            fdata.Lm1_ts_aq_1 = newrow.lm1_aq_ts_1;
            fdata.Lm1_udl_aq_1 = newrow.lm1_aq_udl_1;
            fdata.Lm1_udl_aq_2 = newrow.lm1_aq_udl_2;
            fdata.Lm1_udl_aq_i = newrow.lm1_aq_udl_i;
            fdata.Lm1_udl_aq_r = newrow.lm1_aq_udl_r;
            fdata.Lm2_ts_aq = newrow.lm2_aq_ts;
            fdata.Lfm_traffic_dir = (BP_LOAD_TRAFFIC_DIR)newrow.traffic_dir;
            fdata.Lmf_slowlane_left_auto = newrow.left_slow_lane_auto;
            fdata.Lmf_slowlane_left_location = _getInLen(newrow.left_slow_lane_dist);
            fdata.Lmf_slowlane_right_auto = newrow.right_slow_lane_auto;
            fdata.Lmf_slowlane_right_location = _getInLen(newrow.right_slow_lane_dist);
            fdata.Lmf_expansion_joints_dist = _getInLen(newrow.expansion_joints_dist);
            fdata.Sdl1_footways_density = _getInDensity(newrow.sdl1_footways_density);
            fdata.Sdl1_surfacing_density = _getInDensity(newrow.sdl1_surfacing_density);
            fdata.Sdl1_waterproofing_density = _getInDensity(newrow.sdl1_waterproofing_density);
            fdata.Sdl2_cornices_dd = _getInLen(newrow.sdl2_cornices_dd);
            fdata.Sdl2_cornices_dg = _getInLen(newrow.sdl2_cornices_dg);
            fdata.Sdl2_cornices_fd = _getInForLen(newrow.sdl2_cornices_fd);
            fdata.Sdl2_cornices_fg = _getInForLen(newrow.sdl2_cornices_fg);
            fdata.Sdl2_parapets_h = _getInLen(newrow.sdl2_parapets_h);
            fdata.Sdl2_parapets_dd = _getInLen(newrow.sdl2_parapets_dd);
            fdata.Sdl2_parapets_dg = _getInLen(newrow.sdl2_parapets_dg);
            fdata.Sdl2_parapets_fd = _getInForLen(newrow.sdl2_parapets_fd);
            fdata.Sdl2_parapets_fg = _getInForLen(newrow.sdl2_parapets_fg);
            fdata.Sdl2_drains_dd = _getInLen(newrow.sdl2_drains_dd);
            fdata.Sdl2_drains_dg = _getInLen(newrow.sdl2_drains_dg);
            fdata.Sdl2_drains_fd = _getInForLen(newrow.sdl2_drains_fd);
            fdata.Sdl2_drains_fg = _getInForLen(newrow.sdl2_drains_fg);
            fdata.Sdl2_utils_dd = _getInLen(newrow.sdl2_utils_dd);
            fdata.Sdl2_utils_dg = _getInLen(newrow.sdl2_utils_dg);
            fdata.Sdl2_utils_fd = _getInForLen(newrow.sdl2_utils_fd);
            fdata.Sdl2_utils_fg = _getInForLen(newrow.sdl2_utils_fg);
            fdata.Sdl2_other_dd = _getInLen(newrow.sdl2_other_dd);
            fdata.Sdl2_other_dg = _getInLen(newrow.sdl2_other_dg);
            fdata.Sdl2_other_fd = _getInForLen(newrow.sdl2_other_fd);
            fdata.Sdl2_other_fg = _getInForLen(newrow.sdl2_other_fg);
            fdata.Live_distr = _getInPressure(newrow.live_distr);
            fdata.Live_LH_dist = _getInLen(newrow.live_LH_dist);
            fdata.Live_LH_width = _getInLen(newrow.live_LH_width);
            fdata.Live_RH_dist = _getInLen(newrow.live_RH_dist);
            fdata.Live_RH_width = _getInLen(newrow.live_RH_width);
            fdata.Live_comb_coeff = newrow.live_comb_coeff;
            fdata.Lm3_load = newrow.lm3_type;
            fdata.Lm3_exists = newrow.lm3_include;
            fdata.Lm3_lm1_coeffts = newrow.lm3_lm1_coeff_lm1;
            fdata.Lm3_lm1_coeff_udl = newrow.lm3_lm1_coeff_udl;
            fdata.Lm3_lm1_combine = newrow.lm3_lm1_combine;
            fdata.Lm3_lm1_dist = _getInLen(newrow.lm3_lm1_dist);
            fdata.Lm4_exists = newrow.lm4_include;
            // The cycle count is read here but may be replaced below by the fixed value of the
            // chosen traffic category.
            fdata.Fat_ntruck = newrow.fat_ncycl;
            fdata.Fat_nyears = newrow.fat_nyears;
            fdata.Fat_truck_weight = _getInFor(newrow.fat_truck_w);
            fdata.Fat_traffic = (BP_FATLOAD_TRAFFIC_ENUM)newrow.fat_traffic;
            fdata.Abn_coeffdyn = newrow.abn_dyncoeff;
            fdata.Abn_exists = newrow.abn_include;
            fdata.Abn_foot_combine = newrow.abn_footway_combine;
            fdata.Abn_lm1_coeffts = newrow.abn_lm1_coeff_lm1;
            fdata.Abn_lm1_coeff_udl = newrow.abn_lm1_coeff_udl;
            fdata.Abn_lm1_combine = newrow.abn_lm1_combine;
            fdata.Abn_lm1_dist = _getInLen(newrow.abn_lm1_dist);
            fdata.Abn_name = newrow.abn_load;
            fdata.Tram_dyn = newrow.tram_dyn;
            fdata.Tram_density = _getInDensity(newrow.tram_density);
            fdata.Tram_h = _getInLen(newrow.tram_h);
            fdata.Tram_ped_w1 = _getInLen(newrow.tram_ped_w1);
            fdata.Tram_ped_w2 = _getInLen(newrow.tram_ped_w2);
            fdata.Tram_voie_pos = _getInLen(newrow.tram_voie_pos);
            fdata.Tram_v1_dist = _getInLen(newrow.tram_voie_pos_v1);
            fdata.Tram_v2_dist = _getInLen(newrow.tram_voie_pos_v2);
            fdata.Tram_voie_w = _getInLen(newrow.tram_voie_w);
            fdata.Tram_exists = newrow.tram_exists;
            fdata.Tram_ped =(BP_TRAM_PED_TYPE)newrow.tram_ped_enum;
            fdata.Tram_nv = newrow.tram_voie_nv;
            fdata.Tram_name = newrow.tram_load;

            //fix data to be sure after importing from xml
            if (data.Lb < 3000) data.Lb = 3000;
            // Together with the Lb floor above, this floors both at 3000. Later clamps depend on
            // it: with Bb at least 3000, Bb-1000 is at least 2000, so the slow-lane range [1000,
            // Bb-1000] is never empty.
            if (data.Bb < 3000) data.Bb = 3000;
            // The LM1 TS and UDL factors listed here are floored at zero.
            if (fdata.Lm1_ts_aq_i < 0) fdata.Lm1_ts_aq_i = 0;
            if (fdata.Lm1_ts_aq_2 < 0) fdata.Lm1_ts_aq_2 = 0;
            if (fdata.Lm1_ts_aq_1 < 0) fdata.Lm1_ts_aq_1 = 0;
            if (fdata.Lm1_udl_aq_2 < 0) fdata.Lm1_udl_aq_2 = 0;
            if (fdata.Lm1_udl_aq_1 < 0) fdata.Lm1_udl_aq_1 = 0;
            // An LM2 factor outside [0, 1] is reset to 1, not clamped to the nearest bound: both
            // 1.2 and -0.1 become 1.
            if (fdata.Lm2_ts_aq < 0 || fdata.Lm2_ts_aq > 1) fdata.Lm2_ts_aq = 1;
            // Without a left restraint, its distance and its _dg/_fg loads are zeroed.
            if (!fdata.Restraint_left_exists)
            {
                fdata.Restraint_left_distance = 0;
                fdata.Sdl2_restraint_system_dg = 0;
                fdata.Sdl2_restraint_system_fg = 0;
            }
            // Without a right restraint, its distance and its _dd/_fd loads are zeroed.
            if (!fdata.Restraint_right_exists)
            {
                fdata.Restraint_right_distance = 0;
                fdata.Sdl2_restraint_system_dd = 0;
                fdata.Sdl2_restraint_system_fd = 0;
            }
           
            // Each footway is capped at half the deck width. Example: Bb 8000 caps a 5000 footway
            // at 4000.
            if (fdata.Footway_left_width > data.Bb / 2) fdata.Footway_left_width = data.Bb / 2;
            if (fdata.Footway_right_width > data.Bb / 2) fdata.Footway_right_width = data.Bb / 2;
            // Overhangs are first clamped to [-1000, 1000], then capped at half the already capped
            // footway width. Example: width 1200 and overhang 900 give 600.
            if (fdata.Footway_left_overhang < -1000) fdata.Footway_left_overhang = -1000;
            if (fdata.Footway_left_overhang > 1000) fdata.Footway_left_overhang = 1000;
            if(fdata.Footway_left_overhang>fdata.Footway_left_width/2) fdata.Footway_left_overhang = fdata.Footway_left_width / 2;
            if (fdata.Footway_right_overhang < -1000) fdata.Footway_right_overhang = -1000;
            if (fdata.Footway_right_overhang > 1000) fdata.Footway_right_overhang = 1000;
            if(fdata.Footway_right_overhang>fdata.Footway_right_width/2) fdata.Footway_right_overhang = fdata.Footway_right_width / 2;

            
            // One-directional traffic switches off the opposite slow lane by clearing its auto
            // flag and location.
            if (fdata.Lfm_traffic_dir == BP_LOAD_TRAFFIC_DIR.LHS)
            {
                fdata.Lmf_slowlane_right_auto = false; fdata.Lmf_slowlane_right_location = 0;
             }
            if (fdata.Lfm_traffic_dir == BP_LOAD_TRAFFIC_DIR.RHS)
            {
                fdata.Lmf_slowlane_left_auto = false;
                fdata.Lmf_slowlane_left_location = 0;
            }
            // An automatic slow lane keeps no manual location.
            if (fdata.Lmf_slowlane_left_auto) fdata.Lmf_slowlane_left_location = 0;
            if (fdata.Lmf_slowlane_right_auto) fdata.Lmf_slowlane_right_location = 0;
            // A manual location on an active side is clamped to [1000, Bb-1000]. Example: Bb 9000
            // turns 500 into 1000 and 8500 into 8000. Max runs before Min.
            if (fdata.Lfm_traffic_dir != BP_LOAD_TRAFFIC_DIR.RHS && !fdata.Lmf_slowlane_left_auto) 
                fdata.Lmf_slowlane_left_location = Math.Min(Math.Max(fdata.Lmf_slowlane_left_location, 1000), data.Bb-1000);
            if (fdata.Lfm_traffic_dir != BP_LOAD_TRAFFIC_DIR.LHS && !fdata.Lmf_slowlane_right_auto) 
                fdata.Lmf_slowlane_right_location = Math.Min(Math.Max(fdata.Lmf_slowlane_right_location, 1000), data.Bb - 1000);

            // The left live strip must fit on the footway: the start is capped at the footway
            // width, then the width is cut so that start plus width does not exceed it.
            if (fdata.Live_LH_dist > fdata.Footway_left_width) fdata.Live_LH_dist = fdata.Footway_left_width;
            // Example: footway 2000, start 1500, width 800 gives a sum of 2300, so the width
            // becomes 500.
            double val = fdata.Live_LH_dist + fdata.Live_LH_width;
            if (val > fdata.Footway_left_width) fdata.Live_LH_width = fdata.Footway_left_width - fdata.Live_LH_dist;

            // The same fit rule applies to the right footway strip.
            if (fdata.Live_RH_dist > fdata.Footway_right_width) fdata.Live_RH_dist = fdata.Footway_right_width;
            val = fdata.Live_RH_dist + fdata.Live_RH_width;
            if (val > fdata.Footway_right_width) fdata.Live_RH_width = fdata.Footway_right_width - fdata.Live_RH_dist;

            // Each preset fatigue category forces its own truck count (2.0, 0.5, 0.125 or 0.05).
            // CUSTOM matches none of these branches and keeps the edited value.
            if (fdata.Fat_traffic == BP_FATLOAD_TRAFFIC_ENUM.MOTOR_HIGH) fdata.Fat_ntruck = 2.0;
            else if (fdata.Fat_traffic == BP_FATLOAD_TRAFFIC_ENUM.MOTOR_MED) fdata.Fat_ntruck = 0.5;
            else if (fdata.Fat_traffic == BP_FATLOAD_TRAFFIC_ENUM.MAIN_LOW) fdata.Fat_ntruck = (2.0 / 16.0);
            else if (fdata.Fat_traffic == BP_FATLOAD_TRAFFIC_ENUM.LOCAL_LOW) fdata.Fat_ntruck = (1.0 / 20.0);

            // Without a tram, its side, widths, positions and track count are reset; the side
            // defaults to BOTH.
            if (!fdata.Tram_exists)
            {
                fdata.Tram_exists = false;
                fdata.Tram_ped = BP_TRAM_PED_TYPE.BOTH;
                fdata.Tram_ped_w1 = 0; fdata.Tram_ped_w2 = 0;
                fdata.Tram_voie_w = 0; fdata.Tram_voie_pos = 0;
                fdata.Tram_nv = 0; fdata.Tram_v1_dist = 0; fdata.Tram_v2_dist = 0;
                
            }
            else
            {
                // With one pedestrian side, the track position and the unused side's width are
                // zeroed, matching the active flags in _generateDataSet.
                if (fdata.Tram_ped == BP_TRAM_PED_TYPE.LEFT)
                {
                    fdata.Tram_voie_pos = 0; fdata.Tram_ped_w2 = 0;
                }
                else if (fdata.Tram_ped == BP_TRAM_PED_TYPE.RIGHT)
                {
                    fdata.Tram_voie_pos = 0; fdata.Tram_ped_w1 = 0;
                }

                // The track count is clamped to 1..2, and one track clears the second track
                // distance.
                if (fdata.Tram_nv < 1) fdata.Tram_nv = 1;
                if (fdata.Tram_nv > 2) fdata.Tram_nv = 2;
                if (fdata.Tram_nv == 1) fdata.Tram_v2_dist = 0;


            }



            // The same object as data, cast to reach Fat_data; it must be a
            // BPRoad_Composition_Data.
            BPRoad_Composition_Data conv = data as BPRoad_Composition_Data;

            // Half the span, in metres from millimetres; the 1000.0 keeps the division in floating
            // point. Example: Lb 30000 gives 15. It runs after the Lb floor, so it is at least
            // 1.5.
            double Lfat = conv.Lb / 1000.0 / 2.0; //m
            conv.Fat_data.Sdata_tie.CalculateLmax(Lfat);
            conv.Fat_data.Sdata_tie_s.CalculateLmax(Lfat);
            conv.Fat_data.Sdata_arch.CalculateLmax(Lfat);
            conv.Fat_data.Sdata_arch_s.CalculateLmax(Lfat);

            // The deck width in metres sets the limits for the two cross-beam fatigue sets, while
            // the tie and arch sets above use the half span.
            Lfat = conv.Bb / 1000;
            conv.Fat_data.Sdata_cb.CalculateLmax(Lfat);
            conv.Fat_data.Sdata_ecb.CalculateLmax(Lfat);
        }
     
     /// <summary>
     /// Returns a coefficient that falls linearly with Lfat, rounded to two decimals, with a floor
     /// of 2 and no ceiling.
     /// </summary>
     private double CalculateLmax(double Lfat)
     {

         // Example: Lfat 10 gives 2.5 and Lfat 25 gives 2.0, while Lfat 0 gives about 2.833.
         double coeff = 2.5 - 0.5 * (Lfat - 10) / 15;
         // Rounding happens before the floor, so 2.833 becomes 2.83.
         coeff = Math.Round(coeff, 2);
         // Large spans hit the floor: Lfat 40 gives 1.5, which becomes 2.
         if (coeff < 2) coeff = 2;
         return coeff;
     }
     #endregion
    }
}
