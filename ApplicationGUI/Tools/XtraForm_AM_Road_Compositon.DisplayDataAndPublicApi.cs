/*
 * Fills a road-bridge composition form from an AM_DataSet and exposes the form's public API.
 * Assigning Data stores the dataset and runs _setBindings and then _displayData with m_silent
 * raised. _displayData copies values from the first tblAMBridge row and the rows its geometry row
 * points to into spin edits, combo boxes and check edits, and sets each control's Enabled or
 * Visible from the row's *_active flags. Reading Data runs _collectData before returning m_data.
 * The Save and Exit bar buttons set m_mode and close the form; Save first raises
 * Requested_CloseSaveUpdate so that a listener can set CanCloseSaveUpdate to false and keep the
 * form open.
 */
using System;
using System.Windows.Forms;
using System.Collections;
using System.Collections.Generic;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraBars;

using BowStringApp;
using BowStringApp.Struct;


using PassiveView;
using PassiveView.Composition;
using DevExpress.XtraGrid;
namespace ApplicationGUI.Tools
{
  public partial class XtraForm_AM_Road_Compositon : XtraForm, AMRoad_DataForm
  {
    #region private functions
    #region displaydata

    /// <summary>
    /// Loads every editor from m_data. The bridge row must exist, because Rows[0] throws on an
    /// empty table. Each later row is found through an id column of the geometry row. A typed
    /// FindByid returns null for an unknown id, and the first field read from that row then throws.
    /// </summary>
    private void _displayData()
    {
      // Only the first bridge row is read; any further rows in tblAMBridge are ignored.
      AM_DataSet.tblAMBridgeRow bMRow = (AM_DataSet.tblAMBridgeRow)m_data.tblAMBridge.Rows[0];
      AM_DataSet.tblGeometryRow geomRow = m_data.tblGeometry.FindByid(bMRow.geometryId);
      AM_DataSet.tblHangerRow hangerRow = m_data.tblHanger.FindByid(geomRow.hangerId);
      AM_DataSet.tblCrossBeamRow cbRow = m_data.tblCrossBeam.FindByid(geomRow.crossbeamId);
      AM_DataSet.tblBraceRow braceRow = m_data.tblBrace.FindByid(geomRow.braceId);
      AM_DataSet.tblLDSRow ldsRow = m_data.tblLDS.FindByid(geomRow.ldsId);
      AM_DataSet.tblLoadsRow loadsRow = m_data.tblLoads.FindByid(geomRow.loadsId);
      AM_DataSet.tblRoadLoadsRow roadRow = m_data.tblRoadLoads.FindByid(geomRow.roadloadsId);

      /// geometry
      spinEdit_geom_aa.Value = (decimal)geomRow.aa;
      spinEdit_geom_ab.Value = (decimal)geomRow.ab;
      spinEdit_geom_as.Value = (decimal)geomRow._as;
      spinEdit_geom_Lb.Value = (decimal)geomRow.Lb;
      spinEdit_AST_T.Value = (decimal)geomRow.ast_t;
      spinEdit_AST_A.Value = (decimal)geomRow.ast_a;
      spinEdit_AST_CB.Value = (decimal)geomRow.ast_cb;
      spinEdit_Hb.Value = (decimal)geomRow.Hb;
      spinEdit_ArchLen.Value = (decimal)geomRow.ArchLen;
      spinEdit_geom_bb.Value = (decimal)geomRow.bb;
      // Geometry follows the same pattern as the later sections: a value column fills the editor,
      // and a matching *_active column enables the editor and its label.
      spinEdit_geom_aa.Enabled = geomRow.aa_active;
      labelControl_geom_aa.Enabled = geomRow.aa_active;
      comboBoxEdit_matConc.SelectedItem = geomRow.matConc;
      comboBoxEditReinf.SelectedItem = geomRow.matReinf;
      comboBoxEditReinf.Enabled = geomRow.matReinf_active;
      labelControl32.Enabled = geomRow.matReinf_active;

      /// DEWATERINGSYSTEM
      comboBoxEdit_DewateringLayout.SelectedIndex = _locate(comboBoxEdit_DewateringLayout, ldsTypeToEnum, ldsRow.layout_enum);
      // The dewatering layout combo above is chosen by _locate, which turns the stored layout_enum
      // into the index of the item whose text maps to it in ldsTypeToEnum.
      spinEdit_lds_hc.Value = (decimal)ldsRow.hc;
      spinEdit_lds_hcmin.Value = (decimal)ldsRow.hcmin;
      spinEdit_lds_hs.Value = (decimal)ldsRow.hs;
      spinEdit_lds_hsmin.Value = (decimal)ldsRow.hsmin;
      spinEdit_lds_hi.Value = (decimal)ldsRow.hi;
      spinEdit_lds_hfL.Value = (decimal)ldsRow.hfL;
      spinEdit_lds_str.Value = (decimal)ldsRow.str;
      spinEdit_lds_ytr.Value = (decimal)ldsRow.ytr;

      // Each spin edit follows its own *_active flag. Only the hcmin, hsmin, hi, str and ytr
      // labels are toggled below; the other labels keep their state.
      spinEdit_lds_hc.Enabled = ldsRow.hc_active;
      spinEdit_lds_hcmin.Enabled = ldsRow.hcmin_active;
      spinEdit_lds_hs.Enabled = ldsRow.hs_active;
      spinEdit_lds_hsmin.Enabled = ldsRow.hsmin_active;
      spinEdit_lds_hi.Enabled = ldsRow.hi_active;
      spinEdit_lds_hfL.Enabled = ldsRow.hfL_active;
      spinEdit_lds_str.Enabled = ldsRow.str_active;
      spinEdit_lds_ytr.Enabled = ldsRow.ytr_active;

      labelControl_lds_hcmin.Enabled = ldsRow.hcmin_active;
      labelControl_lds_hsmin.Enabled = ldsRow.hsmin_active;
      labelControl_lds_hi.Enabled = ldsRow.hi_active;
      labelControl_lds_str.Enabled = ldsRow.str_active;
      labelControl_lds_ytr.Enabled = ldsRow.ytr_active;

      /// HANGERS
      comboBoxEdit_hanger_arrangement.SelectedIndex = _locate(comboBoxEdit_hanger_arrangement, hangerTypeToEnum, hangerRow.arrangement_enum);
      // The hanger arrangement combo above can match only if HangerTypes_List has already filled
      // its items, because _locate searches the items by text.
      spinEdit_hanger_nh.Value = (decimal)hangerRow.nh;
      spinEdit_hanger_ah1.Value = (decimal)hangerRow.ah1;
      spinEdit_hanger_afs.Value = (decimal)hangerRow.afs;
      spinEdit_hanger_nst.Value = (decimal)hangerRow.nst;
      checkEdit_hanger_ar1.Checked = hangerRow.ar1;
      spinEdit_hanger_b.Value = (decimal)hangerRow.b;
      spinEdit_hanger_and.Value = (decimal)hangerRow.and;
      spinEdit_hanger_anh.Value = (decimal)hangerRow.anh;

      spinEdit_hanger_nh.Enabled = hangerRow.nh_active;
	  spinEdit_hanger_ah1.Enabled = hangerRow.ah1_active;
      spinEdit_hanger_afs.Enabled = hangerRow.afs_active;
      spinEdit_hanger_nst.Enabled = hangerRow.nst_active;
      checkEdit_hanger_ar1.Enabled = hangerRow.ar1_active;
      spinEdit_hanger_b.Enabled = hangerRow.b_active;
      spinEdit_hanger_and.Enabled = hangerRow.and_active;
      spinEdit_hanger_anh.Enabled = hangerRow.anh_active;

      spinEdit_hanger_ah1.Visible = !hangerRow.ah1_auto;
      labelControl_hang_ah1_imposed.Visible = hangerRow.ah1_auto;
      labelControl_hanger_nh.Enabled = hangerRow.nh_active;
      labelControl_hanger_ah1.Enabled = hangerRow.ah1_active || hangerRow.ah1_auto;
      labelControl_hanger_afs.Enabled = hangerRow.afs_active;
      labelControl_hanger_nst.Enabled = hangerRow.nst_active;
      labelControl_hanger_b.Enabled = hangerRow.b_active;
      labelControl_hanger_and.Enabled = hangerRow.and_active;
      labelControl_hanger_anh.Enabled = hangerRow.anh_active;

      /// CROSSBEAM
      comboBoxEdit_crossbeam_arrangement.SelectedIndex = _locate(comboBoxEdit_crossbeam_arrangement, cbTypeToEnum, cbRow.arrangement_enum);
      comboBoxEdit_crossbeam_type.SelectedIndex = _locate(comboBoxEdit_crossbeam_type, cbKindToEnum, cbRow.type_enum);
      // The editor named xcbmax is filled from the column named xcmbax; the two names differ.
      spinEdit_cb_xcbmax.Value = (decimal)cbRow.xcmbax;
      spinEdit_Stud_d.Value = (decimal)cbRow.stud_d;
      spinEdit_Stud_h.Value = (decimal)cbRow.stud_h;
      spinEdit_Stud_fu.Value = (decimal)cbRow.stud_fu;

      // A single stud_active flag governs all three stud editors and their three labels together.
      spinEdit_Stud_d.Enabled = cbRow.stud_active;
      spinEdit_Stud_h.Enabled = cbRow.stud_active;
      spinEdit_Stud_fu.Enabled = cbRow.stud_active;
      
      labelControl_Stud_d.Enabled = cbRow.stud_active;
      labelControl_Stud_h.Enabled = cbRow.stud_active;
      labelControl_Stud_fu.Enabled = cbRow.stud_active;

      /// BRACES
      comboBoxEdit_brace_arrangement.SelectedIndex = _locate(comboBoxEdit_brace_arrangement, braceTypeToEnum, braceRow.arrangement_enum);
      comboBoxEdit_brace_type.SelectedIndex = _locate(comboBoxEdit_brace_type, braceStyleToEnum, braceRow.style_enum);
      spinEdit_brace_brN.Value = (decimal)braceRow.brN;
      spinEdit_brace_BrRem.Value = (decimal)braceRow.brRem;
      // The six brace angle editors abr2 to abr12 map in order to the columns abr_a to abr_f, and
      // each pair has its own *_active flag in the next two blocks.
      spinEdit_brace_abr2.Value = (decimal)braceRow.abr_a;
      spinEdit_brace_abr4.Value = (decimal)braceRow.abr_b;
      spinEdit_brace_abr6.Value = (decimal)braceRow.abr_c;
      spinEdit_brace_abr8.Value = (decimal)braceRow.abr_d;
      spinEdit_brace_abr10.Value = (decimal)braceRow.abr_e;
      spinEdit_brace_abr12.Value = (decimal)braceRow.abr_f;
      spinEdit_brace_ybr.Value = (decimal)braceRow.ybr;

      spinEdit_brace_brN.Enabled = braceRow.brN_active;
      spinEdit_brace_BrRem.Enabled = braceRow.brRem_active;
      spinEdit_brace_abr2.Enabled = braceRow.abr_a_active;
      spinEdit_brace_abr4.Enabled = braceRow.abr_b_active;
      spinEdit_brace_abr6.Enabled = braceRow.abr_c_active;
      spinEdit_brace_abr8.Enabled = braceRow.abr_d_active;
      spinEdit_brace_abr10.Enabled = braceRow.abr_e_active;
      spinEdit_brace_abr12.Enabled = braceRow.abr_f_active;
      spinEdit_brace_ybr.Enabled = braceRow.ybr_active;

      labelControl_brace_brN.Enabled = braceRow.brN_active;
      labelControl_brace_BrRem.Enabled = braceRow.brRem_active;
      labelControl_brace_abr2.Enabled = braceRow.abr_a_active;
      labelControl_brace_abr4.Enabled = braceRow.abr_b_active;
      labelControl_brace_abr6.Enabled = braceRow.abr_c_active;
      labelControl_brace_abr8.Enabled = braceRow.abr_d_active;
      labelControl_brace_abr10.Enabled = braceRow.abr_e_active;
      labelControl_brace_abr12.Enabled = braceRow.abr_f_active;
      labelControl_brace_ybr.Enabled = braceRow.ybr_active;
  
      ///  ROAD LOADS
      comboBoxEdit_BrClass.SelectedIndex = _locate(comboBoxEdit_BrClass, brClassTypeToEnum, roadRow.brclass_enum);
      // The bridge class combo above is located through brClassTypeToEnum. The carriageway width
      // editor is filled from lane_l.
      spinEdit_carriageway_w.Value = (decimal)roadRow.lane_l;
      spinEdit_lane_no.Value = (decimal)roadRow.lane_no;
      spinEdit_lane_w.Value = (decimal)roadRow.lane_width;
      spinEdit_remain_w.Value = (decimal)roadRow.lane_rem;

      spinEdit_aq_LM1_i.Value = (decimal)roadRow.lm1_aq_ts_i;
      spinEdit_aq_LM1_2.Value = (decimal)roadRow.lm1_aq_ts_2;
      spinEdit_aq_LM1_1.Value = (decimal)roadRow.lm1_aq_ts_1;
      
      // The second UDL factor and labelControl44 are enabled only when NationalAnnex is NA.UK.
      // This condition comes from a form property rather than from a row flag, so it does not
      // change with the stored data.
      labelControl44.Enabled = NationalAnnex == NA.UK;
      spinEdit_aq_UDL_2.Enabled = NationalAnnex == NA.UK;
      
      spinEdit_aq_UDL_1.Value = (decimal)roadRow.lm1_aq_udl_1;
      spinEdit_aq_UDL_2.Value = (decimal)roadRow.lm1_aq_udl_2;
      spinEdit_aq_UDL_i.Value = (decimal)roadRow.lm1_aq_udl_i;
      spinEdit_aq_UDL_r.Value = (decimal)roadRow.lm1_aq_udl_r;

      spinEdit_aq_LM2.Value = (decimal)roadRow.lm2_aq_ts;

      // traffic_dir is matched through trafficDirTypeToEnum in the same way as the other *_enum
      // columns.
      comboBoxEdit_lmf_traffic_dir.SelectedIndex = _locate(comboBoxEdit_lmf_traffic_dir, trafficDirTypeToEnum, roadRow.traffic_dir);
      checkEdit_lmf_left_slow_lane_auto.Checked = roadRow.left_slow_lane_auto;
      spinEdit_lmf_left_slow_lane_dist.Value = (decimal)roadRow.left_slow_lane_dist;
      checkEdit_lmf_right_slow_lane_auto.Checked = roadRow.right_slow_lane_auto;
      spinEdit_lmf_right_slow_lane_dist.Value = (decimal)roadRow.right_slow_lane_dist;
      spinEdit_lmf_slow_lane_w.Value = (decimal)roadRow.slow_lane_width;
      spinEdit_lmf_expansion_dist.Value = (decimal)roadRow.expansion_joints_dist;

      spinEdit_carriageway_w.Enabled = roadRow.lane_l_active;
      spinEdit_lane_no.Enabled = roadRow.lane_no_active;
      spinEdit_lane_w.Enabled = roadRow.lane_width_active;
      spinEdit_remain_w.Enabled = roadRow.lane_rem_active;

      checkEdit_lmf_left_slow_lane_auto.Enabled = roadRow.left_slow_lane_auto_active;
      spinEdit_lmf_left_slow_lane_dist.Enabled = roadRow.left_slow_lane_dist_active;
      checkEdit_lmf_right_slow_lane_auto.Enabled = roadRow.right_slow_lane_auto_active;
      spinEdit_lmf_right_slow_lane_dist.Enabled = roadRow.right_slow_lane_dist_active;
      spinEdit_lmf_slow_lane_w.Enabled = roadRow.slow_lane_width_active;
      
      labelControl_lmf_left_slow_lane_dist.Enabled = roadRow.left_slow_lane_dist_active;
      labelControl_lmf_right_slow_lane_dist.Enabled = roadRow.right_slow_lane_dist_active;

      spinEdit_load_rs_fg.Value = (decimal)roadRow.restraint_fg;
      spinEdit_load_rs_fd.Value = (decimal)roadRow.restraint_fd;
      spinEdit_load_rs_dg.Value = (decimal)roadRow.restraint_dg;
      spinEdit_load_rs_dd.Value = (decimal)roadRow.restraint_dd;

      // The restraint load editors are split by side: fg and dg follow left_rs_active, and fd and
      // dd follow right_rs_active. The shared label is enabled if either side has a restraint
      // system.
      spinEdit_load_rs_fg.Enabled = roadRow.left_rs_active;
      spinEdit_load_rs_fd.Enabled = roadRow.right_rs_active;
      spinEdit_load_rs_dg.Enabled = roadRow.left_rs_active;
      spinEdit_load_rs_dd.Enabled = roadRow.right_rs_active;
      labelControl_load_rs.Enabled = roadRow.left_rs_active || roadRow.right_rs_active;

      spinEdit_footway_left.Value = (decimal)roadRow.left_footway_width;
      
      spinEdit_overhang_left.Value = (decimal)roadRow.left_overhang_width;
      spinEdit_restraint_dist_left.Value = (decimal)roadRow.left_rs_dist;
      spinEdit_restraint_dist_left.Enabled = roadRow.left_rs_active;
      labelControl_restraint_dist_left.Enabled = roadRow.left_rs_active;
      // The left checkbox is checked from the same flag that enables the left distance editor, so
      // the checkbox and the editor start out in agreement.
      checkEdit_has_restraint_system_left.Checked = roadRow.left_rs_active;

      spinEdit_footway_right.Value = (decimal)roadRow.right_footway_width;
      spinEdit_overhang_right.Value = (decimal)roadRow.right_overhang_width;
      spinEdit_restraint_dist_right.Value = (decimal)roadRow.right_rs_dist;
      spinEdit_restraint_dist_right.Enabled = roadRow.right_rs_active;
      labelControl_restraint_dist_right.Enabled = roadRow.right_rs_active;
      checkEdit_has_restraint_system_right.Checked = roadRow.right_rs_active;

      spinEdit_live_combcoeff.Value = (decimal)roadRow.live_comb_coeff;
      spinEdit_live_distr.Value = (decimal)roadRow.live_distr;

      spinEdit_live_LH_dist.Value = (decimal)roadRow.live_LH_dist;
      spinEdit_live_LH_w.Value = (decimal)roadRow.live_LH_width;
      spinEdit_live_RH_dist.Value = (decimal)roadRow.live_RH_dist;
      spinEdit_live_RH_w.Value = (decimal)roadRow.live_RH_width;

      spinEdit_sdl1_foot_dens.Value = (decimal)roadRow.sdl1_footways_density;
      spinEdit_sdl1_surf_dens.Value = (decimal)roadRow.sdl1_surfacing_density;
      spinEdit_sdl1_water_dens.Value = (decimal)roadRow.sdl1_waterproofing_density;

      spinEdit_sdl2_cornices_dd.Value = (decimal)roadRow.sdl2_cornices_dd;
      spinEdit_sdl2_cornices_dg.Value = (decimal)roadRow.sdl2_cornices_dg;
      spinEdit_sdl2_cornices_fd.Value = (decimal)roadRow.sdl2_cornices_fd;
      spinEdit_sdl2_cornices_fg.Value = (decimal)roadRow.sdl2_cornices_fg;

      spinEdit_sdl2_parapets_dd.Value = (decimal)roadRow.sdl2_parapets_dd;
      spinEdit_sdl2_parapets_dg.Value = (decimal)roadRow.sdl2_parapets_dg;
      spinEdit_sdl2_parapets_fd.Value = (decimal)roadRow.sdl2_parapets_fd;
      spinEdit_sdl2_parapets_fg.Value = (decimal)roadRow.sdl2_parapets_fg;
      spinEdit_Sdl2_parapet_h.Value = (decimal)roadRow.sdl2_parapets_h;

      spinEdit_sdl2_utils_dd.Value = (decimal)roadRow.sdl2_utils_dd;
      spinEdit_sdl2_utils_dg.Value = (decimal)roadRow.sdl2_utils_dg;
      spinEdit_sdl2_utils_fd.Value = (decimal)roadRow.sdl2_utils_fd;
      spinEdit_sdl2_utils_fg.Value = (decimal)roadRow.sdl2_utils_fg;

      spinEdit_sdl2_other_dd.Value = (decimal)roadRow.sdl2_other_dd;
      spinEdit_sdl2_other_dg.Value = (decimal)roadRow.sdl2_other_dg;
      spinEdit_sdl2_other_fd.Value = (decimal)roadRow.sdl2_other_fd;
      spinEdit_sdl2_other_fg.Value = (decimal)roadRow.sdl2_other_fg;

      spinEdit_sdl2_drains_dd.Value = (decimal)roadRow.sdl2_drains_dd;
      spinEdit_sdl2_drains_dg.Value = (decimal)roadRow.sdl2_drains_dg;
      spinEdit_sdl2_drains_fd.Value = (decimal)roadRow.sdl2_drains_fd;
      spinEdit_sdl2_drains_fg.Value = (decimal)roadRow.sdl2_drains_fg;

      // lm3_type is stored as text, so the string overload of _locate matches it against the item
      // texts directly, without a Hashtable.
      comboBoxEdit_lm3.SelectedIndex = _locate(comboBoxEdit_lm3, roadRow.lm3_type);
      spinEdit_lm3_LM1coeffTS.Value = (decimal)roadRow.lm3_lm1_coeff_lm1;
      spinEdit_lm3_LM1coeffTS.Enabled = roadRow.lm3_lm1_coeff_lm1_active;
      labelControl_lm3_LM1coeffTS.Enabled = roadRow.lm3_lm1_coeff_lm1_active;
      spinEdit_lm3_LM1coeffUDL.Value = (decimal)roadRow.lm3_lm1_coeff_udl;
      spinEdit_lm3_LM1coeffUDL.Enabled = roadRow.lm3_lm1_coeff_udl_active;
      labelControl_lm3_LM1coeffUDL.Enabled = roadRow.lm3_lm1_coeff_udl_active;
      spinEdit_lm3_LM1dist.Value = (decimal)roadRow.lm3_lm1_dist;
      spinEdit_lm3_LM1dist.Enabled = roadRow.lm3_lm1_dist_active;
      labelControl_lm3_LM1dist.Enabled = roadRow.lm3_lm1_dist_active;
      checkEdit_lm3_exists.Checked = roadRow.lm3_include;
      checkEdit_combine_lm3_withLM1.Checked = roadRow.lm3_lm1_combine;
      checkEdit_combine_lm3_withLM1.Enabled = roadRow.lm3_lm1_combine_active;

      // The combo follows lm3_load_active, while the LM3 with LM1 group follows lm3_include.
      // Disabling the group leaves its child values loaded.
      comboBoxEdit_lm3.Enabled = roadRow.lm3_load_active;
      groupControl_LM3_LM1.Enabled = roadRow.lm3_include;

      checkEdit_lm4_exists.Checked = roadRow.lm4_include;
      spinEdit_fat_weight.Value = (decimal)roadRow.fat_truck_w;
      spinEdit_fat_ntruck.Value = (decimal)roadRow.fat_ncycl;
      spinEdit_fat_ntruck.Enabled = roadRow.fat_ncycl_active;
      labelControl_fat_ntruck.Enabled = roadRow.fat_ncycl_active;
      
      spinEdit_fat_nyears.Value = (decimal)roadRow.fat_nyears;
      // Fatigue traffic is located through fattrafficDirTypeToEnum.
      comboBoxEdit_fat.SelectedIndex = _locate(comboBoxEdit_fat, fattrafficDirTypeToEnum, roadRow.fat_traffic);

      spinEdit_abn_coeffdyn.Value = (decimal)roadRow.abn_dyncoeff;
      spinEdit_abn_coeffdyn.Enabled = roadRow.abn_dyncoeff_active;
      labelControl_abn_coeffdyn.Enabled = roadRow.abn_dyncoeff_active;
      spinEdit_abn_LM1coeffTS.Value = (decimal)roadRow.abn_lm1_coeff_lm1;
      spinEdit_abn_LM1coeffTS.Enabled = roadRow.abn_lm1_coeff_lm1_active;
      labelControl_abn_LM1coeffTS.Enabled = roadRow.abn_lm1_coeff_lm1_active;
      spinEdit_abn_LM1coeffUDL.Value = (decimal)roadRow.abn_lm1_coeff_udl;
      spinEdit_abn_LM1coeffUDL.Enabled = roadRow.abn_lm1_coeff_udl_active;
      labelControl_abn_LM1coeffUDL.Enabled = roadRow.abn_lm1_coeff_udl_active;
      spinEdit_abn_LM1dist.Value = (decimal)roadRow.abn_lm1_dist;
      spinEdit_abn_LM1dist.Enabled = roadRow.abn_lm1_dist_active;
      labelControl_abn_LM1dist.Enabled = roadRow.abn_lm1_dist_active;
      checkEdit_abn_exists.Checked = roadRow.abn_include;
      checkEdit_abn_foot.Checked = roadRow.abn_footway_combine;
      checkEdit_abn_foot.Enabled = roadRow.abn_footway_combine_active;
      checkEdit_abn_withLM1.Checked = roadRow.abn_lm1_combine;
      checkEdit_abn_withLM1.Enabled = roadRow.abn_lm1_combine_active;
      // abn_load is text and is matched by the string overload of _locate.
      comboBoxEdit_abn.SelectedIndex = _locate(comboBoxEdit_abn, roadRow.abn_load);
      comboBoxEdit_abn.Enabled = roadRow.abn_load_active;
      groupControl_ABN_LM1.Enabled = roadRow.abn_include;

      spinEdit_abn_weight.Value = (decimal)roadRow.abn_weight;
      spinEdit_abn_weight.Enabled = roadRow.abn_weight_active;
      // The weight and width labels follow abn_include, while their editors follow their own
      // *_active flags, so a label can be enabled next to a disabled editor.
      labelControl_abn_weight.Enabled = roadRow.abn_include;

      spinEdit_abn_width.Value = (decimal)roadRow.abn_width;
      spinEdit_abn_width.Enabled = roadRow.abn_width_active;
      labelControl_abn_width.Enabled = roadRow.abn_include;

      checkEdit1.Checked = roadRow.tram_exists;
      // The tram type is set from the stored number used directly as the item index, with no
      // _locate lookup. That number must therefore line up with the combo's item order.
      comboBoxEdit_tram_type.SelectedIndex = roadRow.tram_ped_enum;

      comboBoxEdit_tram_type.Enabled = roadRow.tram_ped_enum_active;
      // tram_load is text and is matched by the string overload of _locate.
      comboBoxEdit_tram.SelectedIndex = _locate(comboBoxEdit_tram, roadRow.tram_load);
      comboBoxEdit_tram.Enabled = roadRow.tram_load_active;

      spinEdit_tram_wl.Value = (decimal)roadRow.tram_ped_w1;
      spinEdit_tram_wl.Enabled = roadRow.tram_ped_w1_active;
      labelControl_tram_wl.Enabled = roadRow.tram_ped_w1_active;
      spinEdit_tram_wr.Value = (decimal)roadRow.tram_ped_w2;
      spinEdit_tram_wr.Enabled = roadRow.tram_ped_w2_active;
      labelControl_tram_wr.Enabled = roadRow.tram_ped_w2_active;
      spinEdit_tram_wv.Value = (decimal)roadRow.tram_voie_w;
      spinEdit_tram_wv.Enabled = roadRow.tram_voie_w_active;
      labelControl_tram_wv.Enabled = roadRow.tram_voie_w_active;
      spinEdit_tram_eaxv.Value = (decimal)roadRow.tram_voie_pos;
      spinEdit_tram_eaxv.Enabled = roadRow.tram_voie_pos_active;
      labelControl_tram_eaxv.Enabled = roadRow.tram_voie_pos_active;
      spinEdit_tram_tn.Value = (decimal)roadRow.tram_voie_nv;
      spinEdit_tram_tn.Enabled = roadRow.tram_voie_nv_active;
      labelControl_tram_tn.Enabled = roadRow.tram_voie_nv_active;
      spinEdit_tram_v1.Value = (decimal)roadRow.tram_voie_pos_v1;
      spinEdit_tram_v1.Enabled = roadRow.tram_voie_pos_v1_active;
      labelControl_tram_v1.Enabled = roadRow.tram_voie_pos_v1_active;
      spinEdit_tram_v2.Value = (decimal)roadRow.tram_voie_pos_v2;
      spinEdit_tram_v2.Enabled = roadRow.tram_voie_pos_v2_active;
      labelControl_tram_v2.Enabled = roadRow.tram_voie_pos_v2_active;
      spinEdit_tram_density.Value = (decimal)roadRow.tram_density;
      spinEdit_tram_density.Enabled = roadRow.tram_density_active;
      labelControl_tram_density.Enabled = roadRow.tram_density_active;
      spinEdit_tram_h.Value = (decimal)roadRow.tram_h;
      spinEdit_tram_dyn_phi.Value = (decimal)roadRow.tram_dyn;
      spinEdit_tram_h.Enabled = roadRow.tram_h_active;
      labelControl_tram_h.Enabled = roadRow.tram_h_active;
      spinEdit_tram_dyn_phi.Enabled = roadRow.tram_dyn_active;
      labelControl_tram_dyn_phi.Enabled = roadRow.tram_dyn_active;
      

      /// TEMPERATURE
      spinEdit_temp_tk.Value = (decimal)loadsRow.tk;
      spinEdit_temp_max.Value = (decimal)loadsRow.t_max;
      spinEdit_temp_min.Value = (decimal)loadsRow.t_min;
      // The Quake button is enabled only when useQuake is set, the same flag that checks the box.
      checkEdit_runQuake.Checked = loadsRow.useQuake;
      simpleButton_Quake.Enabled = loadsRow.useQuake;
      spinEdit_convoyStep.Value = (decimal)loadsRow.convoyStep;


      /// CALCULUS
      calcEdit_Tough_Tmd.Value = (decimal)loadsRow.toughnessTmd;
      calcEdit_Tough_DTr.Value = (decimal)loadsRow.toughnessDTr;
      calcEdit_Tough_DTrr.Value = (decimal)loadsRow.toughnessDTR;
      calcEdit_Tough_DTe.Value = (decimal)loadsRow.toughnessDTe;
      calcEdit_Tough_DTs.Value = (decimal)loadsRow.toughnessDTs;


      // The managepic_* helpers run only after every editor above has been filled.
      managepic_lds();
      managepic_hanger();
      /// ... tram management
      managepic_tram();
      managepic_braces();
    }

