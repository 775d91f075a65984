/*
 * Edits one bridge composition held in an AM_DataSet and moves its values between that dataset and
 * the form's editors. The rows form a chain: the first tblAMBridge row points to a geometry row,
 * whose ids point to the hanger, drainage, crossbeam, brace, loads and foot-loads rows.
 * _displayData walks that chain to fill the editors, either from the Data setter or after reading
 * an XML file. _collectData walks the same chain to write the editors back, either from the Data
 * getter or before writing an XML file. Combo boxes show texts that the Hashtables map to stored
 * integers, and the _locate overloads turn them back into indexes. Closing through Save/Update
 * needs the host to answer Requested_CloseSaveUpdate by setting CanCloseSaveUpdate, and ExitMode
 * then reports Saved.
 */
using System;
using System.Collections.Generic;
using System.Collections;
// windows support
using System.Windows.Forms;
using System.Resources;
using System.Threading;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

using CalveVia;                     // Units and resource management
using PassiveView.Composition;

using AnalysisManagementKernel;

namespace ApplicationGUI.Tools
{
    public partial class XtraForm_AM_Foot_Compositon : XtraForm, AMFoot_DataForm, AMFoot_DataVco, AM_DataVco, IApplicationForm
    {
        /// <summary>
        /// Built in the constructor for the current UI culture's name, with RESOURCE_TYPE.FULL.
        /// </summary>
        private Resourcer resources { get; set; }

        /// <summary>
        /// True while the editors are filled from data (Data setter, _LoadData). The load-click
        /// error path resets it, because _LoadData leaves it true when it throws.
        /// </summary>
        private bool m_silent = false;
        /// <summary>
        /// Starts as Exit and becomes Saved only when _saveUpdate reaches Close, so closing the
        /// window any other way reports Exit.
        /// </summary>
        private ExitMode m_mode = ExitMode.Exit;
        /// <summary>
        /// Written only through CanCloseSaveUpdate. It keeps its last value, so once the host sets
        /// it true, later Save/Update clicks close at once.
        /// </summary>
        private bool m_canCloseSaveUpdate = false;
        private string m_name_fy = "";
        private bool setf = true;
        private bool icalled = false;
        private System.ComponentModel.IContainer components = null;
        
        public XtraForm_AM_Foot_Compositon()
        {
            // Must run first: the lines after it use controls that this call creates.
            InitializeComponent();

            // Clearing the parent makes the form use its own LookAndFeel settings rather than
            // inherit another control's.
            LookAndFeel.ParentLookAndFeel = null;
            resources = new Resourcer(RESOURCE_TYPE.FULL, Thread.CurrentThread.CurrentUICulture.Name);

            gridControlSDB.Enabled = true; 
        }
        /// <summary>
        /// Until a dataset with a tblAMBridge row is assigned, m_data is empty, and _collectData
        /// (so the Data getter and Save) would throw at Rows[0]. Loaded is raised last, so handlers
        /// see the empty dataset already in place and can assign Data.
        /// </summary>
        private void XtraForm_BP_Compositon_Load(object sender, EventArgs e)
        {
            m_data = new AM_DataSet();
            _setBindings(); 

            if (Loaded != null) Loaded.Invoke(this, new EventArgs());
        }

        /// <summary>
        /// Asks for a target path starting in the user's Personal folder; cancelling the dialog
        /// writes nothing.
        /// </summary>
        private void barButtonItemSave_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            System.Windows.Forms.SaveFileDialog sfd = new System.Windows.Forms.SaveFileDialog();
            sfd.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            sfd.Filter = "(*.xml)|*.xml";

            if (sfd.ShowDialog(this) == System.Windows.Forms.DialogResult.OK)
            {
                string name = sfd.FileName;

                _SaveData(name);
            }
        }

        /// <summary>
        /// Collecting first makes the file hold the editors' current values rather than those last
        /// displayed; WriteXml then writes every table of the dataset.
        /// </summary>
        private void _SaveData(string FileName)
        {
            _collectData();

            m_data.WriteXml(FileName);      // Save data as XML file 
        }

