/*
 * Holds the form's engineering input in an AM_DataSet (m_data) and moves it between the editors
 * and XML files. On load, the form creates an empty dataset, binds it and raises Loaded. Saving
 * first copies every editor value into the linked rows with _collectData, then writes the whole
 * dataset to XML. Opening a file swaps in a new dataset, binds it, reads the file and redisplays
 * it. m_silent is true for the span of that swap, and a failed open puts the previous dataset
 * back.
 */
using PassiveView.Composition;
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Controls;
using CalveVia;


namespace ApplicationGUI.Tools
{
    public partial class XtraForm_AM_Rail_Compositon : DevExpress.XtraEditors.XtraForm, AMRail_DataForm, AMRail_DataVco, AM_DataVco, IApplicationForm
    {
        #region Private 

        /// <summary>
        /// True only while _LoadData is replacing and filling the dataset; every path out of a
        /// load, including the failure path, sets it back to false.
        /// </summary>
        bool m_silent=false;
        ExitMode m_mode = ExitMode.Normal;
        bool m_canCloseSaveUpdate = false;
        string m_name_fy = "";
        bool setf = true;

        #endregion Private 

        #region Constructor
        public XtraForm_AM_Rail_Compositon()
        {
            // Must run before anything else in the constructor, because gridControlSDB and every
            // other editor are only created here.
            InitializeComponent();

            // With no parent look-and-feel, the form uses its own LookAndFeel settings instead of
            // following a parent's.
            LookAndFeel.ParentLookAndFeel = null;
            // The culture name is read once, here, so this Resourcer keeps the UI culture that was
            // current when the form was built.
            resources = new Resourcer(CalveVia.RESOURCE_TYPE.FULL,
                                      System.Threading.Thread.CurrentThread.CurrentUICulture.Name);
            
            gridControlSDB.Enabled = true;
        }

        #endregion

        #region AM_DataVco - Methods
         
        /// <summary>
        /// Each load starts from a new, empty dataset. Bindings are set before Loaded is raised, so
        /// subscribers see the form already bound to it; with no subscribers the event is skipped.
        /// </summary>
        void XtraForm_BP_Compositon_Load(object sender, EventArgs e)
        {
            m_data = new AM_DataSet();
            _setBindings();
            if (Loaded != null) Loaded(this, new EventArgs());
        }

        // Save
        void barButtonItemSave_ItemClick(object sender, ItemClickEventArgs e)
        {
            SaveFileDialog saveFileDialog = new SaveFileDialog();
            saveFileDialog.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            saveFileDialog.Filter = "(*.xml)|*.xml";
            // Cancelling the dialog writes nothing and leaves m_data untouched.
            if (saveFileDialog.ShowDialog(this) == DialogResult.OK)
            {
                string FileName = saveFileDialog.FileName;
                _SaveData(FileName);
            }
        }

      
        void _SaveData(string FileName)
        {
            // Editor values reach the dataset only through _collectData, so skipping it would
            // write whatever the rows held before the latest edits. WriteXml replaces an existing
            // file with the same name.
            _collectData();
            m_data.WriteXml(FileName);  
        }