    #endregion

    #region man3

    /// <summary>
    /// Linear search that returns the index of the first item whose ToString() equals s, or -1.
    /// String == is ordinal and case-sensitive: with items {"A","B"}, s "B" gives 1 and s "b" gives
    /// -1. Callers assign the result straight to SelectedIndex.
    /// </summary>
    private int _locate(ComboBoxEdit cb, string s)
    {
      for (int i = 0; i <= cb.Properties.Items.Count - 1; i++)
        if (cb.Properties.Items[i].ToString() == s)
          return i;

      return -1;
    }

    /// <summary>
    /// Reverse lookup: finds the Hashtable key whose boxed int value equals p, then returns the
    /// index of the combo item with that key's text, or -1. For example, with h {"X":0,"Y":1} and p
    /// 1, strToFind becomes "Y", and the result is the index of item "Y". The loop does not break
    /// and Hashtable order is unspecified, so if two keys share a value, either one may win. A
    /// value that is not a boxed int makes the (int) cast throw.
    /// </summary>
    private int _locate(ComboBoxEdit cb, Hashtable h, int p)
    {
      string strToFind = "";
      foreach (object key in h.Keys)
        if ((int)h[key] == p)
          strToFind = key.ToString();

      // The matched key text is compared with the item texts by ordinal equality, so the Hashtable
      // keys must be spelled exactly like the combo items.
      for (int i = 0; i <= cb.Properties.Items.Count - 1; i++)
        if (cb.Properties.Items[i].ToString() == strToFind)
          return i;

      return -1;
    }


