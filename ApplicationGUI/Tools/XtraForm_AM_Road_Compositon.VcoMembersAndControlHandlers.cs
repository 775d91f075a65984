/*
 * Connects this form's controls to a presenter through setter-only properties and events. The
 * presenter pushes data in: option lists, Hashtables that map display text to enum values, section
 * captions and images, material names and numeric values. User edits go back out as events such as
 * BeforeTriggeredAction_Applied, the Request_Change_*Section events, the Mat_*_Changed events and
 * Request_Draw_Fy. The shared m_silent flag keeps the two directions apart: value setters raise it
 * around their assignments, and change handlers check it before raising anything, so pushed values
 * are not reported back as edits. Drawing the Fy data takes two steps: List_Fy and Name_Fy must be
 * set first, then DrawFy rebuilds the points and repaints.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using DevExpress.XtraEditors;
using System.Windows.Forms;
using PassiveView;
using PassiveView.Composition;
using BuildingApp;
using BowStringApp;
using BowStringApp.Struct;
using CalveVia;
using System.Drawing.Drawing2D;
using DevExpress.Utils;

namespace ApplicationGUI.Tools
{
    public partial class XtraForm_AM_Road_Compositon :  XtraForm,  AMRoad_DataForm, AMRoad_DataVco, AM_DataVco, IApplicationForm
    {

        #region AMRoad_DataForm Members
        
        /// <summary>
        /// Each assignment replaces the whole item list, because existing items are cleared before
        /// the new strings are added in list order. The same clear-then-add pattern is used by
        /// every list setter in this class.
        /// </summary>
        public List<string> LDSTypes_List
        {
            set
            {
                this.comboBoxEdit_DewateringLayout.Properties.Items.Clear();
                this.comboBoxEdit_DewateringLayout.Properties.Items.AddRange(value);
            }
        }

        /// <summary>
        /// comboBoxEdit_crossbeam_arrangement_SelectedIndexChanged looks the selected string up in
        /// cbTypeToEnum. Every string given here therefore needs an exactly matching key in the
        /// table passed to CBTypeToEnum.
        /// </summary>
        public List<string> CrossBeamTypes_List
        {
            set
            {
                this.comboBoxEdit_crossbeam_arrangement.Properties.Items.Clear();
                this.comboBoxEdit_crossbeam_arrangement.Properties.Items.AddRange(value);
            }
        }

        public List<string> CrossBeamKinds_List
        {
            set
            {
                this.comboBoxEdit_crossbeam_type.Properties.Items.Clear();
                this.comboBoxEdit_crossbeam_type.Properties.Items.AddRange(value);
            }
        }

        /// <summary>
        /// Both comboBoxEdit_brace_arrangement_SelectedIndexChanged and managepic_braces look the
        /// selected string up in braceTypeToEnum, so each item needs a matching key in
        /// BraceTypeToEnum.
        /// </summary>
        public List<string> BraceTypes_List
        {
            set
            {
                this.comboBoxEdit_brace_arrangement.Properties.Items.Clear();
                this.comboBoxEdit_brace_arrangement.Properties.Items.AddRange(value);
            }
        }

        /// <summary>
        /// managepic_braces resolves the selected style text through braceStyleToEnum, so these
        /// strings must be keys of the table given to BraceStyleToEnum.
        /// </summary>
        public List<string> BraceStyles_List
        {
            set
            {
                this.comboBoxEdit_brace_type.Properties.Items.Clear();
                this.comboBoxEdit_brace_type.Properties.Items.AddRange(value);
            }
        }

        /// <summary>
        /// Only the reference is stored. managepic_hanger looks up the hanger arrangement combo's
        /// selected text here and unboxes the result as int. Keys must therefore equal the item
        /// strings exactly, and values must compare to the BP_HANGER_TYPE constants.
        /// </summary>
        public Hashtable HangerTypeToEnum
        {
            set { this.hangerTypeToEnum = value; }
        }

        public Hashtable LDSTypeToEnum
        {
            set { this.ldsTypeToEnum = value; }
        }

        /// <summary>
        /// The crossbeam arrangement handler casts the value found here directly to BP_CB_TYPE, so
        /// each value must be a boxed BP_CB_TYPE.
        /// </summary>
        public Hashtable CBTypeToEnum
        {
            set { this.cbTypeToEnum = value; }
        }

        public Hashtable CBKindToEnum
        {
            set { this.cbKindToEnum = value; }
        }

        /// <summary>
        /// This table is read twice with different casts: to BP_BRACE_TYPE in the arrangement
        /// handler and to int in managepic_braces.
        /// </summary>
        public Hashtable BraceTypeToEnum
        {
            set { this.braceTypeToEnum = value; }
        }

        /// <summary>
        /// A single table serves both brace families. managepic_braces compares the same unboxed
        /// value against BP_BRACE_ARRG_FIXED or BP_BRACE_ARRG_FREE, depending on the arrangement.
        /// </summary>
        public Hashtable BraceStyleToEnum
        {
            set { this.braceStyleToEnum = value; }
        }

        /// <summary>
        /// Raised by handleChange for every geometry, hanger, brace and crossbeam edit made while
        /// m_silent is false. It carries empty EventArgs, so subscribers must read the new values
        /// from the form themselves.
        /// </summary>
        public event EventHandler BeforeTriggeredAction_Applied;

        #endregion

        #region Control Event Handlers

        /// <summary>
        /// The geometry spin edits only forward to handleChange, which holds the m_silent guard.
        /// Values written while the flag is set therefore raise nothing.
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
        /// Checks m_silent itself instead of relying on handleChange. A silent selection therefore
        /// also skips managepic_hanger, and the previous picture stays visible until a selection is
        /// made while the flag is clear.
        /// </summary>
        private void comboBoxEdit_hanger_arrangement_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.m_silent)
                return;

            handleChange();

            managepic_hanger();
        }

        /// <summary>
        /// Leaves at most one of the five hanger preview pictures visible. All five are hidden
        /// first, then the selected text is mapped through hangerTypeToEnum to choose one. For
        /// example, a table value equal to BP_HANGER_TYPE.FAN shows only pictureEdit_hanger_C, and
        /// a value matching none of the five cases leaves all of them hidden.
        /// </summary>
        private void managepic_hanger()
        {
            this.pictureEdit_hanger_A.Visible = false;
            this.pictureEdit_hanger_B.Visible = false;
            this.pictureEdit_hanger_C.Visible = false;
            this.pictureEdit_hanger_D.Visible = false;
            this.pictureEdit_hanger_E.Visible = false;

            // The index is used to read Items directly, so an item must be selected when this
            // runs.
            int index = comboBoxEdit_hanger_arrangement.SelectedIndex;
            string desc = this.comboBoxEdit_hanger_arrangement.Properties.Items[index].ToString();

            // The unboxing cast to int accepts a boxed int, and also a boxed enum whose underlying
            // type is int.
            int hType = (int)(this.hangerTypeToEnum[desc]);

            if (hType == (int)BP_HANGER_TYPE.VERTICAL)
                this.pictureEdit_hanger_A.Visible = true;

            if (hType == (int)BP_HANGER_TYPE.RADIAL)
                this.pictureEdit_hanger_B.Visible = true;

            if (hType == (int)BP_HANGER_TYPE.FAN)
                this.pictureEdit_hanger_C.Visible = true;

            if (hType == (int)BP_HANGER_TYPE.TRUSS)
                this.pictureEdit_hanger_D.Visible = true;

            if (hType == (int)BP_HANGER_TYPE.NETWORK)
                this.pictureEdit_hanger_E.Visible = true;

        }

        /// <summary>
        /// Chooses one brace preview picture from two selections. The arrangement (FIXED, FREE or
        /// FIXEDORTHO) picks the family, and the style picks the picture within it. For example,
        /// FREE with K_FREE shows only pictureEdit_brace_free_K, while FIXEDORTHO shows
        /// pictureEdit_brace_fixedortho whatever the style is.
        /// </summary>
        private void managepic_braces()
        {
            // The arrangement index is used without a -1 test, so this method requires a selected
            // arrangement. Only the style is allowed to be unselected.
            int type_dex = comboBoxEdit_brace_arrangement.SelectedIndex;
            string type_desc = this.comboBoxEdit_brace_arrangement.Properties.Items[type_dex].ToString();
            int hBraceType = (int)(this.braceTypeToEnum[type_desc]);

            int style_dex = this.comboBoxEdit_brace_type.SelectedIndex;
            // With no style selected, the method returns before the reset below, so any pictures
            // already visible stay as they were. Because the style lookup also comes first, the
            // FIXEDORTHO picture appears only once some style is chosen.
            if (style_dex == -1)
                return;
            string style_desc = this.comboBoxEdit_brace_type.Properties.Items[style_dex].ToString();
            int hBraceStyle = (int)(this.braceStyleToEnum[style_desc]);

            //Reset picture view
            this.pictureEdit_brace_fixedortho.Visible = false;
            this.pictureEdit_brace_fixed_I.Visible = false;
            this.pictureEdit_brace_fixed_IX.Visible = false;
            this.pictureEdit_brace_fixed_X.Visible = false;

            this.pictureEdit_Brace_Free_I.Visible = false;
            this.pictureEdit_brace_free_IK.Visible = false;
            this.pictureEdit_brace_free_K.Visible = false;
            this.pictureEdit_brace_free_X.Visible = false;

            // Each family compares the style against its own enum. A style value not listed for
            // the current family matches nothing and leaves all eight pictures hidden.
            if (hBraceType == (int)BP_BRACE_TYPE.FIXED)
            {
                if (hBraceStyle == (int)BP_BRACE_ARRG_FIXED.X)
                    this.pictureEdit_brace_fixed_X.Visible = true;
                else if (hBraceStyle == (int)BP_BRACE_ARRG_FIXED.I)
                    this.pictureEdit_brace_fixed_I.Visible = true;
                else if (hBraceStyle == (int)BP_BRACE_ARRG_FIXED.IX)
                    this.pictureEdit_brace_fixed_IX.Visible = true;
            }
            else if (hBraceType == (int)BP_BRACE_TYPE.FREE)
            {
                if (hBraceStyle == (int)BP_BRACE_ARRG_FREE.X_FREE)
                    this.pictureEdit_brace_free_X.Visible = true;
                else if (hBraceStyle == (int)BP_BRACE_ARRG_FREE.I_FREE)
                    this.pictureEdit_Brace_Free_I.Visible = true;
                else if (hBraceStyle == (int)BP_BRACE_ARRG_FREE.K_FREE)
                    this.pictureEdit_brace_free_K.Visible = true;
                else if (hBraceStyle == (int)BP_BRACE_ARRG_FREE.IK_FREE)
                    this.pictureEdit_brace_free_IK.Visible = true;
            }
            else if (hBraceType == (int)BP_BRACE_TYPE.FIXEDORTHO)
                this.pictureEdit_brace_fixedortho.Visible = true;

        }

        /// <summary>
        /// The hanger spin edits and the ar1 check box only forward to handleChange, like the
        /// geometry inputs.
        /// </summary>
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
        /// When nothing is selected (index -1), the change is still reported, but the lookup, the
        /// button toggle and the picture update are skipped. There is no m_silent check here, so a
        /// silent selection still toggles simpleButton3 and the pictures; only the event is
        /// suppressed.
        /// </summary>
        private void comboBoxEdit_brace_arrangement_SelectedIndexChanged(object sender, EventArgs e)
        {
            int index = comboBoxEdit_brace_arrangement.SelectedIndex;
            if (index == -1)
            {
                handleChange();
                return;
            }
            string name = this.comboBoxEdit_brace_arrangement.Properties.Items[index].ToString();
            BP_BRACE_TYPE brace_arrg_type = (BP_BRACE_TYPE)this.braceTypeToEnum[name];

            // simpleButton3 is hidden for FIXEDORTHO and shown for every other brace arrangement.
            if (BP_BRACE_TYPE.FIXEDORTHO == brace_arrg_type)
            {
                this.simpleButton3.Visible = false;
            }
            else
            {
                this.simpleButton3.Visible = true;
            }

            // Subscribers are notified before managepic_braces runs, so they hear of the change
            // even when that method returns early for a missing style.
            handleChange();

            managepic_braces();
        }

        /// <summary>
        /// Same order as the arrangement handler: notify first, then refresh the pictures.
        /// managepic_braces returns early if the style index is -1.
        /// </summary>
        private void comboBoxEdit_brace_type_SelectedIndexChanged(object sender, EventArgs e)
        {
            handleChange();

            managepic_braces();
        }

        /// <summary>
        /// The brace count, offset and remainder spin edits feed the same handleChange path.
        /// </summary>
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
        /// At index -1 this only notifies. Otherwise simpleButton4 is hidden when the type is NONE,
        /// ONLY_ENDING or EVERY_SECOND_ENDING, and shown for any other BP_CB_TYPE. Crossbeams have
        /// no preview pictures, so nothing else changes here.
        /// </summary>
        private void comboBoxEdit_crossbeam_arrangement_SelectedIndexChanged(object sender, EventArgs e)
        {
            int index = comboBoxEdit_crossbeam_arrangement.SelectedIndex;
            if (index == -1)
            {
                handleChange();
                return;
            }
            string name = this.comboBoxEdit_crossbeam_arrangement.Properties.Items[index].ToString();
            BP_CB_TYPE cb_type = (BP_CB_TYPE)this.cbTypeToEnum[name];
            if (BP_CB_TYPE.NONE == cb_type || BP_CB_TYPE.ONLY_ENDING == cb_type || BP_CB_TYPE.EVERY_SECOND_ENDING == cb_type)
            {
                this.simpleButton4.Visible = false;
            }
            else
            { 
                this.simpleButton4.Visible = true;
            }
            handleChange();
        }

        private void spinEdit_cb_xcbmax_EditValueChanged(object sender, EventArgs e)
        {
            handleChange();
        }

        /// <summary>
        /// Single path through which geometry, hanger, brace and crossbeam edits are reported.
        /// Returning while m_silent is set keeps presenter-driven writes from coming back as user
        /// edits.
        /// </summary>
        private void handleChange()
        {
            if (m_silent)
                return;

            if (BeforeTriggeredAction_Applied != null)
                BeforeTriggeredAction_Applied(this, new EventArgs());
        }

        /// <summary>
        /// Section buttons only raise a request. The button's caption and image change solely
        /// through the TieSection and TieSectionType setters.
        /// </summary>
        private void simpleButton_TieSection_Click(object sender, EventArgs e)
        {
            if (this.Request_Change_TieSection != null)
                this.Request_Change_TieSection(this, new EventArgs());
        }

        #region AMRoad_DataForm Members


        public string TieSection
        {
            set { this.simpleButton_TieSection.Text = value; }
        }

        public event EventHandler Request_Change_TieSection;

        /// <summary>
        /// ImageIndex receives the enum's numeric value, so the button's image list must be ordered
        /// to match STYPE. For example, a member whose value is 3 shows the fourth image.
        /// </summary>
        public CalveVia.STYPE TieSectionType
        {
            set { this.simpleButton_TieSection.ImageIndex = (int)value; }
        }

        #endregion

        /// <summary>
        /// The remaining section buttons follow the same pattern, each raising its own request
        /// event with the form as sender.
        /// </summary>
        private void simpleButton_ArchSection_Click(object sender, EventArgs e)
        {
            if (this.Request_Change_ArchSection != null)
                this.Request_Change_ArchSection(this, new EventArgs());
        }

        private void simpleButton_TieSectionS_Click(object sender, EventArgs e)
        {
            if (this.Request_Change_TieSection_S != null)
                this.Request_Change_TieSection_S(this, new EventArgs());
        }
        private void simpleButton_ArchSectionS_Click(object sender, EventArgs e)
        {
            if (this.Request_Change_ArchSection_S != null)
                this.Request_Change_ArchSection_S(this, new EventArgs());
        }

        private void simpleButton_CBSection_Click(object sender, EventArgs e)
        {
            if (this.Request_Change_CBSection != null)
                this.Request_Change_CBSection(this, new EventArgs());
        }

        private void simpleButton_ECBSection_Click(object sender, EventArgs e)
        {
            if (this.Request_Change_ECBSection != null)
                this.Request_Change_ECBSection(this, new EventArgs());
        }

        private void simpleButton_HangerSection_Click(object sender, EventArgs e)
        {
            if (this.Request_Change_HangerSection != null)
                this.Request_Change_HangerSection(this, new EventArgs());
        }

        private void simpleButton_BraceSection_Click(object sender, EventArgs e)
        {
            if (this.Request_Change_BraceSection != null)
                this.Request_Change_BraceSection(this, new EventArgs());
        }

        #endregion


        #region AMRoad_DataVco Members

        /// <summary>
        /// Each section below has the same three members: a setter for the button caption, a setter
        /// that turns an STYPE into the button's image index, and a request event raised by the
        /// button's click handler.
        /// </summary>
        public string TieSection_S
        {
            set { this.simpleButton_TieSectionS.Text = value; }
        }

        public CalveVia.STYPE TieSectionType_S
        {
            set { this.simpleButton_TieSectionS.ImageIndex = (int)value; }
        }

        public event EventHandler Request_Change_TieSection_S;

        public string ArchSection
        {
            set { this.simpleButton_ArchSection.Text = value; }
        }

        public CalveVia.STYPE ArchSectionType
        {
            set { this.simpleButton_ArchSection.ImageIndex = (int)value; }
        }

        public event EventHandler Request_Change_ArchSection;

        public string ArchSection_S 
        { 
            set { this.simpleButton_ArchSectionS.Text = value; } 
        }

        public CalveVia.STYPE ArchSectionType_S
        {
            set { this.simpleButton_ArchSectionS.ImageIndex = (int)value; }
        }

        public event EventHandler Request_Change_ArchSection_S;

        public string CBSection
        {
            set { this.simpleButton_CBSection.Text = value; }
        }

        public CalveVia.STYPE CBSectionType
        {
            set { this.simpleButton_CBSection.ImageIndex = (int)value; }
        }

        public event EventHandler Request_Change_CBSection;

        public string ECBSection
        {
            set { this.simpleButton_ECBSection.Text = value; }
        }

        public CalveVia.STYPE ECBSectionType 
        {
            set { this.simpleButton_ECBSection.ImageIndex = (int)value; }
        }

        public event EventHandler Request_Change_ECBSection;

        public string HangerSection
        {
            set { this.simpleButton_HangerSection.Text = value; }
        }

        public CalveVia.STYPE HangerSectionType
        {
            set { this.simpleButton_HangerSection.ImageIndex = (int)value; }
        }

        public event EventHandler Request_Change_HangerSection;

        public string BraceSection
        {
            set { this.simpleButton_BraceSection.Text = value; }
        }

        public CalveVia.STYPE BraceSectionType
        {
            set { this.simpleButton_BraceSection.ImageIndex = (int)value; }
        }

        public event EventHandler Request_Change_BraceSection;

        #endregion

        #region AM_DataVco Members

        /// <summary>
        /// Presents the decimal-valued spin edit as a double. The getter converts decimal to
        /// double. The setter's explicit double-to-decimal cast throws OverflowException for NaN,
        /// infinity, or magnitudes beyond decimal's range.
        /// </summary>
        public double Aacs
        {
            get
            {
                return (double)this.spinEdit_aa_cs.Value;
            }
            set
            {
                // The flag is set to false afterwards rather than restored. Calling this setter
                // during another silent update therefore leaves m_silent false from this point on.
                this.m_silent = true;
                this.spinEdit_aa_cs.Value = (decimal)value;
                this.m_silent = false;
            }
        }

        public event EventHandler Aacs_Changed;

        /// <summary>
        /// Same silent write pattern as Aacs, for spinEdit_ats.
        /// </summary>
        public double Atcs
        {
            get
            {
                return (double)this.spinEdit_ats.Value;
            }
            set
            {
                this.m_silent = true;
                this.spinEdit_ats.Value = (decimal)value;
                this.m_silent = false;
            }
        }

        public event EventHandler Atcs_Changed;

        #endregion

        /// <summary>
        /// Each material combo ignores silent changes and otherwise raises its own Mat_*_Changed
        /// event with empty args. These handlers check m_silent directly and do not go through
        /// handleChange, so material edits never raise BeforeTriggeredAction_Applied.
        /// </summary>
        private void comboBoxEdit_mat_tie_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.m_silent)
                return;
            if (this.Mat_Tie_Changed != null)
                Mat_Tie_Changed(this, new EventArgs());
        }

        private void comboBoxEdit_mat_tie_s_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.m_silent)
                return;
            if (this.Mat_Tie_s_Changed != null)
                Mat_Tie_s_Changed(this, new EventArgs());
        }

        private void comboBoxEdit_mat_arch_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.m_silent)
                return;
            if (this.Mat_Arch_Changed != null)
                Mat_Arch_Changed(this, new EventArgs());
        }

        private void comboBoxEdit_mat_arch_s_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.m_silent)
                return;
            if (this.Mat_Arch_s_Changed != null)
                Mat_Arch_s_Changed(this, new EventArgs());
        }

        private void comboBoxEdit_mat_cb_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.m_silent)
                return;
            if (this.Mat_CB_Changed != null)
                Mat_CB_Changed(this, new EventArgs());
        }

        private void comboBoxEdit_mat_ecb_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.m_silent)
                return;
            if (this.Mat_ECB_Changed != null)
                Mat_ECB_Changed(this, new EventArgs());
        }

        private void comboBoxEdit_mat_hanger_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.m_silent)
                return;
            if (this.Mat_Hanger_Changed != null)
                Mat_Hanger_Changed(this, new EventArgs());
        }

        private void comboBoxEdit_mat_brace_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.m_silent)
                return;
            if (this.Mat_Brace_Changed != null)
                Mat_Brace_Changed(this, new EventArgs());
        }

        #region AMRoad_DataVco Members


        /// <summary>
        /// Each material event is raised by exactly one combo handler above. For example,
        /// comboBoxEdit_mat_tie_s_SelectedIndexChanged raises Mat_Tie_s_Changed.
        /// </summary>
        public event EventHandler Mat_Hanger_Changed;

        public event EventHandler Mat_Brace_Changed;

        public event EventHandler Mat_Arch_Changed;

        public event EventHandler Mat_Arch_s_Changed;

        public event EventHandler Mat_Tie_Changed;

        public event EventHandler Mat_Tie_s_Changed;

        public event EventHandler Mat_CB_Changed;

        public event EventHandler Mat_ECB_Changed;

        public event EventHandler<BuildingPreviewEventArgs> BuildingPreview_Requested;

        public event EventHandler<HangerPrestressEventArgs> HangerPrestress_Requested;

        /// <summary>
        /// The getter returns the combo's Text, so it reflects whatever the editor currently
        /// displays. The setter writes Text with m_silent set, so any SelectedIndexChanged this
        /// triggers is ignored by comboBoxEdit_mat_hanger_SelectedIndexChanged.
        /// </summary>
        public string Mat_Hanger
        {
            get
            {
                return this.comboBoxEdit_mat_hanger.Text;
            }
            set
            {
                this.m_silent = true;

                this.comboBoxEdit_mat_hanger.Text = value;

                this.m_silent = false;
            }
        }

        public string Mat_Brace
        {
            get
            {
                return this.comboBoxEdit_mat_brace.Text;
            }
            set
            {
                this.m_silent = true;

                this.comboBoxEdit_mat_brace.Text = value;

                this.m_silent = false;
            }
        }

        /// <summary>
        /// The remaining material properties repeat this get-Text and silent-set-Text pattern for
        /// their own combos.
        /// </summary>
        public string Mat_Arch
        {
            get
            {
                return this.comboBoxEdit_mat_arch.Text;
            }
            set
            {
                this.m_silent = true;
                this.comboBoxEdit_mat_arch.Text = value;
                this.m_silent = false;
            }
        }

        public string Mat_Arch_s
        {
            get
            {
                return this.comboBoxEdit_mat_arch_s.Text;
            }
            set
            {
                this.m_silent = true;
                this.comboBoxEdit_mat_arch_s.Text = value;
                this.m_silent = false;
            }
        }

        public string Mat_Tie
        {
            get
            {
                return this.comboBoxEdit_mat_tie.Text;
            }
            set
            {
                this.m_silent = true;
                this.comboBoxEdit_mat_tie.Text = value;
                this.m_silent = false;
            }
        }

        public string Mat_Tie_s
        {
            get
            {
                return this.comboBoxEdit_mat_tie_s.Text;
            }
            set
            {
                this.m_silent = true;
                this.comboBoxEdit_mat_tie_s.Text = value;
                this.m_silent = false;
            }
        }

        public string Mat_CB
        {
            get
            {
                return this.comboBoxEdit_mat_cb.Text;
            }
            set
            {
                this.m_silent = true;
                this.comboBoxEdit_mat_cb.Text = value;
                this.m_silent = false;
            }
        }

        public string Mat_ECB
        {
            get
            {
                return this.comboBoxEdit_mat_ecb.Text;
            }
            set
            {
                this.m_silent = true;
                this.comboBoxEdit_mat_ecb.Text = value;
                this.m_silent = false;
            }
        }

        /// <summary>
        /// Supplies the hanger material choices. Like the other list setters, it clears and refills
        /// the items without touching m_silent.
        /// </summary>
        public List<string> ListMat_Hanger
        {
            set
            {
                this.comboBoxEdit_mat_hanger.Properties.Items.Clear();
                this.comboBoxEdit_mat_hanger.Properties.Items.AddRange(value);
            }
        }

        public List<string> ListMat_Brace
        {
            set
            {
                this.comboBoxEdit_mat_brace.Properties.Items.Clear();
                this.comboBoxEdit_mat_brace.Properties.Items.AddRange(value);
            }
        }

        public List<string> ListMat_Arch
        {
            set
            {
                this.comboBoxEdit_mat_arch.Properties.Items.Clear();
                this.comboBoxEdit_mat_arch.Properties.Items.AddRange(value);
            }
        }

        public List<string> ListMat_Arch_s
        {
            set
            {
                this.comboBoxEdit_mat_arch_s.Properties.Items.Clear();
                this.comboBoxEdit_mat_arch_s.Properties.Items.AddRange(value);
            }
        }

        public List<string> ListMat_Tie
        {
            set
            {
                this.comboBoxEdit_mat_tie.Properties.Items.Clear();
                this.comboBoxEdit_mat_tie.Properties.Items.AddRange(value);
            }
        }

        public List<string> ListMat_Tie_s
        {
            set
            {
                this.comboBoxEdit_mat_tie_s.Properties.Items.Clear();
                this.comboBoxEdit_mat_tie_s.Properties.Items.AddRange(value);
            }
        }

        public List<string> ListMat_CB
        {
            set
            {
                this.comboBoxEdit_mat_cb.Properties.Items.Clear();
                this.comboBoxEdit_mat_cb.Properties.Items.AddRange(value);
            }
        }

        public List<string> ListMat_ECB
        {
            set
            {
                this.comboBoxEdit_mat_ecb.Properties.Items.Clear();
                this.comboBoxEdit_mat_ecb.Properties.Items.AddRange(value);
            }
        }

        #endregion

        /// <summary>
        /// All draw buttons raise the single Request_Draw_Fy event. Instead of the form, the sender
        /// is a fixed key: "tie", "ties", "arch", "archs", "cb", "ecb", "hanger", "brace", "brace2"
        /// or "brace3". Subscribers must cast sender to string to tell which member was requested.
        /// </summary>
        private void simpleButton_dr_tie_Click(object sender, EventArgs e)
        {
            if (Request_Draw_Fy != null)
                Request_Draw_Fy("tie", new EventArgs());
        }

        private void simpleButton_dr_ties_Click(object sender, EventArgs e)
        {
            if (Request_Draw_Fy != null)
                Request_Draw_Fy("ties", new EventArgs());
        }
        private void simpleButton_dr_arch_Click(object sender, EventArgs e)
        {
            if (Request_Draw_Fy != null)
                Request_Draw_Fy("arch", new EventArgs());
        }

        private void simpleButton_dr_archs_Click(object sender, EventArgs e)
        {
            if (Request_Draw_Fy != null)
                Request_Draw_Fy("archs", new EventArgs());
        }

        private void simpleButton_dr_cb_Click(object sender, EventArgs e)
        {
            if (Request_Draw_Fy != null)
                Request_Draw_Fy("cb", new EventArgs());
        }

        private void simpleButton_dr_ecb_Click(object sender, EventArgs e)
        {
            if (Request_Draw_Fy != null)
                Request_Draw_Fy("ecb", new EventArgs());
        }

        private void simpleButton_dr_hanger_Click(object sender, EventArgs e)
        {
            if (Request_Draw_Fy != null)
                Request_Draw_Fy("hanger", new EventArgs());
        }


     
        private void simpleButton_dr_br_Click(object sender, EventArgs e)
        {
            if (Request_Draw_Fy != null)
                Request_Draw_Fy("brace", new EventArgs());
        }

        /// <summary>
        /// Stores the dictionary reference that DrawFy enumerates later. Setting it does not redraw
        /// anything.
        /// </summary>
        public Dictionary<double, double> List_Fy
        {
            set { this.m_list_Fy = value; }
        }
        /// <summary>
        /// Stored until DrawFy copies it into GradeName.
        /// </summary>
        public string Name_Fy
        {
            set { this.m_name_fy = value; }
        }
        public event EventHandler Request_Draw_Fy;

        #region AMRoad_DataVco Members

        /// <summary>
        /// The second and third brace section buttons follow the same request pattern as the other
        /// section buttons.
        /// </summary>
        private void simpleButton_BraceSection2_Click(object sender, EventArgs e)
        {
            if (this.Request_Change_Brace2Section != null)
                this.Request_Change_Brace2Section(this, new EventArgs());
        }

        private void simpleButton_BraceSection3_Click(object sender, EventArgs e)
        {
            if (this.Request_Change_Brace3Section != null)
                this.Request_Change_Brace3Section(this, new EventArgs());
        }

        /// <summary>
        /// Same silent guard as the other material handlers, raising Mat_Brace2_Changed.
        /// </summary>
        private void comboBoxEdit_mat_br2_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.m_silent)
                return;
            if (this.Mat_Brace2_Changed != null)
                Mat_Brace2_Changed(this, new EventArgs());
        }

        private void comboBoxEdit_mat_br3_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.m_silent)
                return;
            if (this.Mat_Brace3_Changed != null)
                Mat_Brace3_Changed(this, new EventArgs());
        }

        /// <summary>
        /// Uses "brace2" as the sender key, so Request_Draw_Fy subscribers can tell this apart from
        /// the first brace's "brace".
        /// </summary>
        private void simpleButton_dr_br2_Click(object sender, EventArgs e)
        {
            if (Request_Draw_Fy != null)
                Request_Draw_Fy("brace2", new EventArgs());
        }

        private void simpleButton_dr_br3_Click(object sender, EventArgs e)
        {
            if (Request_Draw_Fy != null)
                Request_Draw_Fy("brace3", new EventArgs());
        }


        public string Brace2Section
        {
            set { this.simpleButton_BraceSection2.Text = value; }
        }

        public CalveVia.STYPE Brace2SectionType
        {
            set { this.simpleButton_BraceSection2.ImageIndex = (int)value; }
        }

        public event EventHandler Request_Change_Brace2Section;

        /// <summary>
        /// Enables or disables all six brace-2 controls together: the section button, material
        /// combo, draw button, apply button and both labels. This keeps the group from ending up
        /// partly enabled.
        /// </summary>
        public bool Brace2SectionEnabled
        {
            set
            {
                this.simpleButton_BraceSection2.Enabled = value;
                this.comboBoxEdit_mat_br2.Enabled = value;
                this.simpleButton_dr_br2.Enabled = value;

                this.simpleButtonApply_Inert_Br2.Enabled = value;

                this.labelControl_BraceSection2.Enabled = value;
                this.labelControl_BraceSection22.Enabled = value;
            }
        }


        public string Brace3Section
        {
            set { this.simpleButton_BraceSection3.Text = value; }
        }

        public CalveVia.STYPE Brace3SectionType
        {
            set { this.simpleButton_BraceSection3.ImageIndex = (int)value; }
        }

        public event EventHandler Request_Change_Brace3Section;

        /// <summary>
        /// Same grouped toggle for the six brace-3 controls.
        /// </summary>
        public bool Brace3SectionEnabled
        {
            set
            {
                this.simpleButton_BraceSection3.Enabled = value;
                this.comboBoxEdit_mat_br3.Enabled = value;
                this.simpleButton_dr_br3.Enabled = value;

                this.simpleButtonApply_Inert_Br3.Enabled = value;

                this.labelControl_BraceSection3.Enabled = value;
                this.labelControl_BraceSection33.Enabled = value;
            }
        }

        /// <summary>
        /// Clear-then-add replacement of the brace-2 material choices; ListMat_Brace3 does the same
        /// for brace 3.
        /// </summary>
        public List<string> ListMat_Brace2
        {
            set
            {
                this.comboBoxEdit_mat_br2.Properties.Items.Clear();
                this.comboBoxEdit_mat_br2.Properties.Items.AddRange(value);
            }
        }

        public List<string> ListMat_Brace3
        {
            set
            {
                this.comboBoxEdit_mat_br3.Properties.Items.Clear();
                this.comboBoxEdit_mat_br3.Properties.Items.AddRange(value);
            }
        }

        /// <summary>
        /// Silent-set pattern as in Mat_Hanger, so comboBoxEdit_mat_br2_SelectedIndexChanged raises
        /// nothing for this write.
        /// </summary>
        public string Mat_Brace2
        {
            get
            {
                return this.comboBoxEdit_mat_br2.Text;
            }
            set
            {
                this.m_silent = true;

                this.comboBoxEdit_mat_br2.Text = value;

                this.m_silent = false;
            }
        }

        public string Mat_Brace3
        {
            get
            {
                return this.comboBoxEdit_mat_br3.Text;
            }
            set
            {
                this.m_silent = true;

                this.comboBoxEdit_mat_br3.Text = value;

                this.m_silent = false;
            }
        }


        /// <summary>
        /// These three setters write label text directly, with no silent flag, because the labels
        /// raise no change events here.
        /// </summary>
        public string BraceDesc
        {
            set { this.labelControl_bracedesc.Text = value; }
        }
        public string BraceDesc2
        {
            set { this.labelControl_bracedesc2.Text = value; }
        }

        public string BraceDesc3
        {
            set { this.labelControl_bracedesc3.Text = value; }
        }


        public event EventHandler Mat_Brace2_Changed;

        public event EventHandler Mat_Brace3_Changed;



        #endregion


        public event EventHandler Request_Inert;



        /// <summary>
        /// Rebuilds the plotted points from m_list_Fy and m_name_fy, so List_Fy and Name_Fy must be
        /// set first; enumerating a null m_list_Fy throws NullReferenceException. A new list
        /// replaces any earlier points, one point per dictionary entry. For example, {16 → 355, 40
        /// → 345} yields ThicknessFyPoint(16, 355) and ThicknessFyPoint(40, 345). Points follow the
        /// dictionary's enumeration order, which Dictionary does not define as sorted by key.
        /// </summary>
        public void DrawFy()
        {
            this.GradeName = m_name_fy;
            this.ThicknessFyPoints = new List<ThicknessFyPoint>();
            foreach (KeyValuePair<double, double> _kvp in m_list_Fy)
            {
                this.ThicknessFyPoints.Add(new ThicknessFyPoint(_kvp.Key, _kvp.Value));
            }
            // Control.Refresh invalidates and repaints immediately. icalled is therefore true only
            // during this forced repaint of groupControlFy, and false for paints caused any other
            // way.
            this.icalled = true;
            this.groupControlFy.Refresh();
            this.icalled = false;

        }



        /// <summary>
        /// GradeName and ThicknessFyPoints are private and are written only by DrawFy in these
        /// members.
        /// </summary>
        private string GradeName { get; set; }
        private List<ThicknessFyPoint> ThicknessFyPoints { get; set; }



        #region AMRoad_DataVco Members



        /// <summary>
        /// Replaces the items of comboBoxEdit_BrClass. The matching BrClassTypeToEnum table is only
        /// stored here, not looked up.
        /// </summary>
        public List<string> BrClassTypes_List
        {
            set
            {
                this.comboBoxEdit_BrClass.Properties.Items.Clear();
                this.comboBoxEdit_BrClass.Properties.Items.AddRange(value);
            }
        }

        public List<string> TrafficDirsTypes_List
        {
            set
            {
                this.comboBoxEdit_lmf_traffic_dir.Properties.Items.Clear();
                this.comboBoxEdit_lmf_traffic_dir.Properties.Items.AddRange(value);
            }
        }

        /// <summary>
        /// Only the reference is kept. No lookup against this table or TrafficDirTypeToEnum happens
        /// in these members.
        /// </summary>
        public Hashtable BrClassTypeToEnum
        {
            set { this.brClassTypeToEnum = value; }
        }

        public Hashtable TrafficDirTypeToEnum
        {
            set { this.trafficDirTypeToEnum = value; }
        }

        /// <summary>
        /// The LM3 and Fatige_Traffic lists use the same clear-then-add replacement. Neither has a
        /// matching enum table or change handler in these members.
        /// </summary>
        public List<string> LM3_List
        {
            set
            {
                comboBoxEdit_lm3.Properties.Items.Clear();
                comboBoxEdit_lm3.Properties.Items.AddRange(value);
            }
        }

        public List<string> Fatige_Traffic_List
        {
            set
            {
                comboBoxEdit_fat.Properties.Items.Clear();
                comboBoxEdit_fat.Properties.Items.AddRange(value);
            }
        }

        #endregion







    }


}