        void _collectData()
        {
            // The first bridge row is the root of the record; its geometryId leads to the geometry
            // row, whose ids lead to every other table. An empty bridge table makes this line
            // throw, and a FindByid that finds no row gives null, which throws on the first
            // assignment that follows.
            var brg = (AM_DataSet.tblAMBridgeRow)m_data.tblAMBridge.Rows[0];

            var geom = m_data.tblGeometry.FindByid(brg.geometryId);
            // Editor Value is a decimal and is cast to the column's type. For int columns the cast
            // truncates toward zero, so 3.7 is stored as 3.
            geom.aa = (double)spinEdit_geom_aa.Value;
            geom.ab = (double)spinEdit_geom_ab.Value;
            geom._as = (double)spinEdit_geom_as.Value;
            geom.Lb = (double)spinEdit_geom_Lb.Value;
            geom.ast_t = (double)spinEdit_AST_T.Value;
            geom.ast_a = (double)spinEdit_AST_A.Value;
            geom.ast_cb = (double)spinEdit_AST_CB.Value;
            // SelectedItem is null when nothing is selected, so ToString throws and the save
            // stops.
            geom.matConc = comboBoxEdit_matConc.SelectedItem.ToString();
            geom.matReinf = comboBoxEditReinf.SelectedItem.ToString();
            geom.bb = (double)spinEdit_geom_bb.Value;
            // AcceptChanges marks the row Unchanged after the copy; WriteXml still writes the
            // current values.
            geom.AcceptChanges();

            var hanger = m_data.tblHanger.FindByid(geom.hangerId);
            // The displayed item at SelectedIndex is looked up in hangerTypeToEnum and stored as
            // an int. With no selection the index is -1 and the Items lookup throws.
            hanger.arrangement_enum = (int)hangerTypeToEnum[comboBoxEdit_hanger_arrangement.Properties.Items[comboBoxEdit_hanger_arrangement.SelectedIndex]];
            hanger.nh = (int)spinEdit_hanger_nh.Value;
            hanger.ah1 = (double)spinEdit_hanger_ah1.Value;
            hanger.afs = (double)spinEdit_hanger_afs.Value;
            hanger.nst = (int)spinEdit_hanger_nst.Value;
            hanger.ar1 = checkEdit_hanger_ar1.Checked;
            hanger.b = (double)spinEdit_hanger_b.Value;
            hanger.and = (double)spinEdit_hanger_and.Value;
            hanger.anh = (double)spinEdit_hanger_anh.Value;
            hanger.AcceptChanges();

            var lds = m_data.tblLDS.FindByid(geom.ldsId);
            lds.layout_enum = (int)ldsTypeToEnum[comboBoxEdit_DewateringLayout.Properties.Items[comboBoxEdit_DewateringLayout.SelectedIndex]];
            lds.hc = (double)spinEdit_lds_hc.Value;
            lds.hcmin = (double)spinEdit_lds_hcmin.Value;
            lds.hs = (double)spinEdit_lds_hs.Value;
            lds.hsmin = (double)spinEdit_lds_hsmin.Value;
            lds.hi = (double)spinEdit_lds_hi.Value;
            lds.hfL = (double)spinEdit_lds_hfL.Value;
            lds.str = (double)spinEdit_lds_str.Value;
            lds.ytr = (double)spinEdit_lds_ytr.Value;
            lds.AcceptChanges();

            var crossbeam = m_data.tblCrossBeam.FindByid(geom.crossbeamId);
            crossbeam.arrangement_enum = (int)cbTypeToEnum[comboBoxEdit_crossbeam_arrangement.Properties.Items[comboBoxEdit_crossbeam_arrangement.SelectedIndex]];
            crossbeam.type_enum = (int)cbKindToEnum[comboBoxEdit_crossbeam_type.Properties.Items[comboBoxEdit_crossbeam_type.SelectedIndex]];

            crossbeam.xcmbax = (double)spinEdit_cb_xcbmax.Value;

            crossbeam.stud_d = (double)spinEdit_Stud_d.Value;
            crossbeam.stud_h = (double)spinEdit_Stud_h.Value;
            crossbeam.stud_fu = (double)spinEdit_Stud_fu.Value;
            crossbeam.AcceptChanges();

            var brace = m_data.tblBrace.FindByid(geom.braceId);
            brace.arrangement_enum = (int)braceTypeToEnum[comboBoxEdit_brace_arrangement.Properties.Items[comboBoxEdit_brace_arrangement.SelectedIndex]];
            brace.style_enum = (int)braceStyleToEnum[comboBoxEdit_brace_type.Properties.Items[comboBoxEdit_brace_type.SelectedIndex]];
            brace.brN = (int)spinEdit_brace_brN.Value;
            brace.brRem = (int)spinEdit_brace_BrRem.Value;
            // The six spacings come from every second editor: abr_a from abr2, abr_b from abr4,
            // and so on up to abr_f from abr12.
            brace.abr_a = (double)spinEdit_brace_abr2.Value;
            brace.abr_b = (double)spinEdit_brace_abr4.Value;
            brace.abr_c = (double)spinEdit_brace_abr6.Value;
            brace.abr_d = (double)spinEdit_brace_abr8.Value;
            brace.abr_e = (double)spinEdit_brace_abr10.Value;
            brace.abr_f = (double)spinEdit_brace_abr12.Value;
            brace.ybr = (double)spinEdit_brace_ybr.Value;
            brace.AcceptChanges();

            // Nothing earlier in this method is rolled back if a later step throws: rows updated
            // before that point keep their new values in m_data, and WriteXml is never reached.
            var loads = m_data.tblLoads.FindByid(geom.loadsId);
            loads.tk = (double)spinEdit_temp_tk.Value;
            loads.t_max = (double)spinEdit_temp_max.Value;
            loads.t_min = (double)spinEdit_temp_min.Value;
            loads.useQuake = checkEdit_runQuake.Checked;
            loads.convoyStep = (double)spinEdit_convoyStep.Value;
            loads.toughnessTmd = (double)calcEdit_Tough_Tmd.Value;
            loads.toughnessDTr = (double)calcEdit_Tough_DTr.Value;
            loads.toughnessDTR = (double)calcEdit_Tough_DTrr.Value;
            loads.toughnessDTe = (double)calcEdit_Tough_DTe.Value;
            loads.toughnessDTs = (double)calcEdit_Tough_DTs.Value;
            loads.AcceptChanges();


            var rail = m_data.tblRailLoads.FindByid(geom.railloadsId);
            rail.rail_ball_d = (double)spinEdit_rail_ball_d.Value;
            rail.rail_ball_LH = (double)spinEdit_rail_ball_LH.Value;
            rail.rail_ball_RH = (double)spinEdit_rail_ball_RH.Value;
            rail.rail_sleep_load = (double)spinEdit_rail_sleep_load.Value;
            rail.rail_t1 = (double)spinEdit_rail_t1.Value;
            rail.rail_t2_exists = checkEdit_rail_t2.Checked;
            rail.rail_t2 = (double)spinEdit_rail_t2.Value;
            rail.rail_uncert = (double)spinEdit_rail_uncert.Value;
            rail.walk_left_overhang_width = (double)spinEdit_overhang_left.Value;
            rail.walk_left_way_width = (double)spinEdit_walkway_left.Value;
            rail.walk_right_overhang_width = (double)spinEdit_overhang_right.Value;
            rail.walk_right_way_width = (double)spinEdit_walkway_right.Value;
            rail.live_distr = (double)spinEdit_live_distr.Value;
            rail.sdl1_walkways_density = (double)spinEdit_sdl1_walk_dens.Value;
            rail.sdl1_ballast_density = (double)spinEdit_sdl1_ball_dens.Value;
            rail.sdl1_waterproofing_density = (double)spinEdit_sdl1_water_dens.Value;
            rail.sdl2_cornices_dd = (double)spinEdit_sdl2_cornices_dd.Value;
            rail.sdl2_cornices_dg = (double)spinEdit_sdl2_cornices_dg.Value;
            rail.sdl2_cornices_fd = (double)spinEdit_sdl2_cornices_fd.Value;
            rail.sdl2_cornices_fg = (double)spinEdit_sdl2_cornices_fg.Value;
            rail.sdl2_parapets_dd = (double)spinEdit_sdl2_parapets_dd.Value;
            rail.sdl2_parapets_dg = (double)spinEdit_sdl2_parapets_dg.Value;
            rail.sdl2_parapets_fd = (double)spinEdit_sdl2_parapets_fd.Value;
            rail.sdl2_parapets_fg = (double)spinEdit_sdl2_parapets_fg.Value;
            rail.sdl2_parapets_h = (double)spinEdit_Sdl2_parapet_h.Value;
            rail.sdl2_utils_dd = (double)spinEdit_sdl2_utils_dd.Value;
            rail.sdl2_utils_dg = (double)spinEdit_sdl2_utils_dg.Value;
            rail.sdl2_utils_fd = (double)spinEdit_sdl2_utils_fd.Value;
            rail.sdl2_utils_fg = (double)spinEdit_sdl2_utils_fg.Value;
            rail.sdl2_other_dd = (double)spinEdit_sdl2_other_dd.Value;
            rail.sdl2_other_dg = (double)spinEdit_sdl2_other_dg.Value;
            rail.sdl2_other_fd = (double)spinEdit_sdl2_other_fd.Value;
            rail.sdl2_other_fg = (double)spinEdit_sdl2_other_fg.Value;
            rail.sdl2_drains_dd = (double)spinEdit_sdl2_drains_dd.Value;
            rail.sdl2_drains_dg = (double)spinEdit_sdl2_drains_dg.Value;
            rail.sdl2_drains_fd = (double)spinEdit_sdl2_drains_fd.Value;
            rail.sdl2_drains_fg = (double)spinEdit_sdl2_drains_fg.Value;
            rail.sdl2_nb_dd = (double)spinEdit_load_nb_dd.Value;
            rail.sdl2_nb_dg = (double)spinEdit_load_nb_dg.Value;
            rail.sdl2_nb_fd = (double)spinEdit_load_nb_fd.Value;
            rail.sdl2_nb_fg = (double)spinEdit_load_nb_fg.Value;
            rail.train_dyn_auto = checkEdit_train_dyn_auto.Checked;
            // The raw SelectedIndex is stored here, with no lookup table, so the saved number
            // depends on the order of the combo's items. It is -1 when nothing is selected.
            rail.train_dyn_maint_enum = comboBoxEdit_train_dyn_auto_type.SelectedIndex; 
            rail.train_dyn_phi = (double)spinEdit_train_dyn_phi.Value;
            rail.train_fat_mix_enum = comboBoxEdit_train_fat_tm.SelectedIndex;
            rail.train_fat_perc = (double)spinEdit_train_fat_perc.Value;
            rail.train_fat_sl = (double)spinEdit_train_fat_sl.Value;
            rail.train_fat_tv = (double)spinEdit_train_fat_tv.Value;
            rail.train_heavy_sw0 = checkEdit_train_heavy_SW0.Checked;
            rail.train_heavy_sw2 = checkEdit_train_heavy_SW2.Checked;
            rail.train_speed_inter = checkEdit_train_speed_international.Checked;
            // The combo's text is parsed with the current culture. "1,5" becomes 1.5 under a
            // comma-decimal culture, while text that is not a number throws FormatException and
            // ends the save before any file is written.
            rail.train_speed_a_lm71_sls = Convert.ToDouble(comboBoxEdit_train_a_LM71_SLS.Text);
            rail.train_speed_a_lm71_uls = Convert.ToDouble(comboBoxEdit_train_a_LM71_ULS.Text);
            rail.train_speed_a_sw0_uls = Convert.ToDouble(comboBoxEdit_train_a_SW0_ULS.Text);

            rail.mass_H_bal = (double)spinEdit_mass_H_bal.Value;
            rail.mass_H_csw = (double)spinEdit_mass_H_csw.Value;
            rail.mass_H_ins = (double)spinEdit_mass_H_ins.Value;
            rail.mass_H_sdl2 = (double)spinEdit_mass_H_sdl2.Value;
            rail.mass_H_ssw = (double)spinEdit_mass_H_ssw.Value;
            rail.mass_H_wak = (double)spinEdit_mass_H_wak.Value;

            rail.mass_L_bal = (double)spinEdit_mass_L_bal.Value;
            rail.mass_L_csw = (double)spinEdit_mass_L_csw.Value;
            rail.mass_L_ins = (double)spinEdit_mass_L_ins.Value;
            rail.mass_L_sdl2 = (double)spinEdit_mass_L_sdl2.Value;
            rail.mass_L_ssw = (double)spinEdit_mass_L_ssw.Value;
            rail.mass_L_wak = (double)spinEdit_mass_L_wak.Value;
            // Nmodes is truncated from the calc editor's decimal value, so 4.9 becomes 4.
            rail.Nmodes = (int)calcEdit_N.Value;

            rail.AcceptChanges();
        }