    #endregion

    #region binding/unbinding

    /// <summary>
    /// Called by the Data setter just before _displayData.
    /// </summary>
    private void _setBindings()
    { }

    private void _unsetBindings()
    { }

    #endregion

    #region barbuttononclick

    /// <summary>
    /// Delegates to _saveUpdate, which owns the veto-and-close sequence.
    /// </summary>
    private void barButtonItemSaveUpdate_ItemClick(object sender, ItemClickEventArgs e)
    {
      _saveUpdate();
    }

    /// <summary>
    /// The event is raised synchronously, so a handler can call CanCloseSaveUpdate before the flag
    /// is read on the next line. With no subscriber, m_canCloseSaveUpdate keeps whatever value it
    /// already held. m_mode is set before Close so that ExitMode already reads SaveUpdate once the
    /// form has closed.
    /// </summary>
    private void _saveUpdate()
    {
      if (Requested_CloseSaveUpdate != null)
        Requested_CloseSaveUpdate(this, new EventArgs());
      
      if (!m_canCloseSaveUpdate)
        return;

      
      m_mode = ExitMode.SaveUpdate;
      Close();
    }

    /// <summary>
    /// Exit closes without raising Requested_CloseSaveUpdate and marks the result as Discard.
    /// </summary>
    private void barButtonItemExit_ItemClick(object sender, ItemClickEventArgs e)
    {
      m_mode = ExitMode.Discard;
      Close();
    }