        /// <summary>
        /// Copies every editable value back into the linked rows. Rows[0] needs at least one bridge
        /// row, and each FindByid returns null for an id with no row, which makes the next
        /// assignment throw. Each row is committed with AcceptChanges, so its RowState ends as
        /// Unchanged rather than Modified.
        /// </summary>
        private void _collectData()
        {
            AM_DataSet.tblAMBridgeRow brrow = (AM_DataSet.tblAMBridgeRow)m_data.tblAMBridge.Rows[0];

            AM_DataSet.tblGeometryRow gmrow = m_data.tblGeometry.FindByid(brrow.geometryId);
            gmrow.aa = (double)spinEdit_geom_aa.Value;
            gmrow.ab = (double)spinEdit_geom_ab.Value;
            gmrow._as = (double)spinEdit_geom_as.Value;
            // Hb and ArchLen are shown by _displayData but have no matching lines here, so the
            // form never writes them back.
            gmrow.Lb = (double)spinEdit_geom_Lb.Value;
            gmrow.ast_t = (double)spinEdit_AST_T.Value;
            gmrow.ast_a = (double)spinEdit_AST_A.Value;
            gmrow.ast_cb = (double)spinEdit_AST_CB.Value;
            gmrow.bb = (double)spinEdit_geom_bb.Value;
            // SelectedItem must not be null here, so both material combos need a selection before
            // collecting.
            gmrow.matConc = comboBoxEdit_matConc.SelectedItem.ToString();
            gmrow.matReinf = comboBoxEditReinf.SelectedItem.ToString();
            gmrow.AcceptChanges();

            AM_DataSet.tblHangerRow hrrow = m_data.tblHanger.FindByid(gmrow.hangerId);
            // The selected text must be a key of hangerTypeToEnum whose value is a boxed int,
            // because the (int) unboxing cast accepts nothing else. For example, a text mapped to
            // 2 stores arrangement_enum = 2. The arrangement combo needs a selection, since
            // SelectedIndex is used directly as the item index.
            hrrow.arrangement_enum = (int)hangerTypeToEnum[comboBoxEdit_hanger_arrangement.Properties.Items[comboBoxEdit_hanger_arrangement.SelectedIndex]];
            // Casting the decimal editor value to int truncates toward zero, so 3.7 is stored as
            // 3. The same holds for nst, brN and brRem.
            hrrow.nh = (int)spinEdit_hanger_nh.Value;
            hrrow.ah1 = (double)spinEdit_hanger_ah1.Value;
            hrrow.afs = (double)spinEdit_hanger_afs.Value;
            hrrow.nst = (int)spinEdit_hanger_nst.Value;
            hrrow.ar1 = checkEdit_hanger_ar1.Checked;
            hrrow.b = (double)spinEdit_hanger_b.Value;
            hrrow.and = (double)spinEdit_hanger_and.Value;
            hrrow.anh = (double)spinEdit_hanger_anh.Value;
            hrrow.AcceptChanges();

            AM_DataSet.tblLDSRow ldsrow = m_data.tblLDS.FindByid(gmrow.ldsId);
            // Same text-to-integer lookup as the hanger arrangement, through ldsTypeToEnum.
            ldsrow.layout_enum = (int)ldsTypeToEnum[comboBoxEdit_DewateringLayout.Properties.Items[comboBoxEdit_DewateringLayout.SelectedIndex]];
            ldsrow.hc = (double)spinEdit_lds_hc.Value;
            ldsrow.hcmin = (double)spinEdit_lds_hcmin.Value;
            ldsrow.hs = (double)spinEdit_lds_hs.Value;
            ldsrow.hsmin = (double)spinEdit_lds_hsmin.Value;
            ldsrow.hi = (double)spinEdit_lds_hi.Value;
            ldsrow.hfL = (double)spinEdit_lds_hfL.Value;
            ldsrow.str = (double)spinEdit_lds_str.Value;
            ldsrow.ytr = (double)spinEdit_lds_ytr.Value;
            ldsrow.AcceptChanges();

            AM_DataSet.tblCrossBeamRow crow = m_data.tblCrossBeam.FindByid(gmrow.crossbeamId);
            // Two independent lookups: arrangement through cbTypeToEnum and type through
            // cbKindToEnum. Both combos need a selection.
            crow.arrangement_enum = (int)cbTypeToEnum[comboBoxEdit_crossbeam_arrangement.Properties.Items[comboBoxEdit_crossbeam_arrangement.SelectedIndex]];
            crow.type_enum = (int)cbKindToEnum[comboBoxEdit_crossbeam_type.Properties.Items[comboBoxEdit_crossbeam_type.SelectedIndex]];
            crow.xcmbax = (double)spinEdit_cb_xcbmax.Value;
            crow.stud_d = (double)spinEdit_Stud_d.Value;
            crow.stud_h = (double)spinEdit_Stud_h.Value;
            crow.stud_fu = (double)spinEdit_Stud_fu.Value;
            crow.AcceptChanges();

            AM_DataSet.tblBraceRow brrw = m_data.tblBrace.FindByid(gmrow.braceId);
            // Arrangement and style use separate tables; each needs its combo's selection to be a
            // key there.
            brrw.arrangement_enum = (int)braceTypeToEnum[comboBoxEdit_brace_arrangement.Properties.Items[comboBoxEdit_brace_arrangement.SelectedIndex]];
            brrw.style_enum = (int)braceStyleToEnum[comboBoxEdit_brace_type.Properties.Items[comboBoxEdit_brace_type.SelectedIndex]];
            brrw.brN = (int)spinEdit_brace_brN.Value;
            brrw.brRem = (int)spinEdit_brace_BrRem.Value;
            brrw.abr_a = (double)spinEdit_brace_abr2.Value;
            brrw.abr_b = (double)spinEdit_brace_abr4.Value;
            brrw.abr_c = (double)spinEdit_brace_abr6.Value;
            brrw.abr_d = (double)spinEdit_brace_abr8.Value;
            brrw.abr_e = (double)spinEdit_brace_abr10.Value;
            brrw.abr_f = (double)spinEdit_brace_abr12.Value;
            brrw.ybr = (double)spinEdit_brace_ybr.Value;
            brrw.AcceptChanges();

            AM_DataSet.tblLoadsRow ldrow = m_data.tblLoads.FindByid(gmrow.loadsId);
            ldrow.tk = (double)spinEdit_temp_tk.Value;
            ldrow.t_max = (double)spinEdit_temp_max.Value;
            ldrow.t_min = (double)spinEdit_temp_min.Value;
            ldrow.useQuake = checkEdit_runQuake.Checked;
            ldrow.convoyStep = (double)spinEdit_convoyStep.Value;
            // These five values come from calc editors rather than spin editors, but they are
            // converted to double the same way.
            ldrow.toughnessTmd = (double)calcEdit_Tough_Tmd.Value;
            ldrow.toughnessDTr = (double)calcEdit_Tough_DTr.Value;
            ldrow.toughnessDTR = (double)calcEdit_Tough_DTrr.Value;
            ldrow.toughnessDTe = (double)calcEdit_Tough_DTe.Value;
            ldrow.toughnessDTs = (double)calcEdit_Tough_DTs.Value;
            ldrow.AcceptChanges();

            AM_DataSet.tblFootLoadsRow fldrow = m_data.tblFootLoads.FindByid(gmrow.footloadsId);
            fldrow.restraint_fg = (double)spinEdit_load_rs_fg.Value;
            fldrow.restraint_fd = (double)spinEdit_load_rs_fd.Value;
            fldrow.restraint_dg = (double)spinEdit_load_rs_dg.Value;
            fldrow.restraint_dd = (double)spinEdit_load_rs_dd.Value;
            fldrow.sdl1_surfacing_density = (double)spinEdit_sdl1_surf_dens.Value;
            fldrow.sdl1_waterproofing_density = (double)spinEdit_sdl1_water_dens.Value;
            fldrow.sdl1_foot_density = (double)spinEdit_sdl1_foot_dens.Value;
            fldrow.sdl2_cornices_dd = (double)spinEdit_sdl2_cornices_dd.Value;
            fldrow.sdl2_cornices_dg = (double)spinEdit_sdl2_cornices_dg.Value;
            fldrow.sdl2_cornices_fd = (double)spinEdit_sdl2_cornices_fd.Value;
            fldrow.sdl2_cornices_fg = (double)spinEdit_sdl2_cornices_fg.Value;
            fldrow.sdl2_parapets_dd = (double)spinEdit_sdl2_parapets_dd.Value;
            fldrow.sdl2_parapets_dg = (double)spinEdit_sdl2_parapets_dg.Value;
            fldrow.sdl2_parapets_fd = (double)spinEdit_sdl2_parapets_fd.Value;
            fldrow.sdl2_parapets_fg = (double)spinEdit_sdl2_parapets_fg.Value;
            fldrow.sdl2_parapets_h = (double)spinEdit_Sdl2_parapet_h.Value;
            fldrow.sdl2_utils_dd = (double)spinEdit_sdl2_utils_dd.Value;
            fldrow.sdl2_utils_dg = (double)spinEdit_sdl2_utils_dg.Value;
            fldrow.sdl2_utils_fd = (double)spinEdit_sdl2_utils_fd.Value;
            fldrow.sdl2_utils_fg = (double)spinEdit_sdl2_utils_fg.Value;
            fldrow.sdl2_other_dd = (double)spinEdit_sdl2_other_dd.Value;
            fldrow.sdl2_other_dg = (double)spinEdit_sdl2_other_dg.Value;
            fldrow.sdl2_other_fd = (double)spinEdit_sdl2_other_fd.Value;
            fldrow.sdl2_other_fg = (double)spinEdit_sdl2_other_fg.Value;
            fldrow.sdl2_drains_dd = (double)spinEdit_sdl2_drains_dd.Value;
            fldrow.sdl2_drains_dg = (double)spinEdit_sdl2_drains_dg.Value;
            fldrow.sdl2_drains_fd = (double)spinEdit_sdl2_drains_fd.Value;
            fldrow.sdl2_drains_fg = (double)spinEdit_sdl2_drains_fg.Value;
            fldrow.sv_include = checkEdit_sv_exists.Checked;
            fldrow.sv_weight = (double)spinEdit_sv_weight.Value;
            fldrow.sv_width = (double)spinEdit_sv_width.Value;
            // Unlike the other combos, this one stores the item text itself, and the string
            // overload of _locate turns "no selection" (index -1) into an empty string instead of
            // failing.
            fldrow.sv_load = _locate(comboBoxEdit_sv, comboBoxEdit_sv.SelectedIndex);
            // uni_auto is saved along with uni_force; this form never changes which editors are
            // enabled from these values.
            fldrow.uni_auto = checkEdit_uni_auto.Checked;
            fldrow.uni_force = (double)spinEdit_uni_force.Value;
            fldrow.AcceptChanges();
        }

