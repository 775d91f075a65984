/*
 * Creates the road composition form's data set, binds the controls to it, and moves the entered
 * values between the controls and an XML file. On Load a new AM_DataSet is built and bound, and
 * then the Loaded event is raised. Saving copies every control value into the rows reached from
 * the first bridge row: the geometry row, and through the ids on that row the hanger, lds,
 * crossbeam, brace, loads and road loads rows. It then writes the whole set as XML. Loading builds
 * and binds a new set, reads the file into it and pushes the values back into the controls,
 * keeping m_silent true meanwhile and restoring the previous set if anything throws.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Threading;
using System.Xml;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

using CalveVia;
using PassiveView.Composition;
using PassiveView.ApplicationManagement.Section;

using PassiveView;

namespace ApplicationGUI.Tools {
    public partial class XtraForm_AM_Road_Compositon : DevExpress.XtraEditors.XtraForm, AMRoad_DataForm, AMRoad_DataVco, AM_DataVco, IApplicationForm {
        /// <summary>
        /// Resource lookup for this form, created once in the constructor for the UI culture of the
        /// thread that builds the form.
        /// </summary>
        private Resourcer resources {
            get;
            set;
        }
        /// <summary>
        /// Set to true by _LoadData while a new data set is bound and filled. It is set back to
        /// false when loading ends, and the load handler also resets it if loading throws.
        /// </summary>
        private bool m_silent = false;
        /// <summary>
        /// Starts as Canceled until other code sets a different exit mode.
        /// </summary>
        private ExitMode m_mode = ExitMode.Canceled;
        private bool m_canCloseSaveUpdate = false;

        private string m_name_fy = "";
        private bool setf = true;
        private bool icalled = false;


        /// <summary>
        /// Has a setter only. It binds the grid to the tblSteelSecChars table of the given set, so
        /// a null value throws when the table is read.
        /// </summary>
        public dsSectChars Ds {
            set {
                gridControlSDB.DataSource = value.tblSteelSecChars;
            }
        }
        #region Constructor and destructor
        public XtraForm_AM_Road_Compositon() {
            InitializeComponent();
            // Clearing the parent look-and-feel lets the form use its own look-and-feel settings
            // instead of taking them from a parent.
            this.LookAndFeel.ParentLookAndFeel = null;
            // The culture name is read once here, so a later change to the thread's UI culture
            // does not affect this Resourcer.
            resources = new Resourcer(RESOURCE_TYPE.FULL, Thread.CurrentThread.CurrentUICulture.Name);
            gridControlSDB.Enabled = true;
        }
        #endregion
        #region TP_forms
        /// <summary>
        /// Runs each time the Load event fires and replaces any earlier m_data. The data set must
        /// exist before _setBindings runs, and Loaded is raised only after binding, so subscribers
        /// find the controls already bound.
        /// </summary>
        private void XtraForm_BP_Compositon_Load(object sender, EventArgs e) {
            m_data = new AM_DataSet();
            _setBindings(); // to the fields of m_data
            if (Loaded != null)
                Loaded(this, new System.EventArgs());
        }
        #endregion
        #region Execute commands for this screen and provide support and access methods

        // EXECUTE PROVIDED COMMANDS
        private void barButtonItemSave_ItemClick(object sender, ItemClickEventArgs e) {

            // If the dialog is cancelled nothing is collected or written. The filter offers only
            // .xml files, and the dialog starts in the user's Personal (My Documents) folder.
            SaveFileDialog saveFileDialog1 = new SaveFileDialog();

            saveFileDialog1.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            saveFileDialog1.Filter = "(*.xml)|*.xml";

            if (saveFileDialog1.ShowDialog(this) == DialogResult.OK) {
                string FileName = saveFileDialog1.FileName;
                _SaveData(FileName);
            }
        }

        /// <summary>
        /// save data
        /// </summary>
        private void _SaveData(string FileName) {
            // Control values are copied into m_data first, because WriteXml writes only what the
            // data set holds. Edits made since the last collect would otherwise be lost from the
            // file.
            _collectData();
            m_data.WriteXml(FileName);
        }

        /// <summary>
        /// collect data for saving
        /// </summary>
        private void _collectData() {
            // Requires tblAMBridge to have at least one row, or Rows[0] throws. Only the first row
            // is used. Each FindByid below must find its row, otherwise the returned row is null
            // and the first assignment to it throws.
            AM_DataSet.tblAMBridgeRow brRow = (AM_DataSet.tblAMBridgeRow) m_data.tblAMBridge.Rows[0];
            #region geometry
            AM_DataSet.tblGeometryRow geomRow = m_data.tblGeometry.FindByid(brRow.geometryId);
            // SpinEdit values are decimals. A cast to int truncates toward zero, so a spin value
            // of 2.7 stored into an int column becomes 2.
            geomRow.aa = (double) spinEdit_geom_aa.Value;
            geomRow.ab = (double) spinEdit_geom_ab.Value;
            geomRow._as = (double) spinEdit_geom_as.Value;
            geomRow.Lb = (double) spinEdit_geom_Lb.Value;
            geomRow.bb = (double) spinEdit_geom_bb.Value;
            // steel_aux
            geomRow.ast_t = (double) spinEdit_AST_T.Value;
            geomRow.ast_a = (double) spinEdit_AST_A.Value;
            geomRow.ast_cb = (double) spinEdit_AST_CB.Value;
            // SelectedItem must not be null here, so both material combos need a selection before
            // saving.
            geomRow.matConc = comboBoxEdit_matConc.SelectedItem.ToString();
            geomRow.matReinf = comboBoxEditReinf.SelectedItem.ToString();
            // AcceptChanges marks the row Unchanged after each block. WriteXml still writes the
            // current values, so the file holds what the controls showed.
            geomRow.AcceptChanges();
            #endregion
            #region hanger
            AM_DataSet.tblHangerRow hRow = m_data.tblHanger.FindByid(geomRow.hangerId);
            // The text of the selected item is used as the key into hangerTypeToEnum, and the
            // value found is stored as an int. A renamed combo item therefore has to match a key
            // in that lookup. The crossbeam, brace, lds, bridge class, traffic direction and
            // fatigue traffic combos below follow the same pattern.
            hRow.arrangement_enum = (int) hangerTypeToEnum[comboBoxEdit_hanger_arrangement.Properties.Items[comboBoxEdit_hanger_arrangement.SelectedIndex]];
            hRow.nh = (int) spinEdit_hanger_nh.Value;
            hRow.ah1 = (double) spinEdit_hanger_ah1.Value;
            hRow.afs = (double) spinEdit_hanger_afs.Value;
            hRow.nst = (int) spinEdit_hanger_nst.Value;
            hRow.ar1 = checkEdit_hanger_ar1.Checked;
            hRow.b = (double) spinEdit_hanger_b.Value;
            hRow.and = (double) spinEdit_hanger_and.Value;
            hRow.anh = (double) spinEdit_hanger_anh.Value;
            hRow.AcceptChanges();
            #endregion
            #region lds
            AM_DataSet.tblLDSRow ldsRow = m_data.tblLDS.FindByid(geomRow.ldsId);
            ldsRow.layout_enum = (int) ldsTypeToEnum[comboBoxEdit_DewateringLayout.Properties.Items[comboBoxEdit_DewateringLayout.SelectedIndex]];
            ldsRow.hc = (double) spinEdit_lds_hc.Value;
            ldsRow.hcmin = (double) spinEdit_lds_hcmin.Value;
            ldsRow.hs = (double) spinEdit_lds_hs.Value;
            ldsRow.hsmin = (double) spinEdit_lds_hsmin.Value;
            ldsRow.hi = (double) spinEdit_lds_hi.Value;
            ldsRow.hfL = (double) spinEdit_lds_hfL.Value;
            ldsRow.str = (double) spinEdit_lds_str.Value;
            ldsRow.ytr = (double) spinEdit_lds_ytr.Value;
            ldsRow.AcceptChanges();
            #endregion
            #region crossbeam
            // The crossbeam row is located through crossbeamId on the geometry row, not on the
            // bridge row. This holds for every section after geometry.
            AM_DataSet.tblCrossBeamRow cbRow = m_data.tblCrossBeam.FindByid(geomRow.crossbeamId);
            cbRow.arrangement_enum = (int) cbTypeToEnum[comboBoxEdit_crossbeam_arrangement.Properties.Items[comboBoxEdit_crossbeam_arrangement.SelectedIndex]];
            cbRow.type_enum = (int) cbKindToEnum[comboBoxEdit_crossbeam_type.Properties.Items[comboBoxEdit_crossbeam_type.SelectedIndex]];
            cbRow.xcmbax = (double) spinEdit_cb_xcbmax.Value;
            cbRow.stud_d = (double) spinEdit_Stud_d.Value;
            cbRow.stud_h = (double) spinEdit_Stud_h.Value;
            cbRow.stud_fu = (double) spinEdit_Stud_fu.Value;
            cbRow.AcceptChanges();
            #endregion
            #region brace
            AM_DataSet.tblBraceRow braceRow = m_data.tblBrace.FindByid(geomRow.braceId);
            braceRow.arrangement_enum = (int) braceTypeToEnum[comboBoxEdit_brace_arrangement.Properties.Items[comboBoxEdit_brace_arrangement.SelectedIndex]];
            braceRow.style_enum = (int) braceStyleToEnum[comboBoxEdit_brace_type.Properties.Items[comboBoxEdit_brace_type.SelectedIndex]];
            braceRow.brN = (int) spinEdit_brace_brN.Value;
            braceRow.brRem = (int) spinEdit_brace_BrRem.Value;
            braceRow.abr_a = (double) spinEdit_brace_abr2.Value;
            braceRow.abr_b = (double) spinEdit_brace_abr4.Value;
            braceRow.abr_c = (double) spinEdit_brace_abr6.Value;
            braceRow.abr_d = (double) spinEdit_brace_abr8.Value;
            braceRow.abr_e = (double) spinEdit_brace_abr10.Value;
            braceRow.abr_f = (double) spinEdit_brace_abr12.Value;
            braceRow.ybr = (double) spinEdit_brace_ybr.Value;
            braceRow.AcceptChanges();
            #endregion
            #region loads
            // The toughness values come from calcEdit controls rather than spin edits, but they
            // are cast to double in the same way.
            AM_DataSet.tblLoadsRow loadsRow = m_data.tblLoads.FindByid(geomRow.loadsId);
            loadsRow.tk = (double) spinEdit_temp_tk.Value;
            loadsRow.t_max = (double) spinEdit_temp_max.Value;
            loadsRow.t_min = (double) spinEdit_temp_min.Value;
            loadsRow.useQuake = checkEdit_runQuake.Checked;
            loadsRow.convoyStep = (double) spinEdit_convoyStep.Value;
            loadsRow.toughnessTmd = (double) calcEdit_Tough_Tmd.Value;
            loadsRow.toughnessDTr = (double) calcEdit_Tough_DTr.Value;
            loadsRow.toughnessDTR = (double) calcEdit_Tough_DTrr.Value;
            loadsRow.toughnessDTe = (double) calcEdit_Tough_DTe.Value;
            loadsRow.toughnessDTs = (double) calcEdit_Tough_DTs.Value;
            loadsRow.AcceptChanges();
            #endregion
            #region roadloads
            AM_DataSet.tblRoadLoadsRow roadloadsRow = m_data.tblRoadLoads.FindByid(geomRow.roadloadsId);
            roadloadsRow.brclass_enum = (int) brClassTypeToEnum[comboBoxEdit_BrClass.Properties.Items[comboBoxEdit_BrClass.SelectedIndex]];
            roadloadsRow.lane_l = (double) spinEdit_carriageway_w.Value;
            roadloadsRow.lane_no = (int) spinEdit_lane_no.Value;
            roadloadsRow.lane_width = (double) spinEdit_lane_w.Value;
            roadloadsRow.lane_rem = (double) spinEdit_remain_w.Value;
            roadloadsRow.lm1_aq_ts_i = (double) spinEdit_aq_LM1_i.Value;
            roadloadsRow.lm1_aq_ts_2 = (double) spinEdit_aq_LM1_2.Value;
            roadloadsRow.lm1_aq_ts_1 = (double) spinEdit_aq_LM1_1.Value;
            roadloadsRow.lm1_aq_udl_1 = (double) spinEdit_aq_UDL_1.Value;
            roadloadsRow.lm1_aq_udl_2 = (double) spinEdit_aq_UDL_2.Value;
            roadloadsRow.lm1_aq_udl_i = (double) spinEdit_aq_UDL_i.Value;
            roadloadsRow.lm1_aq_udl_r = (double) spinEdit_aq_UDL_r.Value;
            roadloadsRow.lm2_aq_ts = (double) spinEdit_aq_LM2.Value;
            roadloadsRow.traffic_dir = (int) trafficDirTypeToEnum[comboBoxEdit_lmf_traffic_dir.Properties.Items[comboBoxEdit_lmf_traffic_dir.SelectedIndex]];
            roadloadsRow.left_slow_lane_auto = checkEdit_lmf_left_slow_lane_auto.Checked;
            roadloadsRow.left_slow_lane_dist = (double) spinEdit_lmf_left_slow_lane_dist.Value;
            roadloadsRow.right_slow_lane_auto = checkEdit_lmf_right_slow_lane_auto.Checked;
            roadloadsRow.right_slow_lane_dist = (double) spinEdit_lmf_right_slow_lane_dist.Value;
            roadloadsRow.slow_lane_width = (double) spinEdit_lmf_slow_lane_w.Value;
            roadloadsRow.expansion_joints_dist = (double) spinEdit_lmf_expansion_dist.Value;
            roadloadsRow.restraint_fg = (double) spinEdit_load_rs_fg.Value;
            roadloadsRow.restraint_fd = (double) spinEdit_load_rs_fd.Value;
            roadloadsRow.restraint_dg = (double) spinEdit_load_rs_dg.Value;
            roadloadsRow.restraint_dd = (double) spinEdit_load_rs_dd.Value;
            roadloadsRow.left_footway_width = (double) spinEdit_footway_left.Value;
            roadloadsRow.left_overhang_width = (double) spinEdit_overhang_left.Value;
            roadloadsRow.left_rs_dist = (double) spinEdit_restraint_dist_left.Value;
            roadloadsRow.left_rs_active = checkEdit_has_restraint_system_left.Checked;
            roadloadsRow.right_footway_width = (double) spinEdit_footway_right.Value;
            roadloadsRow.right_overhang_width = (double) spinEdit_overhang_right.Value;
            roadloadsRow.right_rs_dist = (double) spinEdit_restraint_dist_right.Value;
            roadloadsRow.right_rs_active = checkEdit_has_restraint_system_right.Checked;
            roadloadsRow.live_comb_coeff = (double) spinEdit_live_combcoeff.Value;
            roadloadsRow.live_distr = (double) spinEdit_live_distr.Value;
            roadloadsRow.live_LH_dist = (double) spinEdit_live_LH_dist.Value;
            roadloadsRow.live_LH_width = (double) spinEdit_live_LH_w.Value;
            roadloadsRow.live_RH_dist = (double) spinEdit_live_RH_dist.Value;
            roadloadsRow.live_RH_width = (double) spinEdit_live_RH_w.Value;
            roadloadsRow.sdl1_footways_density = (double) spinEdit_sdl1_foot_dens.Value;
            roadloadsRow.sdl1_surfacing_density = (double) spinEdit_sdl1_surf_dens.Value;
            roadloadsRow.sdl1_waterproofing_density = (double) spinEdit_sdl1_water_dens.Value;
            roadloadsRow.sdl2_cornices_dd = (double) spinEdit_sdl2_cornices_dd.Value;
            roadloadsRow.sdl2_cornices_dg = (double) spinEdit_sdl2_cornices_dg.Value;
            roadloadsRow.sdl2_cornices_fd = (double) spinEdit_sdl2_cornices_fd.Value;
            roadloadsRow.sdl2_cornices_fg = (double) spinEdit_sdl2_cornices_fg.Value;
            roadloadsRow.sdl2_parapets_dd = (double) spinEdit_sdl2_parapets_dd.Value;
            roadloadsRow.sdl2_parapets_dg = (double) spinEdit_sdl2_parapets_dg.Value;
            roadloadsRow.sdl2_parapets_fd = (double) spinEdit_sdl2_parapets_fd.Value;
            roadloadsRow.sdl2_parapets_fg = (double) spinEdit_sdl2_parapets_fg.Value;
            roadloadsRow.sdl2_parapets_h = (double) spinEdit_Sdl2_parapet_h.Value;
            roadloadsRow.sdl2_utils_dd = (double) spinEdit_sdl2_utils_dd.Value;
            roadloadsRow.sdl2_utils_dg = (double) spinEdit_sdl2_utils_dg.Value;
            roadloadsRow.sdl2_utils_fd = (double) spinEdit_sdl2_utils_fd.Value;
            roadloadsRow.sdl2_utils_fg = (double) spinEdit_sdl2_utils_fg.Value;
            roadloadsRow.sdl2_other_dd = (double) spinEdit_sdl2_other_dd.Value;
            roadloadsRow.sdl2_other_dg = (double) spinEdit_sdl2_other_dg.Value;
            roadloadsRow.sdl2_other_fd = (double) spinEdit_sdl2_other_fd.Value;
            roadloadsRow.sdl2_other_fg = (double) spinEdit_sdl2_other_fg.Value;
            roadloadsRow.sdl2_drains_dd = (double) spinEdit_sdl2_drains_dd.Value;
            roadloadsRow.sdl2_drains_dg = (double) spinEdit_sdl2_drains_dg.Value;
            roadloadsRow.sdl2_drains_fd = (double) spinEdit_sdl2_drains_fd.Value;
            roadloadsRow.sdl2_drains_fg = (double) spinEdit_sdl2_drains_fg.Value;
            // lm3_type stores the item text itself, not a mapped number. _locate returns "" when
            // nothing is selected, so an empty string here means no LM3 type was chosen. abn_load
            // and tram_load are stored the same way.
            roadloadsRow.lm3_type = _locate(comboBoxEdit_lm3, comboBoxEdit_lm3.SelectedIndex);
            roadloadsRow.lm3_include = checkEdit_lm3_exists.Checked;
            roadloadsRow.lm3_lm1_coeff_lm1 = (double) spinEdit_lm3_LM1coeffTS.Value;
            roadloadsRow.lm3_lm1_coeff_udl = (double) spinEdit_lm3_LM1coeffUDL.Value;
            roadloadsRow.lm3_lm1_combine = checkEdit_combine_lm3_withLM1.Checked;
            roadloadsRow.lm3_lm1_dist = (double) spinEdit_lm3_LM1dist.Value;
            roadloadsRow.lm4_include = checkEdit_lm4_exists.Checked;
            roadloadsRow.fat_ncycl = (double) spinEdit_fat_ntruck.Value;
            roadloadsRow.fat_nyears = (double) spinEdit_fat_nyears.Value;
            roadloadsRow.fat_traffic = (int) fattrafficDirTypeToEnum[comboBoxEdit_fat.Properties.Items[comboBoxEdit_fat.SelectedIndex]];
            roadloadsRow.fat_truck_w = (double) spinEdit_fat_weight.Value;
            roadloadsRow.abn_dyncoeff = (double) spinEdit_abn_coeffdyn.Value;
            roadloadsRow.abn_footway_combine = checkEdit_abn_foot.Checked;
            roadloadsRow.abn_include = checkEdit_abn_exists.Checked;
            roadloadsRow.abn_lm1_coeff_lm1 = (double) spinEdit_abn_LM1coeffTS.Value;
            roadloadsRow.abn_lm1_coeff_udl = (double) spinEdit_abn_LM1coeffUDL.Value;
            roadloadsRow.abn_lm1_combine = checkEdit_abn_withLM1.Checked;
            roadloadsRow.abn_lm1_dist = (double) spinEdit_abn_LM1dist.Value;
            roadloadsRow.abn_load = _locate(comboBoxEdit_abn, comboBoxEdit_abn.SelectedIndex);
            roadloadsRow.abn_weight = (double) spinEdit_abn_weight.Value;
            roadloadsRow.abn_width = (double) spinEdit_abn_width.Value;
            roadloadsRow.tram_exists = checkEdit1.Checked;
            // Stores the raw SelectedIndex, so the saved number depends on the order of items in
            // comboBoxEdit_tram_type. It is -1 when nothing is selected.
            roadloadsRow.tram_ped_enum = comboBoxEdit_tram_type.SelectedIndex;
            roadloadsRow.tram_load = _locate(comboBoxEdit_tram, comboBoxEdit_tram.SelectedIndex);
            roadloadsRow.tram_ped_w1 = (double) spinEdit_tram_wl.Value;
            roadloadsRow.tram_ped_w2 = (double) spinEdit_tram_wr.Value;
            roadloadsRow.tram_voie_w = (double) spinEdit_tram_wv.Value;
            roadloadsRow.tram_voie_pos = (double) spinEdit_tram_eaxv.Value;
            roadloadsRow.tram_voie_nv = (int) spinEdit_tram_tn.Value;
            roadloadsRow.tram_voie_pos_v1 = (double) spinEdit_tram_v1.Value;
            roadloadsRow.tram_voie_pos_v2 = (double) spinEdit_tram_v2.Value;
            roadloadsRow.tram_density = (double) spinEdit_tram_density.Value;
            roadloadsRow.tram_h = (double) spinEdit_tram_h.Value;
            roadloadsRow.tram_dyn = (double) spinEdit_tram_dyn_phi.Value;
            roadloadsRow.AcceptChanges();
            #endregion
        }

        /// <summary>
        /// Returns the text of the item at ind, or "" for any negative index, such as the -1 a
        /// combo reports when nothing is selected. This lets text-valued columns be saved with no
        /// selection.
        /// </summary>
        private string _locate(ComboBoxEdit cb, int ind) {
            if (ind < 0)
                return "";
            return cb.Properties.Items[ind].ToString();
        }

        private void barButtonItemUnits_ItemClick(object sender, ItemClickEventArgs e) {
            // Opens the units dialog; nothing in this method reads its result.
            VELVORIX_UNITS.ShowUnitsDlg();
        }

        private void barButtonItemLoadXML_ItemClick(object sender, ItemClickEventArgs e) {

            OpenFileDialog saveFileDialog1 = new OpenFileDialog();

            saveFileDialog1.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            // If the dialog is cancelled, m_data and the bindings are left untouched.
            saveFileDialog1.Filter = "(*.xml)|*.xml||*.*";

            if (saveFileDialog1.ShowDialog(this) == DialogResult.OK) {
                string FileName = saveFileDialog1.FileName;
                // Any error from opening or parsing the file is caught and shown to the user in a
                // message box, and the form goes back to the data set it held before.
                var previous = m_data;
                try {
                    _LoadData(FileName);
                } catch (Exception ex) {
                    // _LoadData has already bound the controls to the new, possibly half-filled
                    // set, so the old set is restored first and then bound again to point the
                    // controls back at it.
                    m_data = previous;
                    _setBindings();
                    m_silent = false;
                    // The exception text is shown with the form's caption as the title. The
                    // exception is not rethrown, so the caller sees a normal return.
                    MessageBox.Show(this, ex.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        private void _LoadData(string FileName) {
            // m_silent stays true while the new data set is bound and filled. An exception from
            // the reader skips the reset below; the caller resets it.
            m_silent = true;
            // A fresh data set is built and bound before reading, so tables from an earlier file
            // do not merge into this one. If reading then fails, the caller binds the previous
            // set again.
            m_data = new AM_DataSet();
            _setBindings();
            // Prohibit makes the reader throw an XmlException if the file contains a DTD. A null
            // resolver means no external resource named in the file is fetched. Either failure
            // reaches the catch in the load handler.
            XmlReaderSettings settings = new XmlReaderSettings();
            settings.DtdProcessing = DtdProcessing.Prohibit;
            settings.XmlResolver = null;
            using (XmlReader reader = XmlReader.Create(FileName, settings)) {
                // The reader is disposed by the using block even when ReadXml throws, so the file
                // is not left open after a failed load.
                m_data.ReadXml(reader);
            }
            // Values are copied from the filled set into the controls while m_silent is still
            // true. m_silent becomes false only after _displayData returns.
            _displayData();
            m_silent = false;
        }
        #endregion
    }
}