    #endregion


    #endregion

    #region public APIs

    /// <summary>
    /// The getter runs _collectData on every read before returning m_data. The setter stores the
    /// dataset and refreshes the editors with m_silent true, so code that checks m_silent can tell
    /// that control changes come from loading. m_silent is reset to false afterwards.
    /// </summary>
    public AM_DataSet Data
    {
      get
      {
        _collectData();
        return m_data;
      }
      set
      {
        m_silent = true;
        m_data = value;
        _setBindings();
        _displayData();
        m_silent = false;
      }
    }

    public event EventHandler Loaded;

    /// <summary>
    /// Reports the mode set by the Save or Exit bar button. Closing by any other route leaves
    /// m_mode at whatever value it held before.
    /// </summary>
    public ExitMode ExitMode
    {
      get
      {
        return m_mode;
      }
    }

    /// <summary>
    /// Shows a modal message box with the default button and no icon.
    /// </summary>
    public void ShowMessage(string p)
    {
      MessageBox.Show(p);
    }

    public void ShowMessageError(string p)
    {
      // Modal box with an empty caption, a single OK button and the error icon.
      MessageBox.Show(p, "", MessageBoxButtons.OK, MessageBoxIcon.Error);
    }


    /// <summary>
    /// Write-only. It is read by _saveUpdate right after Requested_CloseSaveUpdate is raised, so a
    /// handler that sets it to false keeps the form open.
    /// </summary>
    public bool CanCloseSaveUpdate
    {
      set { m_canCloseSaveUpdate = value; }
    }

    public event EventHandler Requested_CloseSaveUpdate;

    #endregion

    /// <summary>
    /// Disposes the form as soon as it has closed, so the form cannot be shown again after closing.
    /// ExitMode and Data should be read with this in mind.
    /// </summary>
    private void XtraForm_BP_Compositon_FormClosed(object sender, FormClosedEventArgs e)
    {
        Dispose();
    }

    private void XtraForm_AM_Road_Compositon_FormClosing(object sender, FormClosingEventArgs e)
    {

    }

    /// <summary>
    /// Replaces all hanger arrangement items with the given list. Set it before Data: _displayData
    /// locates the stored arrangement among these items, and with no items it gets -1.
    /// </summary>
    public List<string> HangerTypes_List
    {
      set 
      {
        comboBoxEdit_hanger_arrangement.Properties.Items.Clear();
        comboBoxEdit_hanger_arrangement.Properties.Items.AddRange(value);
      }
    }

  }
}
