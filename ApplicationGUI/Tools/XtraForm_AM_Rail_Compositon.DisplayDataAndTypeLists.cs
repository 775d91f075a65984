/*
 * Loads one bridge record and the geometry, hanger, cross-beam, brace, dewatering, rail-load and
 * load rows linked to it from an AM_DataSet into DevExpress editors. Each editor's enabled state
 * comes from the matching *_active flag on the row. Combo boxes are filled from string lists set
 * through the *_List properties, and the Hashtable properties map each item text to a stored
 * integer, so _locate can turn stored values back into list positions. The Data setter sets
 * m_silent while it loads, so edit events do not raise BeforeTriggeredAction_Applied. The lists
 * and Hashtables must be set before Data, because loading and the picture helpers index into them.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraBars;
using PassiveView.Composition;
using BowStringApp.Struct;



namespace ApplicationGUI.Tools
{
    public partial class XtraForm_AM_Rail_Compositon : DevExpress.XtraEditors.XtraForm, AMRail_DataForm, AMRail_DataVco, AM_DataVco, IApplicationForm
    {
        #region private methods





        #region pre IAmpodicTrainViewcontrol
        /// <summary>
        /// Copies every stored value into its editor, then refreshes the diagrams. It runs only
        /// from the Data setter, so m_silent is already true and the edit-changed events this
        /// triggers do not notify listeners.
        /// </summary>
        private void _displayData()
        {
            // Only the first bridge row is shown, so tblAMBridge must hold at least one row or
            // Rows[0] throws.
            AM_DataSet.tblAMBridgeRow br = (AM_DataSet.tblAMBridgeRow)m_data.tblAMBridge.Rows[0];
            // The geometry row holds the ids of every other row read below. A typed FindByid
            // returns null for an unknown id, and the first field read from that row would then
            // throw, so every referenced id must exist.
            AM_DataSet.tblGeometryRow g = m_data.tblGeometry.FindByid(br.geometryId);
            AM_DataSet.tblHangerRow h = m_data.tblHanger.FindByid(g.hangerId);
            AM_DataSet.tblCrossBeamRow cb = m_data.tblCrossBeam.FindByid(g.crossbeamId);
            AM_DataSet.tblBraceRow brc = m_data.tblBrace.FindByid(g.braceId);
            AM_DataSet.tblLDSRow lds = m_data.tblLDS.FindByid(g.ldsId);
            AM_DataSet.tblRailLoadsRow ld = m_data.tblRailLoads.FindByid(g.railloadsId);
            AM_DataSet.tblLoadsRow rs = m_data.tblLoads.FindByid(g.loadsId);

            #region goem_2D
            // Stored values are doubles and SpinEdit takes decimal. The explicit cast throws
            // OverflowException for NaN, infinity or magnitudes beyond the decimal range.
            spinEdit_geom_aa.Value = (decimal)g.aa;
            spinEdit_geom_ab.Value = (decimal)g.ab;
            spinEdit_geom_as.Value = (decimal)g._as;
            spinEdit_geom_Lb.Value = (decimal)g.Lb;


            #endregion goem_2D


            #region span_def

            spinEdit_AST_T.Value = (decimal)g.ast_t;
            spinEdit_AST_A.Value = (decimal)g.ast_a;
            spinEdit_AST_CB.Value = (decimal)g.ast_cb;
            // The material combos take the stored text directly as SelectedItem, unlike the
            // arrangement combos, which go through _locate with an integer.
            comboBoxEdit_matConc.SelectedItem = g.matConc;
            comboBoxEditReinf.SelectedItem = g.matReinf;
            // The reinforcement combo and its label share one flag, so they are always enabled or
            // disabled together.
            comboBoxEditReinf.Enabled = g.matReinf_active;
            labelControl32.Enabled = g.matReinf_active;



            spinEdit_Hb.Value = (decimal)g.Hb;
            spinEdit_ArchLen.Value = (decimal)g.ArchLen;
            spinEdit_geom_bb.Value = (decimal)g.bb;

            spinEdit_geom_aa.Enabled = g.aa_active;
            labelControl_geom_aa.Enabled = g.aa_active;

            #endregion span_def

            #region lds_def

            // The dewatering layout is stored as an integer. _locate finds the item text that
            // ldsTypeToEnum maps to that integer and returns its index, or -1, which leaves the
            // combo with no selection.
            comboBoxEdit_DewateringLayout.SelectedIndex = _locate(comboBoxEdit_DewateringLayout, ldsTypeToEnum, lds.layout_enum);
            spinEdit_lds_hc.Value = (decimal)lds.hc;
            spinEdit_lds_hcmin.Value = (decimal)lds.hcmin;
            spinEdit_lds_hs.Value = (decimal)lds.hs;
            spinEdit_lds_hsmin.Value = (decimal)lds.hsmin;
            spinEdit_lds_hi.Value = (decimal)lds.hi;
            spinEdit_lds_hfL.Value = (decimal)lds.hfL;
            spinEdit_lds_str.Value = (decimal)lds.str;
            spinEdit_lds_ytr.Value = (decimal)lds.ytr;


            // Each dewatering editor has its own flag. Labels are toggled here for only five of
            // the eight fields, so the hc, hs and hfL labels keep whatever state they already had.
            spinEdit_lds_hc.Enabled = lds.hc_active;
            spinEdit_lds_hcmin.Enabled = lds.hcmin_active;
            spinEdit_lds_hs.Enabled = lds.hs_active;
            spinEdit_lds_hsmin.Enabled = lds.hsmin_active;
            spinEdit_lds_hi.Enabled = lds.hi_active;
            spinEdit_lds_hfL.Enabled = lds.hfL_active;
            spinEdit_lds_str.Enabled = lds.str_active;
            spinEdit_lds_ytr.Enabled = lds.ytr_active;

            labelControl_lds_hcmin.Enabled = lds.hcmin_active;
            labelControl_lds_hsmin.Enabled = lds.hsmin_active;
            labelControl_lds_hi.Enabled = lds.hi_active;
            labelControl_lds_str.Enabled = lds.str_active;
            labelControl_lds_ytr.Enabled = lds.ytr_active;

            #endregion lds_def

            #region hanger_def

            // The hanger arrangement goes through _locate with hangerTypeToEnum. managepic_hanger
            // later reads this selection back to choose the diagram.
            comboBoxEdit_hanger_arrangement.SelectedIndex = _locate(comboBoxEdit_hanger_arrangement, hangerTypeToEnum, h.arrangement_enum);

            spinEdit_hanger_nh.Value = (decimal)h.nh;
            spinEdit_hanger_ah1.Value = (decimal)h.ah1;
            spinEdit_hanger_afs.Value = (decimal)h.afs;
            spinEdit_hanger_nst.Value = (decimal)h.nst;
            checkEdit_hanger_ar1.Checked = h.ar1;
            spinEdit_hanger_b.Value = (decimal)h.b;
            spinEdit_hanger_and.Value = (decimal)h.and;
            spinEdit_hanger_anh.Value = (decimal)h.anh;
            spinEdit_hanger_nh.Enabled = h.nh_active;
            spinEdit_hanger_ah1.Enabled = h.ah1_active;
            spinEdit_hanger_afs.Enabled = h.afs_active;
            spinEdit_hanger_nst.Enabled = h.nst_active;
            checkEdit_hanger_ar1.Enabled = h.ar1_active;
            spinEdit_hanger_b.Enabled = h.b_active;
            spinEdit_hanger_and.Enabled = h.and_active;
            spinEdit_hanger_anh.Enabled = h.anh_active;

            // When ah1 is computed automatically, the spin editor is hidden and an "imposed" label
            // is shown in its place. The two controls are never visible together.
            spinEdit_hanger_ah1.Visible = !h.ah1_auto;
            labelControl_hang_ah1_imposed.Visible = h.ah1_auto;

            labelControl_hanger_nh.Enabled = h.nh_active;
            // The ah1 caption stays enabled if the value is either editable or automatic, so it
            // still labels the imposed value.
            labelControl_hanger_ah1.Enabled = h.ah1_active || h.ah1_auto;
            labelControl_hanger_afs.Enabled = h.afs_active;
            labelControl_hanger_nst.Enabled = h.nst_active;
            labelControl_hanger_b.Enabled = h.b_active;
            labelControl_hanger_and.Enabled = h.and_active;
            labelControl_hanger_anh.Enabled = h.anh_active;


            #endregion hanger_def  

            #region crossbeam_def

            // Cross-beam arrangement and kind use two separate mappings, and each combo needs its
            // own list from CrossBeamTypes_List and CrossBeamKinds_List.
            comboBoxEdit_crossbeam_arrangement.SelectedIndex = _locate(comboBoxEdit_crossbeam_arrangement, cbTypeToEnum, cb.arrangement_enum);
            comboBoxEdit_crossbeam_type.SelectedIndex = _locate(comboBoxEdit_crossbeam_type, cbKindToEnum, cb.type_enum);

            spinEdit_cb_xcbmax.Value = (decimal)cb.xcmbax;
            spinEdit_Stud_d.Value = (decimal)cb.stud_d;
            spinEdit_Stud_h.Value = (decimal)cb.stud_h;
            spinEdit_Stud_fu.Value = (decimal)cb.stud_fu;

            // A single stud_active flag gates all three stud editors and their labels.
            spinEdit_Stud_d.Enabled = cb.stud_active;
            spinEdit_Stud_h.Enabled = cb.stud_active;
            spinEdit_Stud_fu.Enabled = cb.stud_active;

            labelControl_Stud_d.Enabled = cb.stud_active;
            labelControl_Stud_h.Enabled = cb.stud_active;
            labelControl_Stud_fu.Enabled = cb.stud_active;


            #endregion crossbeam_def

            #region brace_def

            comboBoxEdit_brace_arrangement.SelectedIndex = _locate(comboBoxEdit_brace_arrangement, braceTypeToEnum, brc.arrangement_enum);
            comboBoxEdit_brace_type.SelectedIndex = _locate(comboBoxEdit_brace_type, braceStyleToEnum, brc.style_enum);
            // The editors are numbered abr2 to abr12, but they map in order to the fields abr_a to
            // abr_f, with the same pairing for their enable flags.
            spinEdit_brace_brN.Value = (decimal)brc.brN;
            spinEdit_brace_BrRem.Value = (decimal)brc.brRem;
            spinEdit_brace_abr2.Value = (decimal)brc.abr_a;
            spinEdit_brace_abr4.Value = (decimal)brc.abr_b;
            spinEdit_brace_abr6.Value = (decimal)brc.abr_c;
            spinEdit_brace_abr8.Value = (decimal)brc.abr_d;
            spinEdit_brace_abr10.Value = (decimal)brc.abr_e;
            spinEdit_brace_abr12.Value = (decimal)brc.abr_f;
            spinEdit_brace_ybr.Value = (decimal)brc.ybr;

            spinEdit_brace_brN.Enabled = brc.brN_active;
            spinEdit_brace_BrRem.Enabled = brc.brRem_active;
            spinEdit_brace_abr2.Enabled = brc.abr_a_active;
            spinEdit_brace_abr4.Enabled = brc.abr_b_active;
            spinEdit_brace_abr6.Enabled = brc.abr_c_active;
            spinEdit_brace_abr8.Enabled = brc.abr_d_active;
            spinEdit_brace_abr10.Enabled = brc.abr_e_active;
            spinEdit_brace_abr12.Enabled = brc.abr_f_active;
            spinEdit_brace_ybr.Enabled = brc.ybr_active;

            labelControl_brace_brN.Enabled = brc.brN_active;
            labelControl_brace_BrRem.Enabled = brc.brRem_active;
            labelControl_brace_abr2.Enabled = brc.abr_a_active;
            labelControl_brace_abr4.Enabled = brc.abr_b_active;
            labelControl_brace_abr6.Enabled = brc.abr_c_active;
            labelControl_brace_abr8.Enabled = brc.abr_d_active;
            labelControl_brace_abr10.Enabled = brc.abr_e_active;
            labelControl_brace_abr12.Enabled = brc.abr_f_active;
            labelControl_brace_ybr.Enabled = brc.ybr_active;

            #endregion brace_def


            #region rail_def

            spinEdit_rail_ball_d.Value = (decimal)ld.rail_ball_d;
            spinEdit_rail_ball_LH.Value = (decimal)ld.rail_ball_LH;
            spinEdit_rail_ball_RH.Value = (decimal)ld.rail_ball_RH;
            spinEdit_rail_sleep_load.Value = (decimal)ld.rail_sleep_load;
            spinEdit_rail_t1.Value = (decimal)ld.rail_t1;
            spinEdit_rail_t2.Value = (decimal)ld.rail_t2;
            // The t2 value editor and its label follow rail_t2_active. The t2 check box has two
            // separate flags, one for its checked state and one for whether it can be changed.
            spinEdit_rail_t2.Enabled = ld.rail_t2_active;
            labelControl_rail_t2.Enabled = ld.rail_t2_active;
            checkEdit_rail_t2.Checked = ld.rail_t2_exists;
            checkEdit_rail_t2.Enabled = ld.rail_t2_exists_active;
            spinEdit_rail_uncert.Value = (decimal)ld.rail_uncert;
            #endregion rail_def

            #region loads_def

            // Walkway and overhang widths, and all superimposed dead loads below, come from the
            // rail-load row (ld), not from tblLoads.
            spinEdit_overhang_left.Value = (decimal)ld.walk_left_overhang_width;
            spinEdit_walkway_left.Value = (decimal)ld.walk_left_way_width;
            spinEdit_overhang_right.Value = (decimal)ld.walk_right_overhang_width;
            spinEdit_walkway_right.Value = (decimal)ld.walk_right_way_width;
            spinEdit_live_distr.Value = (decimal)ld.live_distr;


            spinEdit_sdl1_walk_dens.Value = (decimal)ld.sdl1_walkways_density;
            spinEdit_sdl1_ball_dens.Value = (decimal)ld.sdl1_ballast_density;
            spinEdit_sdl1_water_dens.Value = (decimal)ld.sdl1_waterproofing_density;

            spinEdit_sdl2_cornices_dd.Value = (decimal)ld.sdl2_cornices_dd;
            spinEdit_sdl2_cornices_dg.Value = (decimal)ld.sdl2_cornices_dg;
            spinEdit_sdl2_cornices_fd.Value = (decimal)ld.sdl2_cornices_fd;
            spinEdit_sdl2_cornices_fg.Value = (decimal)ld.sdl2_cornices_fg;

            spinEdit_sdl2_parapets_dd.Value = (decimal)ld.sdl2_parapets_dd;
            spinEdit_sdl2_parapets_dg.Value = (decimal)ld.sdl2_parapets_dg;
            spinEdit_sdl2_parapets_fd.Value = (decimal)ld.sdl2_parapets_fd;
            spinEdit_sdl2_parapets_fg.Value = (decimal)ld.sdl2_parapets_fg;
            spinEdit_Sdl2_parapet_h.Value = (decimal)ld.sdl2_parapets_h;

            spinEdit_sdl2_utils_dd.Value = (decimal)ld.sdl2_utils_dd;
            spinEdit_sdl2_utils_dg.Value = (decimal)ld.sdl2_utils_dg;
            spinEdit_sdl2_utils_fd.Value = (decimal)ld.sdl2_utils_fd;
            spinEdit_sdl2_utils_fg.Value = (decimal)ld.sdl2_utils_fg;

            spinEdit_sdl2_other_dd.Value = (decimal)ld.sdl2_other_dd;
            spinEdit_sdl2_other_dg.Value = (decimal)ld.sdl2_other_dg;
            spinEdit_sdl2_other_fd.Value = (decimal)ld.sdl2_other_fd;
            spinEdit_sdl2_other_fg.Value = (decimal)ld.sdl2_other_fg;

            spinEdit_sdl2_drains_dd.Value = (decimal)ld.sdl2_drains_dd;
            spinEdit_sdl2_drains_dg.Value = (decimal)ld.sdl2_drains_dg;
            spinEdit_sdl2_drains_fd.Value = (decimal)ld.sdl2_drains_fd;
            spinEdit_sdl2_drains_fg.Value = (decimal)ld.sdl2_drains_fg;

            spinEdit_load_nb_dd.Value = (decimal)ld.sdl2_nb_dd;
            spinEdit_load_nb_dg.Value = (decimal)ld.sdl2_nb_dg;
            spinEdit_load_nb_fd.Value = (decimal)ld.sdl2_nb_fd;
            spinEdit_load_nb_fg.Value = (decimal)ld.sdl2_nb_fg;

            checkEdit_train_dyn_auto.Checked = ld.train_dyn_auto;
            // The dynamic-factor and fatigue-mix combos are set by raw SelectedIndex with no
            // Hashtable. The stored integer is therefore a list position and depends on the order
            // of the designer's items.
            comboBoxEdit_train_dyn_auto_type.SelectedIndex = ld.train_dyn_maint_enum;
            comboBoxEdit_train_dyn_auto_type.Enabled = ld.train_dyn_maint_enum_active;
            spinEdit_train_dyn_phi.Value = (decimal)ld.train_dyn_phi;
            spinEdit_train_dyn_phi.Enabled = ld.train_dyn_phi_active;
            labelControl_train_dyn_phi.Enabled = ld.train_dyn_phi_active;


            comboBoxEdit_train_fat_tm.SelectedIndex = ld.train_fat_mix_enum;
            spinEdit_train_fat_perc.Value = (decimal)ld.train_fat_perc;
            spinEdit_train_fat_sl.Value = (decimal)ld.train_fat_sl;
            spinEdit_train_fat_tv.Value = (decimal)ld.train_fat_tv;
            checkEdit_train_heavy_SW0.Checked = ld.train_heavy_sw0;
            checkEdit_train_heavy_SW2.Checked = ld.train_heavy_sw2;
            checkEdit_train_speed_international.Checked = ld.train_speed_inter;

            // The speed combos receive the number as text, so the shown value need not match any
            // item in the list.
            comboBoxEdit_train_a_LM71_SLS.Text = ld.train_speed_a_lm71_sls.ToString();
            comboBoxEdit_train_a_LM71_ULS.Text = ld.train_speed_a_lm71_uls.ToString();
            comboBoxEdit_train_a_SW0_ULS.Text = ld.train_speed_a_sw0_uls.ToString();
            #endregion loads_def

            #region temp_def
            // The temperature, quake, convoy-step and toughness values are read from the tblLoads
            // row (rs).
            spinEdit_temp_tk.Value = (decimal)rs.tk;
            spinEdit_temp_max.Value = (decimal)rs.t_max;
            spinEdit_temp_min.Value = (decimal)rs.t_min;
            checkEdit_runQuake.Checked = rs.useQuake;
            // The quake settings button is enabled only when the quake run is checked, so the two
            // start out consistent.
            simpleButton_Quake.Enabled = rs.useQuake;
            spinEdit_convoyStep.Value = (decimal)rs.convoyStep;

            calcEdit_Tough_Tmd.Value = (decimal)rs.toughnessTmd;
            calcEdit_Tough_DTr.Value = (decimal)rs.toughnessDTr;
            calcEdit_Tough_DTrr.Value = (decimal)rs.toughnessDTR;
            calcEdit_Tough_DTe.Value = (decimal)rs.toughnessDTe;
            calcEdit_Tough_DTs.Value = (decimal)rs.toughnessDTs;
            #endregion temp_def

            #region dynamics

            spinEdit_mass_H_bal.Value = (decimal)ld.mass_H_bal;
            spinEdit_mass_H_csw.Value = (decimal)ld.mass_H_csw;
            spinEdit_mass_H_ins.Value = (decimal)ld.mass_H_ins;
            spinEdit_mass_H_sdl2.Value = (decimal)ld.mass_H_sdl2;
            spinEdit_mass_H_ssw.Value = (decimal)ld.mass_H_ssw;
            spinEdit_mass_H_wak.Value = (decimal)ld.mass_H_wak;

            spinEdit_mass_L_bal.Value = (decimal)ld.mass_L_bal;
            spinEdit_mass_L_csw.Value = (decimal)ld.mass_L_csw;
            spinEdit_mass_L_ins.Value = (decimal)ld.mass_L_ins;
            spinEdit_mass_L_sdl2.Value = (decimal)ld.mass_L_sdl2;
            spinEdit_mass_L_ssw.Value = (decimal)ld.mass_L_ssw;
            spinEdit_mass_L_wak.Value = (decimal)ld.mass_L_wak;

            // The number of modes is shown in a calc editor, not a spin editor, but it is cast to
            // decimal the same way.
            calcEdit_N.Value = (decimal)ld.Nmodes;
            #endregion dynamics

            //pictures
            managepic_hanger();
            // The diagrams are refreshed last, because each helper reads the combo selections set
            // above. managepic_hanger and managepic_braces need the arrangement combos to hold a
            // valid selection at this point.
            managepic_lds();
            managepic_braces();
        }

        /// <summary>
        /// Does a reverse lookup from a stored integer to a combo index. First it scans the
        /// Hashtable for a key whose boxed int value equals p, keeping the last match. Then it
        /// returns the first item whose text equals that key. Example: h = {"A"→3, "B"→5}, p = 5,
        /// items ["A","B"] gives b = "B" and the method returns 1. If two keys share one value,
        /// Hashtable order decides which one is kept. Every value must be a boxed int, or the cast
        /// throws.
        /// </summary>
        private int _locate(ComboBoxEdit cb, System.Collections.Hashtable h, int p)
        {
            string b = "";
            foreach (object g in h.Keys)
                if ((int)h[g] == p) b = g.ToString();
            // The index loop compares the item text with the key. An item added with different
            // text than its Hashtable key is never found, and the method returns -1.
            for (int i = 0; i <= cb.Properties.Items.Count - 1; i++)
                if (cb.Properties.Items[i].ToString() == b) return i;
            return -1;

        }
        private void _setBindings()
        {
            return;
        }

        private void _unsetBindings()
        {
            return;
        }
        #endregion pre IAmpodicTrainViewcontrol
        /// <summary>
        /// Handles the Save &amp; Update bar button. Closing is left to _saveUpdate, which can
        /// refuse.
        /// </summary>
        private void barButtonItemSaveUpdate_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            _saveUpdate();
        }
        /// <summary>
        /// Raises Requested_CloseSaveUpdate first and checks the flag afterwards. A handler can
        /// then validate the form and set CanCloseSaveUpdate to false to keep the form open.
        /// </summary>
        private void _saveUpdate()
        {
            if (Requested_CloseSaveUpdate != null)
            {
                Requested_CloseSaveUpdate(this, new EventArgs());
            }
            // With no subscriber, m_canCloseSaveUpdate keeps its last assigned or initial value,
            // so the outcome depends on earlier calls.
            if (!m_canCloseSaveUpdate)
                return;
            // ExitMode is set before Close so that whoever reads it after the form closes sees
            // which button ended the dialog.
            m_mode = ExitMode.SaveAndUpdate;
            this.Close();
        }
        private void barButtonItemExit_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Exit closes the form unconditionally without raising the save request.
            m_mode = ExitMode.ExitOnly;
            this.Close();
        }
        /// <summary>
        /// Two-way access to the edited dataset. Reading it calls _collectData before returning
        /// m_data, and assigning it reloads every editor.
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
                // Suppresses change notifications while the editors are filled. handleChange and
                // the hanger arrangement handler return early. The brace and cross-beam
                // arrangement handlers still update button visibility and diagrams during loading.
                m_silent = true;

                m_data = value;
                _setBindings();
                _displayData();
                m_silent = false;
            }
        }

        public event EventHandler Loaded;

        /// <summary>
        /// Read-only. It reports the mode set by the Save &amp; Update or Exit handler.
        /// </summary>
        public PassiveView.Composition.ExitMode ExitMode
        {
            get { return m_mode; }
        }

        public void ShowMessage(string p)
        {
            MessageBox.Show(p);
        }

        public void ShowMessageError(string p)
        {
            // Shows an error box with an empty caption and the Hand icon (the error icon) next to
            // the OK button.
            MessageBox.Show(p, "", MessageBoxButtons.OK, MessageBoxIcon.Hand);
        }
        #endregion private methods
        /// <summary>
        /// Write-only. It is meant to be set by a Requested_CloseSaveUpdate handler and is read by
        /// _saveUpdate immediately after the event returns.
        /// </summary>
        public bool CanCloseSaveUpdate { set { m_canCloseSaveUpdate = value; } }
        public event EventHandler Requested_CloseSaveUpdate;

        /// <summary>
        /// Disposes the form as soon as it closes, so the form cannot be shown again afterwards.
        /// </summary>
        private void XtraForm_BP_Compositon_FormClosed(object sender, FormClosedEventArgs e)
        {
            Dispose();
        }

        private void XtraForm_AM_Road_Compositon_FormClosing(object sender, FormClosingEventArgs e)
        {

        }

        /// <summary>
        /// Replaces the arrangement items. The order given here defines the indexes that _locate
        /// returns, and item texts must equal the keys of HangerTypeToEnum.
        /// </summary>
        public List<string> HangerTypes_List
        {
            set
            {

                comboBoxEdit_hanger_arrangement.Properties.Items.Clear();
                comboBoxEdit_hanger_arrangement.Properties.Items.AddRange(value);
            }
        }

        /// <summary>
        /// Same contract as the hanger list: the texts must match the CBTypeToEnum keys.
        /// </summary>
        public List<string> CrossBeamTypes_List
        {
            set
            {

                comboBoxEdit_crossbeam_arrangement.Properties.Items.Clear();
                comboBoxEdit_crossbeam_arrangement.Properties.Items.AddRange(value);
            }
        }

        /// <summary>
        /// Items for the cross-beam kind combo. The texts must match the CBKindToEnum keys.
        /// </summary>
        public List<string> CrossBeamKinds_List
        {
            set
            {

                comboBoxEdit_crossbeam_type.Properties.Items.Clear();
                comboBoxEdit_crossbeam_type.Properties.Items.AddRange(value);
            }
        }


        /// <summary>
        /// Items for the brace arrangement combo. The texts must match the BraceTypeToEnum keys.
        /// </summary>
        public List<string> BraceTypes_List
        {
            set
            {

                comboBoxEdit_brace_arrangement.Properties.Items.Clear();
                comboBoxEdit_brace_arrangement.Properties.Items.AddRange(value);
            }
        }

        /// <summary>
        /// Items for the brace style combo. The texts must match the BraceStyleToEnum keys.
        /// </summary>
        public List<string> BraceStyles_List
        {
            set
            {

                comboBoxEdit_brace_type.Properties.Items.Clear();
                comboBoxEdit_brace_type.Properties.Items.AddRange(value);
            }
        }

        /// <summary>
        /// Each mapping goes from item text to the boxed integer value of an enum. _locate uses it
        /// in reverse, and the picture and button helpers use it forward.
        /// </summary>
        public System.Collections.Hashtable HangerTypeToEnum
        {
            set
            {
                hangerTypeToEnum = value;
            }
        }

        public System.Collections.Hashtable CBTypeToEnum
        {
            set
            {
                cbTypeToEnum = value;
            }
        }

        public System.Collections.Hashtable CBKindToEnum
        {
            set
            {
                cbKindToEnum = value;
            }
        }




        public System.Collections.Hashtable BraceTypeToEnum
        {
            set
            {
                braceTypeToEnum = value;
            }
        }

        public System.Collections.Hashtable BraceStyleToEnum
        {
            set
            {
                braceStyleToEnum = value;
            }
        }

        public System.Collections.Hashtable LDSTypeToEnum
        {
            set
            {
                ldsTypeToEnum = value;
            }
        }

        /// <summary>
        /// Raised by handleChange for each user edit once loading is finished.
        /// </summary>
        public event EventHandler BeforeTriggeredAction_Applied;

        /// <summary>
        /// All spin and check edit handlers below simply forward to handleChange. m_silent filters
        /// the calls made during loading.
        /// </summary>
        private void spinEdit_geom_Lb_EditValueChanged(object sender, EventArgs e)
        {
            handleChange();
        }

        private void spinEdit_geom_bb_EditValueChanged(object sender, EventArgs e)
        {
            handleChange();
        }

        private void spinEdit_geom_as_EditValueChanged(object sender, EventArgs e)
        {
            handleChange();
        }


        private void spinEdit_geom_ab_EditValueChanged(object sender, EventArgs e)
        {
            handleChange();
        }

        private void spinEdit_geom_aa_EditValueChanged(object sender, EventArgs e)
        {
            handleChange();
        }

        /// <summary>
        /// This handler checks m_silent itself, so during loading it skips both the notification
        /// and the diagram update. _displayData calls managepic_hanger once at its end instead.
        /// </summary>
        private void comboBoxEdit_hanger_arrangement_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (m_silent)
                return;
            handleChange();
            managepic_hanger();
        }

        /// <summary>
        /// Shows the one brace diagram that matches arrangement and style. The arrangement combo
        /// must have a selection. If the style combo has none, the method returns before hiding
        /// anything, so the earlier diagrams stay visible.
        /// </summary>
        private void managepic_braces()
        {
            int idxArr = comboBoxEdit_brace_arrangement.SelectedIndex;
            string sarr = comboBoxEdit_brace_arrangement.Properties.Items[idxArr].ToString();
            int iarr = (int)braceTypeToEnum[sarr];


            int idxsty = comboBoxEdit_brace_type.SelectedIndex;
            if (idxsty == -1)
                return;
            string ssty = comboBoxEdit_brace_type.Properties.Items[idxsty].ToString();
            int isty = (int)braceStyleToEnum[ssty];


            // Hides all eight diagrams first, so at most one is visible afterwards. A combination
            // with no branch, such as FIXED with K, leaves none visible.
            pictureEdit_brace_fixedortho.Visible = false;
            pictureEdit_brace_fixed_I.Visible = false;
            pictureEdit_brace_fixed_IX.Visible = false;
            pictureEdit_brace_fixed_X.Visible = false;
            pictureEdit_Brace_Free_I.Visible = false;
            pictureEdit_brace_free_IK.Visible = false;
            pictureEdit_brace_free_K.Visible = false;
            pictureEdit_brace_free_X.Visible = false;

            if (iarr == (int)BowStringApp.Struct.BP_BRACE_TYPE.FIXED)
            {
                if (isty == (int)BowStringApp.Struct.BP_BRACE_STYLE.X)
                    pictureEdit_brace_fixed_X.Visible = true;
                else if (isty == (int)BowStringApp.Struct.BP_BRACE_STYLE.I)
                    pictureEdit_brace_fixed_I.Visible = true;
                else if (isty == (int)BowStringApp.Struct.BP_BRACE_STYLE.XI)
                    pictureEdit_brace_fixed_IX.Visible = true;
            }
            else if (iarr == (int)BowStringApp.Struct.BP_BRACE_TYPE.FREE)
            {
                if (isty == (int)BowStringApp.Struct.BP_BRACE_STYLE.X)
                    pictureEdit_brace_free_X.Visible = true;
                else if (isty == (int)BowStringApp.Struct.BP_BRACE_STYLE.I)
                    pictureEdit_Brace_Free_I.Visible = true;
                else if (isty == (int)BowStringApp.Struct.BP_BRACE_STYLE.K)
                    pictureEdit_brace_free_K.Visible = true;
                else if (isty == (int)BowStringApp.Struct.BP_BRACE_STYLE.KI)
                    pictureEdit_brace_free_IK.Visible = true;
            }
            else if (iarr == (int)BowStringApp.Struct.BP_BRACE_TYPE.FIXEDORTHO)
            {
                // The orthotropic arrangement has a single diagram whatever the style.
                pictureEdit_brace_fixedortho.Visible = true;
            }
        }

        /// <summary>
        /// Hides the five hanger diagrams, then shows the one whose enum value matches the selected
        /// arrangement. An unmatched value leaves none shown. The combo must have a selection when
        /// this runs.
        /// </summary>
        private void managepic_hanger()
        {
            pictureEdit_hanger_A.Visible = false;
            pictureEdit_hanger_B.Visible = false;
            pictureEdit_hanger_C.Visible = false;
            pictureEdit_hanger_D.Visible = false;
            pictureEdit_hanger_E.Visible = false;
            int idxArr = comboBoxEdit_hanger_arrangement.SelectedIndex;
            string sarr = comboBoxEdit_hanger_arrangement.Properties.Items[idxArr].ToString();
            int iarr = (int)hangerTypeToEnum[sarr];
            if (iarr == (int)BowStringApp.Struct.BP_HAN_TYPE.BP_HA_VER)
                pictureEdit_hanger_A.Visible = true;
            if (iarr == (int)BowStringApp.Struct.BP_HAN_TYPE.BP_HA_VI)
                pictureEdit_hanger_B.Visible = true;
            if (iarr == (int)BowStringApp.Struct.BP_HAN_TYPE.BP_HA_VIP)
                pictureEdit_hanger_C.Visible = true;
            if (iarr == (int)BowStringApp.Struct.BP_HAN_TYPE.BP_HA_MI)
                pictureEdit_hanger_D.Visible = true;
            if (iarr == (int)BowStringApp.Struct.BP_HAN_TYPE.BP_HA_K)
                pictureEdit_hanger_E.Visible = true;

        }

        private void spinEdit_hanger_nh_EditValueChanged(object sender, EventArgs e)
        {
            handleChange();
        }

        private void spinEdit_hanger_ah1_EditValueChanged(object sender, EventArgs e)
        {
            handleChange();
        }

        private void spinEdit_hanger_afs_EditValueChanged(object sender, EventArgs e)
        {
            handleChange();
        }

        private void spinEdit_hanger_nst_EditValueChanged(object sender, EventArgs e)
        {
            handleChange();
        }

        private void checkEdit_hanger_ar1_CheckedChanged(object sender, EventArgs e)
        {
            handleChange();
        }

        private void spinEdit_hanger_b_EditValueChanged(object sender, EventArgs e)
        {
            handleChange();
        }

        private void spinEdit_hanger_and_EditValueChanged(object sender, EventArgs e)
        {
            handleChange();
        }

        private void spinEdit_hanger_anh_EditValueChanged(object sender, EventArgs e)
        {
            handleChange();
        }

        /// <summary>
        /// With no selection it only notifies and skips the diagram. Otherwise simpleButton3 is
        /// hidden for the orthotropic arrangement and shown for every other one.
        /// </summary>
        private void comboBoxEdit_brace_arrangement_SelectedIndexChanged(object sender, EventArgs e)
        {
            int idxArr = comboBoxEdit_brace_arrangement.SelectedIndex;
            if (idxArr == -1)
            {
                handleChange();
                return;
            }
            string sarr = comboBoxEdit_brace_arrangement.Properties.Items[idxArr].ToString();
            // Unboxes the stored int directly as BP_BRACE_TYPE. This works because the value is a
            // boxed int of the enum's underlying type.
            BP_BRACE_TYPE iarr = (BP_BRACE_TYPE)braceTypeToEnum[sarr];
            if (iarr == BP_BRACE_TYPE.FIXEDORTHO)
            {
                simpleButton3.Visible = false;
            }
            else
            {
                simpleButton3.Visible = true;
            }
            handleChange();
            managepic_braces();
        }

        /// <summary>
        /// No -1 guard is needed here, because managepic_braces returns early when no style is
        /// selected.
        /// </summary>
        private void comboBoxEdit_brace_type_SelectedIndexChanged(object sender, EventArgs e)
        {
            handleChange();
            managepic_braces();
        }

        private void spinEdit_brace_brN_EditValueChanged(object sender, EventArgs e)
        {
            handleChange();
        }

        private void spinEdit_brace_ybr_EditValueChanged(object sender, EventArgs e)
        {
            handleChange();
        }

        private void spinEdit_brace_abri_EditValueChanged(object sender, EventArgs e)
        {
            handleChange();
        }

        private void spinEdit_brace_BrRem_EditValueChanged(object sender, EventArgs e)
        {
            handleChange();
        }

        /// <summary>
        /// simpleButton4 is hidden for NONE, NONORM and FULL and shown for any other arrangement.
        /// No diagram is kept for cross-beams.
        /// </summary>
        private void comboBoxEdit_crossbeam_arrangement_SelectedIndexChanged(object sender, EventArgs e)
        {
            int idxArr = comboBoxEdit_crossbeam_arrangement.SelectedIndex;
            if (idxArr == -1)
            {
                handleChange();
                return;
            }
            string sarr = comboBoxEdit_crossbeam_arrangement.Properties.Items[idxArr].ToString();
            BP_CB_TYPE iarr = (BP_CB_TYPE)cbTypeToEnum[sarr];
            if (iarr == BP_CB_TYPE.NONE || iarr == BP_CB_TYPE.NONORM || iarr == BP_CB_TYPE.FULL)
            {
                simpleButton4.Visible = false;
            }
            else
            {
                simpleButton4.Visible = true;
            }
            handleChange();
        }

        private void spinEdit_cb_xcbmax_EditValueChanged(object sender, EventArgs e)
        {
            handleChange();

        }


        /// <summary>
        /// The single gate for user-edit notifications. It does nothing while m_silent is true, and
        /// otherwise raises BeforeTriggeredAction_Applied if anyone subscribes.
        /// </summary>
        private void handleChange()
        {
            if (m_silent)
                return;
            if (BeforeTriggeredAction_Applied != null)
                BeforeTriggeredAction_Applied(this, new EventArgs());
        }

        /// <summary>
        /// Only raises a request. The subscriber is expected to answer through TieSection and
        /// TieSectionType, which set the button's caption and image.
        /// </summary>
        private void simpleButton_TieSection_Click(object sender, EventArgs e)
        {
            if (Request_Change_TieSection != null)
                Request_Change_TieSection(this, new EventArgs());
        }

        public string TieSection { set { simpleButton_TieSection.Text = value; } }

        public event EventHandler Request_Change_TieSection;

        /// <summary>
        /// The enum value is used directly as an index into the button's image list, so the list
        /// order must follow the enum order.
        /// </summary>
        public CalveVia.STYPE TieSectionType { set { simpleButton_TieSection.ImageIndex = (int)value; } }

        /// <summary>
        /// Mirrors the tie-section button: it raises Request_Change_ArchSection and leaves the
        /// response to the subscriber.
        /// </summary>
        private void simpleButton_ArchSection_Click(object sender, EventArgs e)
        {
            if (Request_Change_ArchSection != null)
                Request_Change_ArchSection(this, new EventArgs());
        }
    }
}