        /// <summary>
        /// Maps an index back to item text. Only negative indexes are handled; an index past the
        /// end is passed straight to the item collection.
        /// </summary>
        private string _locate(ComboBoxEdit cb, int ind)
        {
            if (ind < 0) return "";

            return cb.Properties.Items[ind].ToString();
        }

        private void barButtonItemUnits_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            VELVORIX_UNITS.ShowUnitsDlg();
        }

        /// <summary>
        /// Loads a dataset from a chosen file. The current dataset is kept so a failed load can put
        /// it back.
        /// </summary>
        private void barButtonItemLoadXML_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            System.Windows.Forms.OpenFileDialog sfd = new System.Windows.Forms.OpenFileDialog();
            sfd.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            sfd.Filter = "(*.xml)|*.xml||*.*";

            if (sfd.ShowDialog(this) == System.Windows.Forms.DialogResult.OK)
            {
                string name = sfd.FileName;

                AM_DataSet previous = m_data;
                try
                {
                    // Any exception from reading or displaying the file is reported, and the
                    // previous dataset and its values are shown again.
                    _LoadData(name);
                }
                catch (Exception ex)
                {
                    // Restores the reference only; the editors may already hold values from the
                    // failed file until the previous data is shown again.
                    m_data = previous;
                    try
                    {
                        // The empty dataset created in the Load handler has no bridge row, so it
                        // is not redisplayed; the editors keep whatever the failed load left in
                        // them.
                        if (previous.tblAMBridge.Rows.Count > 0) _displayData();
                    }
                    finally
                    {
                        // Runs even if redisplaying the previous data throws, so m_silent never
                        // stays true after this handler.
                        m_silent = false;
                    }
                    ShowMessageError(ex.Message);
                }
            }
        }

        /// <summary>
        /// Replaces the dataset with a fresh one before reading, so rows from the file are not
        /// merged into the old data. m_silent is only reset when all steps succeed.
        /// </summary>
        private void _LoadData(string FileName)
        {
            m_silent = true;

            m_data = new AM_DataSet();      // Create new GUI data 
            _setBindings();

            // The file must contain a tblAMBridge row and the geometry, hanger, drainage,
            // crossbeam, brace, loads and foot-loads rows its ids point to. Otherwise _displayData
            // fails, and the click handler reports that exception.
            m_data.ReadXml(FileName);       // Read data from xml

            _displayData();// Update display

            m_silent = false;
        }

        /// <summary>
        /// Fills every editor from the linked rows. It also sets each editor's Enabled, and for ah1
        /// Visible, from the row's *_active or *_auto columns, so the row decides what the user may
        /// edit. Each (decimal) cast throws OverflowException for NaN, infinity or a double outside
        /// decimal's range.
        /// </summary>
        private void _displayData()
        {
            AM_DataSet.tblAMBridgeRow brrow = (AM_DataSet.tblAMBridgeRow)m_data.tblAMBridge.Rows[0];

            AM_DataSet.tblGeometryRow gmrow = m_data.tblGeometry.FindByid(brrow.geometryId);
            AM_DataSet.tblHangerRow hrrow = m_data.tblHanger.FindByid(gmrow.hangerId);
            AM_DataSet.tblCrossBeamRow crow = m_data.tblCrossBeam.FindByid(gmrow.crossbeamId);
            AM_DataSet.tblBraceRow brw = m_data.tblBrace.FindByid(gmrow.braceId);
            AM_DataSet.tblLDSRow ldsrow = m_data.tblLDS.FindByid(gmrow.ldsId);
            AM_DataSet.tblLoadsRow ldrow = m_data.tblLoads.FindByid(gmrow.loadsId);
            AM_DataSet.tblFootLoadsRow fldrow = m_data.tblFootLoads.FindByid(gmrow.footloadsId);

            // General Geometry tab
            spinEdit_geom_aa.Value = (decimal)gmrow.aa;
            spinEdit_geom_ab.Value = (decimal)gmrow.ab;
            spinEdit_geom_as.Value = (decimal)gmrow._as;
            spinEdit_geom_Lb.Value = (decimal)gmrow.Lb;
            spinEdit_AST_T.Value = (decimal)gmrow.ast_t;
            spinEdit_AST_A.Value = (decimal)gmrow.ast_a;
            spinEdit_AST_CB.Value = (decimal)gmrow.ast_cb;
            spinEdit_Hb.Value = (decimal)gmrow.Hb;
            spinEdit_ArchLen.Value = (decimal)gmrow.ArchLen;
            spinEdit_geom_bb.Value = (decimal)gmrow.bb;
            // aa_active governs both the editor and its label.
            spinEdit_geom_aa.Enabled = gmrow.aa_active;
            labelControl_geom_aa.Enabled = gmrow.aa_active;
            comboBoxEdit_matConc.SelectedItem = gmrow.matConc;
            comboBoxEditReinf.SelectedItem = gmrow.matReinf;
            // matReinf_active disables both the reinforcement combo and labelControl32.
            comboBoxEditReinf.Enabled = gmrow.matReinf_active;
            labelControl32.Enabled = gmrow.matReinf_active;

            // LDS geometry part
            comboBoxEdit_DewateringLayout.SelectedIndex = _locate(comboBoxEdit_DewateringLayout, ldsTypeToEnum, ldsrow.layout_enum);
            spinEdit_lds_hc.Value = (decimal)ldsrow.hc;
            spinEdit_lds_hcmin.Value = (decimal)ldsrow.hcmin;
            spinEdit_lds_hs.Value = (decimal)ldsrow.hs;
            spinEdit_lds_hsmin.Value = (decimal)ldsrow.hsmin;
            spinEdit_lds_hi.Value = (decimal)ldsrow.hi;
            spinEdit_lds_hfL.Value = (decimal)ldsrow.hfL;
            spinEdit_lds_str.Value = (decimal)ldsrow.str;
            spinEdit_lds_ytr.Value = (decimal)ldsrow.ytr;
            // The hc label is not switched here, unlike the other drainage labels below.
            spinEdit_lds_hc.Enabled = ldsrow.hc_active;
            spinEdit_lds_hcmin.Enabled = ldsrow.hcmin_active;
            spinEdit_lds_hs.Enabled = ldsrow.hs_active;
            spinEdit_lds_hsmin.Enabled = ldsrow.hsmin_active;
            spinEdit_lds_hi.Enabled = ldsrow.hi_active;
            spinEdit_lds_hfL.Enabled = ldsrow.hfL_active;
            spinEdit_lds_str.Enabled = ldsrow.str_active;
            spinEdit_lds_ytr.Enabled = ldsrow.ytr_active;            
            labelControl_lds_hcmin.Enabled = ldsrow.hcmin_active;
            labelControl_lds_hsmin.Enabled = ldsrow.hsmin_active;
            labelControl_lds_hi.Enabled = ldsrow.hi_active;
            labelControl_lds_hfL.Enabled = ldsrow.hfL_active;
            labelControl_lds_str.Enabled = ldsrow.str_active;
            labelControl_lds_ytr.Enabled = ldsrow.ytr_active;

            // Hangers part
            comboBoxEdit_hanger_arrangement.SelectedIndex = _locate(comboBoxEdit_hanger_arrangement, hangerTypeToEnum, hrrow.arrangement_enum);
            spinEdit_hanger_nh.Value = (decimal)hrrow.nh;
            spinEdit_hanger_ah1.Value = (decimal)hrrow.ah1;
            spinEdit_hanger_afs.Value = (decimal)hrrow.afs;
            spinEdit_hanger_nst.Value = (decimal)hrrow.nst;
            checkEdit_hanger_ar1.Checked = hrrow.ar1;
            spinEdit_hanger_b.Value = (decimal)hrrow.b;
            spinEdit_hanger_and.Value = (decimal)hrrow.and;
            spinEdit_hanger_anh.Value = (decimal)hrrow.anh;
            spinEdit_hanger_nh.Enabled = hrrow.nh_active;
            spinEdit_hanger_ah1.Enabled = hrrow.ah1_active;
            spinEdit_hanger_afs.Enabled = hrrow.afs_active;
            spinEdit_hanger_nst.Enabled = hrrow.nst_active;
            checkEdit_hanger_ar1.Enabled = hrrow.ar1_active;
            spinEdit_hanger_b.Enabled = hrrow.b_active;
            spinEdit_hanger_and.Enabled = hrrow.and_active;
            spinEdit_hanger_anh.Enabled = hrrow.anh_active;
            // With ah1_auto set, the spin editor is hidden and labelControl_hang_ah1_imposed is
            // shown in its place. The ah1 label stays enabled if either ah1_active or ah1_auto is
            // true.
            spinEdit_hanger_ah1.Visible = !hrrow.ah1_auto;
            labelControl_hang_ah1_imposed.Visible = hrrow.ah1_auto;
            labelControl_hanger_nh.Enabled = hrrow.nh_active;
            labelControl_hanger_ah1.Enabled = hrrow.ah1_active || hrrow.ah1_auto;
            labelControl_hanger_afs.Enabled = hrrow.afs_active;
            labelControl_hanger_nst.Enabled = hrrow.nst_active;
            labelControl_hanger_b.Enabled = hrrow.b_active;
            labelControl_hanger_and.Enabled = hrrow.and_active;
            labelControl_hanger_anh.Enabled = hrrow.anh_active;

            // Crossbeam part
            comboBoxEdit_crossbeam_arrangement.SelectedIndex = _locate(comboBoxEdit_crossbeam_arrangement, cbTypeToEnum, crow.arrangement_enum);
            comboBoxEdit_crossbeam_type.SelectedIndex = _locate(comboBoxEdit_crossbeam_type, cbKindToEnum, crow.type_enum);
            spinEdit_cb_xcbmax.Value = (decimal)crow.xcmbax;
            spinEdit_Stud_d.Value = (decimal)crow.stud_d;
            spinEdit_Stud_h.Value = (decimal)crow.stud_h;
            spinEdit_Stud_fu.Value = (decimal)crow.stud_fu;
            // A single stud_active flag switches all three stud editors and their labels together.
            spinEdit_Stud_d.Enabled = crow.stud_active;
            spinEdit_Stud_h.Enabled = crow.stud_active;
            spinEdit_Stud_fu.Enabled = crow.stud_active;
            labelControl_Stud_d.Enabled = crow.stud_active;
            labelControl_Stud_h.Enabled = crow.stud_active;
            labelControl_Stud_fu.Enabled = crow.stud_active;

            // Braces
            comboBoxEdit_brace_arrangement.SelectedIndex = _locate(comboBoxEdit_brace_arrangement, braceTypeToEnum, brw.arrangement_enum);
            comboBoxEdit_brace_type.SelectedIndex = _locate(comboBoxEdit_brace_type, braceStyleToEnum, brw.style_enum);
            spinEdit_brace_brN.Value = (decimal)brw.brN;
            spinEdit_brace_BrRem.Value = (decimal)brw.brRem;
            spinEdit_brace_abr2.Value = (decimal)brw.abr_a;
            spinEdit_brace_abr4.Value = (decimal)brw.abr_b;
            spinEdit_brace_abr6.Value = (decimal)brw.abr_c;
            spinEdit_brace_abr8.Value = (decimal)brw.abr_d;
            spinEdit_brace_abr10.Value = (decimal)brw.abr_e;
            spinEdit_brace_abr12.Value = (decimal)brw.abr_f;
            spinEdit_brace_ybr.Value = (decimal)brw.ybr;
            spinEdit_brace_brN.Enabled = brw.brN_active;
            spinEdit_brace_BrRem.Enabled = brw.brRem_active;
            spinEdit_brace_abr2.Enabled = brw.abr_a_active;
            spinEdit_brace_abr4.Enabled = brw.abr_b_active;
            spinEdit_brace_abr6.Enabled = brw.abr_c_active;
            spinEdit_brace_abr8.Enabled = brw.abr_d_active;
            spinEdit_brace_abr10.Enabled = brw.abr_e_active;
            spinEdit_brace_abr12.Enabled = brw.abr_f_active;
            spinEdit_brace_ybr.Enabled = brw.ybr_active;
            labelControl_brace_brN.Enabled = brw.brN_active;
            labelControl_brace_BrRem.Enabled = brw.brRem_active;
            labelControl_brace_abr2.Enabled = brw.abr_a_active;
            labelControl_brace_abr4.Enabled = brw.abr_b_active;
            labelControl_brace_abr6.Enabled = brw.abr_c_active;
            labelControl_brace_abr8.Enabled = brw.abr_d_active;
            labelControl_brace_abr10.Enabled = brw.abr_e_active;
            labelControl_brace_abr12.Enabled = brw.abr_f_active;
            labelControl_brace_ybr.Enabled = brw.ybr_active;

            // loads part
            spinEdit_temp_tk.Value = (decimal)ldrow.tk;
            spinEdit_temp_max.Value = (decimal)ldrow.t_max;
            spinEdit_temp_min.Value = (decimal)ldrow.t_min;
            checkEdit_runQuake.Checked = ldrow.useQuake;
            // The button is enabled only while useQuake is true, matching the check box just set.
            simpleButton_Quake.Enabled = ldrow.useQuake;
            spinEdit_convoyStep.Value = (decimal)ldrow.convoyStep;
            calcEdit_Tough_Tmd.Value = (decimal)ldrow.toughnessTmd;
            calcEdit_Tough_DTr.Value = (decimal)ldrow.toughnessDTr;
            calcEdit_Tough_DTrr.Value = (decimal)ldrow.toughnessDTR;
            calcEdit_Tough_DTe.Value = (decimal)ldrow.toughnessDTe;
            calcEdit_Tough_DTs.Value = (decimal)ldrow.toughnessDTs;

            // Foot loads
            spinEdit_load_rs_fg.Value = (decimal)fldrow.restraint_fg;
            spinEdit_load_rs_fd.Value = (decimal)fldrow.restraint_fd;
            spinEdit_load_rs_dg.Value = (decimal)fldrow.restraint_dg;
            spinEdit_load_rs_dd.Value = (decimal)fldrow.restraint_dd;
            spinEdit_sdl1_surf_dens.Value = (decimal)fldrow.sdl1_surfacing_density;
            spinEdit_sdl1_water_dens.Value = (decimal)fldrow.sdl1_waterproofing_density;
            spinEdit_sdl1_foot_dens.Value = (decimal)fldrow.sdl1_foot_density;
            spinEdit_sdl2_cornices_dd.Value = (decimal)fldrow.sdl2_cornices_dd;
            spinEdit_sdl2_cornices_dg.Value = (decimal)fldrow.sdl2_cornices_dg;
            spinEdit_sdl2_cornices_fd.Value = (decimal)fldrow.sdl2_cornices_fd;
            spinEdit_sdl2_cornices_fg.Value = (decimal)fldrow.sdl2_cornices_fg;
            spinEdit_sdl2_parapets_dd.Value = (decimal)fldrow.sdl2_parapets_dd;
            spinEdit_sdl2_parapets_dg.Value = (decimal)fldrow.sdl2_parapets_dg;
            spinEdit_sdl2_parapets_fd.Value = (decimal)fldrow.sdl2_parapets_fd;
            spinEdit_sdl2_parapets_fg.Value = (decimal)fldrow.sdl2_parapets_fg;
            spinEdit_Sdl2_parapet_h.Value = (decimal)fldrow.sdl2_parapets_h;
            spinEdit_sdl2_utils_dd.Value = (decimal)fldrow.sdl2_utils_dd;
            spinEdit_sdl2_utils_dg.Value = (decimal)fldrow.sdl2_utils_dg;
            spinEdit_sdl2_utils_fd.Value = (decimal)fldrow.sdl2_utils_fd;
            spinEdit_sdl2_utils_fg.Value = (decimal)fldrow.sdl2_utils_fg;
            spinEdit_sdl2_other_dd.Value = (decimal)fldrow.sdl2_other_dd;
            spinEdit_sdl2_other_dg.Value = (decimal)fldrow.sdl2_other_dg;
            spinEdit_sdl2_other_fd.Value = (decimal)fldrow.sdl2_other_fd;
            spinEdit_sdl2_other_fg.Value = (decimal)fldrow.sdl2_other_fg;
            spinEdit_sdl2_drains_dd.Value = (decimal)fldrow.sdl2_drains_dd;
            spinEdit_sdl2_drains_dg.Value = (decimal)fldrow.sdl2_drains_dg;
            spinEdit_sdl2_drains_fd.Value = (decimal)fldrow.sdl2_drains_fd;
            spinEdit_sdl2_drains_fg.Value = (decimal)fldrow.sdl2_drains_fg;
            checkEdit_sv_exists.Checked = fldrow.sv_include;
            // The stored text is matched against the items; an empty or unknown text gives -1,
            // which leaves the combo without a selection.
            comboBoxEdit_sv.SelectedIndex = _locate(comboBoxEdit_sv, fldrow.sv_load);
            comboBoxEdit_sv.Enabled = fldrow.sv_load_active;
            spinEdit_sv_weight.Value = (decimal)fldrow.sv_weight;
            spinEdit_sv_weight.Enabled = fldrow.sv_weight_active;
            labelControl_sv_weight.Enabled = fldrow.sv_weight_active;
            spinEdit_sv_width.Value = (decimal)fldrow.sv_width;
            spinEdit_sv_width.Enabled = fldrow.sv_width_active;
            labelControl_sv_width.Enabled = fldrow.sv_width_active;
            checkEdit_uni_auto.Checked = fldrow.uni_auto;
            spinEdit_uni_force.Value = (decimal)fldrow.uni_force;
            spinEdit_uni_force.Enabled = fldrow.uni_force_active;
            labelControl_uni_force.Enabled = fldrow.uni_force_active;

            // Runs after every editor is filled, so these calls see the newly selected drainage,
            // hanger and brace entries.
            managepic_lds();
            managepic_hanger();
            managepic_braces(); 
        }

        /// <summary>
        /// Returns the index of the first item whose text equals s, using ordinal case-sensitive
        /// comparison, or -1. For example, items "A","B" with s = "B" give 1.
        /// </summary>
        private int _locate(ComboBoxEdit cb, string s)
        {
            for (int i = 0; i <= cb.Properties.Items.Count - 1; i++)
                if (cb.Properties.Items[i].ToString() == s) return i;

            return -1;
        }

        /// <summary>
        /// A reverse lookup: it finds a key whose integer value is p, then that key's text in the
        /// combo. Every key is scanned and the last match wins, but Hashtable order is not defined,
        /// so two keys sharing a value give no fixed choice. If no key has value p, s stays empty
        /// and matches only an item whose text is empty.
        /// </summary>
        private int _locate(ComboBoxEdit cb, Hashtable h, int p)
        {
            string s = "";
            foreach (object o in h.Keys) if ((int)h[o] == p) s = o.ToString();

            for (int i = 0; i <= cb.Properties.Items.Count - 1; i++)
                if (cb.Properties.Items[i].ToString() == s) return i;

            return -1;
        }

        private void _setBindings()
        {
            
        }

        private void _unsetBindings()
        {
        }

        private void barButtonItemSaveUpdate_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            _saveUpdate();
        }

        /// <summary>
        /// The event runs its handlers synchronously, so a handler can set CanCloseSaveUpdate
        /// before the flag is checked. With no handler attached, the flag keeps its value (false at
        /// first) and the form stays open.
        /// </summary>
        private void _saveUpdate()
        {
            if (Requested_CloseSaveUpdate != null) Requested_CloseSaveUpdate.Invoke(this, new EventArgs());
            if (!m_canCloseSaveUpdate) return;

            m_mode = ExitMode.Saved;
            Close();
        }

        private void barButtonItemExit_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Sets the mode even if Save/Update set Saved earlier.
            m_mode = ExitMode.Exit;
            Close();
        }

        /// <summary>
        /// The getter first copies the editors into the rows, so it hands back the same m_data
        /// object with current values. It fails under the same conditions as _collectData.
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
                // The setter keeps the caller's dataset object itself. m_silent is cleared only
                // when _displayData succeeds.
                m_silent = true;

                m_data = value;
                _setBindings();
                _displayData();    // show data 

                m_silent = false;
            }
        }

        /// <summary>
        /// Raised at the end of the form's Load handler.
        /// </summary>
        public event EventHandler Loaded;

        /// <summary>
        /// Read after closing: Saved only when _saveUpdate closed the form, otherwise Exit.
        /// </summary>
        public ExitMode ExitMode
        {
            get { return m_mode; }
        }

        public void ShowMessage(string p)
        {
            MessageBox.Show(p);
        }

        public void ShowMessageError(string p)
        {
            // Shows the text with an empty caption, an OK button and the Stop icon.
            MessageBox.Show(p, "", MessageBoxButtons.OK, MessageBoxIcon.Stop);
        }

        /// <summary>
        /// Write-only. The host sets it, usually from a Requested_CloseSaveUpdate handler, to let
        /// Save/Update close the form.
        /// </summary>
        public bool CanCloseSaveUpdate
        {
            set { m_canCloseSaveUpdate = value; }
        }

        public event EventHandler Requested_CloseSaveUpdate;

        private void XtraForm_BP_Compositon_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Disposes the form once it has closed, so the same instance cannot be shown again.
            this.Dispose();
        }

        private void XtraForm_AM_Foot_Compositon_FormClosing(object sender, FormClosingEventArgs e)
        {
            
        }



        /// <summary>
        /// Replaces the arrangement items. Set it before assigning Data, because _displayData can
        /// only select texts already present. Each text should also be a key of hangerTypeToEnum,
        /// or _collectData cannot store it.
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
        /// Same rule as the hanger list: set it before Data, with texts that are keys of
        /// ldsTypeToEnum.
        /// </summary>
        public List<string> LDSTypes_List
        {
            set
            {
                comboBoxEdit_DewateringLayout.Properties.Items.Clear();
                comboBoxEdit_DewateringLayout.Properties.Items.AddRange(value);
            }
        }
        /// <summary>
        /// Same rule for the crossbeam arrangement combo and cbTypeToEnum.
        /// </summary>
        public List<string> CrossBeamTypes_List
        {
            set
            {
                comboBoxEdit_crossbeam_arrangement.Properties.Items.Clear();
                comboBoxEdit_crossbeam_arrangement.Properties.Items.AddRange(value);
            }
        }
    }
}