        #endregion

        void barButtonItemUnits_ItemClick(object sender, ItemClickEventArgs e)
        {
           // Only opens the units dialog; the form's data is not touched here.
           CalveVia.VELVORIX_UNITS.ShowUnitsDlg();
        }

        #region Current

        //Load
        void barButtonItemLoadXML_ItemClick(object sender, ItemClickEventArgs e)
        {
            OpenFileDialog openFileDialog = new OpenFileDialog();
            openFileDialog.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            openFileDialog.Filter = "(*.xml)|*.xml||*.*";
            // Cancelling leaves the current dataset and bindings in place.
            if (openFileDialog.ShowDialog(this) == DialogResult.OK)
            {
                string FileName = openFileDialog.FileName;
                // A failed load is reported, and the form goes back to the dataset it held before.
                var previous = m_data;
                try
                {
                    _LoadData(FileName);
                }
                catch (Exception ex)
                {
                    m_data = previous;
                    // _LoadData bound the controls to the dataset that failed, so they must be
                    // bound again to the restored one.
                    _setBindings();
                    m_silent = false;
                    MessageBox.Show(this, ex.Message);
                }
            }
        }
        void _LoadData(string FileName)
        {
            // m_silent stays true while the new dataset is bound and filled, so that handlers that
            // check it can ignore the changes made while loading. If ReadXml or _displayData
            // throws, the flag is not reset here; the caller resets it.
            m_silent = true;
            // A fresh dataset means ReadXml never merges the file's rows with rows already shown.
            m_data = new AM_DataSet();
            // Bindings are attached to the empty tables first, and ReadXml then fills those same
            // tables.
            _setBindings();
            m_data.ReadXml(FileName);
            // Runs only after ReadXml succeeds, so it works on the rows read from the file.
            _displayData();
            m_silent = false;
        }
        #endregion

        #region Windows Form Designer generated code
        System.ComponentModel.IContainer components = null;

        #endregion

        #region AM_DataVco - Properties
        /// <summary>
        /// Set once in the constructor from the thread's UI culture.
        /// </summary>
        private CalveVia.Resourcer resources
        {
            get;
            set;
        }
        bool icalled = false;
        #endregion
    }
}
