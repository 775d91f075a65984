/*
 * Connects a DevExpress form to whatever drives it through write-only setters, read-write values
 * and parameterless events, so the form itself holds almost no design logic. Setters fill combo
 * boxes, the text-to-enum Hashtables, section button captions and icons, and material names. User
 * edits in those controls come back out as events: geometry, hanger, brace and crossbeam edits
 * through handleChange and BeforeTriggeredAction_Applied, and other edits through one event per
 * control. The shared m_silent flag is raised while a setter writes a control, so handlers that
 * check it stay quiet when values are pushed in from code. Yield-strength chart data is handed
 * over in steps: List_Fy and Name_Fy are set first, then DrawFy turns them into points and
 * repaints groupControlFy.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using CalveVia;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;

using BowStringApp;
using BowStringApp.Struct;
using PassiveView.Composition;
using CS_Exports;

namespace ApplicationGUI.Tools
{
    public partial class XtraForm_AM_Foot_Compositon : XtraForm, AMFoot_DataForm, AMFoot_DataVco, AM_DataVco, IApplicationForm
    {
        /// <summary>
        /// A list of all CrossBeam Types in string format used for converting to index.
        /// </summary>
        public List<String> CrossBeamKinds_List
        {
            // Replaces the whole item list of comboBoxEdit_crossbeam_type. The old items are
            // cleared first, so setting the list again does not add duplicate entries.
            set
            {
                comboBoxEdit_crossbeam_type.Properties.Items.Clear();
                comboBoxEdit_crossbeam_type.Properties.Items.AddRange(value);
            }
        }

        /// <summary>
        /// Fills the brace arrangement combo. The arrangement handler looks up the selected item's
        /// text in braceTypeToEnum, so each string given here must also be a key in the table
        /// passed to BraceTypeToEnum.
        /// </summary>
        public List<String> BraceTypes_List
        {
            set
            {
                comboBoxEdit_brace_arrangement.Properties.Items.Clear();
                comboBoxEdit_brace_arrangement.Properties.Items.AddRange(value);
            }
        }
        /// <summary>
        /// Fills the brace style combo. managepic_braces looks up the selected text in
        /// braceStyleToEnum, so these strings must match that table's keys.
        /// </summary>
        public List<String> BraceStyles_List
        {
            set
            {
                comboBoxEdit_brace_type.Properties.Items.Clear();
                comboBoxEdit_brace_type.Properties.Items.AddRange(value);
            }
        }
        /// <summary>
        /// Each table maps the text shown in a combo box to an enum value. The handlers unbox
        /// whatever the lookup returns, so every item text the matching combo can show must be
        /// present as a key, or the cast throws.
        /// </summary>
        public Hashtable HangerTypeToEnum { set { hangerTypeToEnum = value; } }
        public Hashtable LDSTypeToEnum { set { ldsTypeToEnum = value; } }
        public Hashtable CBTypeToEnum { set { cbTypeToEnum = value; } }
        public Hashtable CBKindToEnum { set { cbKindToEnum = value; } }
        public Hashtable BraceTypeToEnum { set { braceTypeToEnum = value; } }
        public Hashtable BraceStyleToEnum { set { braceStyleToEnum = value; } }




        /// <summary>
        /// Raised by handleChange for geometry, hanger, brace and crossbeam edits. It does not fire
        /// while m_silent is set, and it carries no data, so a listener has to read the new values
        /// back from the form.
        /// </summary>
        public event EventHandler BeforeTriggeredAction_Applied;

        #region foot geometry
        /// <summary>
        /// The geometry spin edits only forward to handleChange. The m_silent check happens there,
        /// so these handlers need no guard of their own.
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

        #endregion



        #region hanger
        /// <summary>
        /// Checks m_silent before doing anything. A selection set from code therefore raises no
        /// event and also leaves the hanger picture as it was, because managepic_hanger is never
        /// reached.
        /// </summary>
        private void comboBoxEdit_hanger_arrangement_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (m_silent)
                return;

            handleChange();

            managepic_hanger();
        }

        /// <summary>
        /// Hides all five hanger pictures, then shows the one whose enum matches the selected item.
        /// For example, text that maps to RADIAL leaves only pictureEdit_hanger_B visible. A type
        /// that matches none of the five leaves every picture hidden. SelectedIndex must be 0 or
        /// more, because Items[-1] throws.
        /// </summary>
        private void managepic_hanger()
        {
            pictureEdit_hanger_A.Visible = false;
            pictureEdit_hanger_B.Visible = false;
            pictureEdit_hanger_C.Visible = false;
            pictureEdit_hanger_D.Visible = false;
            pictureEdit_hanger_E.Visible = false;

            int index = comboBoxEdit_hanger_arrangement.SelectedIndex;
            string str = comboBoxEdit_hanger_arrangement.Properties.Items[index].ToString();


            // The checks are separate ifs, but type holds a single value, so at most one picture
            // becomes visible.
            int type = (int)hangerTypeToEnum[str];
            if (type == (int)BP_HANGER_TYPE.VERTICAL)
                pictureEdit_hanger_A.Visible = true;
            if (type == (int)BP_HANGER_TYPE.RADIAL)
                pictureEdit_hanger_B.Visible = true;
            if (type == (int)BP_HANGER_TYPE.FAN)
                pictureEdit_hanger_C.Visible = true;
            if (type == (int)BP_HANGER_TYPE.TRUSS)
                pictureEdit_hanger_D.Visible = true;
            if (type == (int)BP_HANGER_TYPE.NETWORK)
                pictureEdit_hanger_E.Visible = true;
        }

        /// <summary>
        /// The hanger count, spacing and checkbox edits all go through handleChange, so they share
        /// one notification event.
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

        #endregion



        #region brace

        /// <summary>
        /// Unlike the hanger handler, this one has no m_silent guard. The button visibility and the
        /// picture are updated even when the selection is changed from code, and only the event
        /// inside handleChange is held back. simpleButton3 is hidden only for the NONE arrangement.
        /// </summary>
        private void comboBoxEdit_brace_arrangement_SelectedIndexChanged(object sender, EventArgs e)
        {
            int index = comboBoxEdit_brace_arrangement.SelectedIndex;
            string str = comboBoxEdit_brace_arrangement.Properties.Items[index].ToString();

            BP_BRACE_TYPE btype = (BP_BRACE_TYPE)braceTypeToEnum[str];

            if (btype == BP_BRACE_TYPE.NONE)
            {
                simpleButton3.Visible = false;
            }
            else
            {
                simpleButton3.Visible = true;
            }
            // The listener is notified before the picture is updated, so during the event the old
            // picture may still be shown.
            handleChange();

            managepic_braces();
        }

        /// <summary>
        /// Picks one of eight brace pictures from the arrangement and the style together. The
        /// method returns early when no style is selected, and in that case the pictures shown
        /// before stay as they were, because the hiding below has not run yet. The arrangement
        /// index is read without a -1 check, so an arrangement must be selected.
        /// </summary>
        private void managepic_braces()
        {
            int index = comboBoxEdit_brace_arrangement.SelectedIndex;
            string str = comboBoxEdit_brace_arrangement.Properties.Items[index].ToString();
            int type = (int)braceTypeToEnum[str];
            index = comboBoxEdit_brace_type.SelectedIndex;
            if (index == -1)
                return;

            str = comboBoxEdit_brace_type.Properties.Items[index].ToString();
            int btype = (int)braceStyleToEnum[str];

            pictureEdit_brace_fixedortho.Visible = false;
            pictureEdit_brace_fixed_I.Visible = false;
            pictureEdit_brace_fixed_IX.Visible = false;
            pictureEdit_brace_fixed_X.Visible = false;
            pictureEdit_Brace_Free_I.Visible = false;
            pictureEdit_brace_free_IK.Visible = false;
            pictureEdit_brace_free_K.Visible = false;
            pictureEdit_brace_free_X.Visible = false;

            // for fixed braces
            if (type == (int)BP_BRACE_TYPE.FIXED)
            {
                if (btype == (int)BP_BRACE_STYLE.X)  // X
                    pictureEdit_brace_fixed_X.Visible = true;
                else if (btype == (int)BP_BRACE_STYLE.I)  // I
                    pictureEdit_brace_fixed_I.Visible = true;
                else if (btype == (int)BP_BRACE_STYLE.XI)  // IX
                    pictureEdit_brace_fixed_IX.Visible = true;
            }
            else if (type == (int)BP_BRACE_TYPE.FREE) // free braces
            {
                if (btype == (int)BP_BRACE_STYLE.X)
                    pictureEdit_brace_free_X.Visible = true;
                if (btype == (int)BP_BRACE_STYLE.I)
                    pictureEdit_Brace_Free_I.Visible = true;
                if (btype == (int)BP_BRACE_STYLE.K)
                    pictureEdit_brace_free_K.Visible = true;
                if (btype == (int)BP_BRACE_STYLE.KI)
                    pictureEdit_brace_free_IK.Visible = true;
            }
            else if (type == (int)BP_BRACE_TYPE.FIXEDORTHO)
            {
                pictureEdit_brace_fixedortho.Visible = true;
            }
        }

        /// <summary>
        /// Changing the style notifies the listener first and then redraws the picture for the
        /// current arrangement and style pair.
        /// </summary>
        private void comboBoxEdit_brace_type_SelectedIndexChanged(object sender, EventArgs e)
        {
            handleChange();
            managepic_braces();
        }

        /// <summary>
        /// The brace count and position spin edits forward to handleChange.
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

        #endregion



        #region crossbeam

        /// <summary>
        /// simpleButton4 is hidden for NONE, ONLY_ENDING and EVERY_SECOND_ENDING, and shown for
        /// every other arrangement. As with the brace handler, the visibility changes even while
        /// m_silent is set.
        /// </summary>
        private void comboBoxEdit_crossbeam_arrangement_SelectedIndexChanged(object sender, EventArgs e)
        {
            int index = comboBoxEdit_crossbeam_arrangement.SelectedIndex;
            string str = comboBoxEdit_crossbeam_arrangement.Properties.Items[index].ToString();

            BP_CB_TYPE arr = (BP_CB_TYPE)cbTypeToEnum[str];

            if (arr == BP_CB_TYPE.NONE || arr == BP_CB_TYPE.ONLY_ENDING || arr == BP_CB_TYPE.EVERY_SECOND_ENDING)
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
        /// This is the single gate for the shared notification. It returns at once while a value is
        /// being set from code, and raises the event only when something has subscribed.
        /// </summary>
        private void handleChange()
        {
            if (m_silent)
                return;

            if (BeforeTriggeredAction_Applied != null)
                BeforeTriggeredAction_Applied(this, new EventArgs());
        }

        #endregion


        #region Changing sections

        /// <summary>
        /// Each section button raises its own event with empty EventArgs. Which event is raised is
        /// the only thing that tells a listener which member's section was clicked.
        /// </summary>
        private void simpleButton_TieSection_Click(object sender, EventArgs e)
        {
            if (Request_Change_TieSection != null)
                Request_Change_TieSection(this, new EventArgs());
        }

        /// <summary>
        /// The caption of the section button shows the section name that was passed in.
        /// </summary>
        public string TieSection
        {
            set { this.simpleButton_TieSection.Text = value; }
        }

        public event EventHandler Request_Change_TieSection;

        /// <summary>
        /// The enum value is cast to an int and used as an index into the button's image list. The
        /// order of the enum members must therefore match the order of the images.
        /// </summary>
        public STYPE TieSectionType
        {
            set
            {
                simpleButton_TieSection.ImageIndex = (int)value;
            }
        }


        private void simpleButton_ArchSection_Click(object sender, EventArgs e)
        {
            if (Request_Change_ArchSection != null)
                Request_Change_ArchSection(this, new EventArgs());
        }

        private void simpleButton_TieSectionS_Click(object sender, EventArgs e)
        {
            if (Request_Change_TieSection_S != null)
                Request_Change_TieSection_S(this, new EventArgs());
        }

        private void simpleButton_ArchSectionS_Click(object sender, EventArgs e)
        {
            if (Request_Change_ArchSection_S != null)
                Request_Change_ArchSection_S(this, new EventArgs());
        }

        private void simpleButton_CBSection_Click(object sender, EventArgs e)
        {
            if (Request_Change_CBSection != null)
                Request_Change_CBSection(this, new EventArgs());
        }

        private void simpleButton_ECBSection_Click(object sender, EventArgs e)
        {
            if (Request_Change_ECBSection != null)
                Request_Change_ECBSection(this, new EventArgs());
        }

        private void simpleButton_HangerSection_Click(object sender, EventArgs e)
        {
            if (Request_Change_HangerSection != null)
                Request_Change_HangerSection(this, new EventArgs());
        }

        private void simpleButton_BraceSection_Click(object sender, EventArgs e)
        {
            if (Request_Change_BraceSection != null)
                Request_Change_BraceSection(this, new EventArgs());
        }

        #endregion

        #region Additional events and fields
        /// <summary>
        /// This spin edit raises its own Atcs_Changed event instead of going through handleChange,
        /// so it does not trigger BeforeTriggeredAction_Applied.
        /// </summary>
        private void spinEdit_ats_EditValueChanged(object sender, EventArgs e)
        {
            if (m_silent)
                return;

            if (Atcs_Changed != null)
                Atcs_Changed(this, new EventArgs());
        }

        /// <summary>
        /// Same pattern as spinEdit_ats, feeding Aacs_Changed.
        /// </summary>
        private void spinEdit_aa_cs_EditValueChanged(object sender, EventArgs e)
        {
            if (m_silent)
                return;


            if (Aacs_Changed != null)
                Aacs_Changed(this, new EventArgs());
        }

        #endregion

        public string TieSection_S
        {
            set { this.simpleButton_TieSectionS.Text = value; }
        }

        public event EventHandler Request_Change_TieSection_S;

        public STYPE TieSectionType_S
        {
            set
            {
                simpleButton_TieSectionS.ImageIndex = (int)value;
            }
        }

        public string ArchSection
        {
            set { this.simpleButton_ArchSection.Text = value; }
        }

        public STYPE ArchSectionType
        {
            set
            {
                simpleButton_ArchSection.ImageIndex = (int)value;
            }
        }

        public event EventHandler Request_Change_ArchSection;

        public string ArchSection_S
        {
            set { this.simpleButton_ArchSectionS.Text = value; }
        }

        public STYPE ArchSectionType_S
        {
            set
            {
                simpleButton_ArchSectionS.ImageIndex = (int)value;
            }
        }

        public event EventHandler Request_Change_ArchSection_S;

        public string CBSection
        {
            set { this.simpleButton_CBSection.Text = value; }
        }

        public STYPE CBSectionType
        {
            set
            {
                simpleButton_CBSection.ImageIndex = (int)value;
            }
        }

        public event EventHandler Request_Change_CBSection;

        public string ECBSection
        {
            set { this.simpleButton_ECBSection.Text = value; }
        }

        public STYPE ECBSectionType
        {
            set
            {
                simpleButton_ECBSection.ImageIndex = (int)value;
            }
        }

        public event EventHandler Request_Change_ECBSection;

        public string HangerSection
        {
            set { this.simpleButton_HangerSection.Text = value; }
        }

        public STYPE HangerSectionType
        {
            set
            {
                simpleButton_HangerSection.ImageIndex = (int)value;
            }
        }

        public event EventHandler Request_Change_HangerSection;

        public string BraceSection
        {
            set { this.simpleButton_BraceSection.Text = value; }
        }

        public STYPE BraceSectionType
        {
            set
            {
                simpleButton_BraceSection.ImageIndex = (int)value;
            }
        }

        public event EventHandler Request_Change_BraceSection;



        /// <summary>
        /// The setter raises m_silent around the write, so spinEdit_aa_cs_EditValueChanged returns
        /// early and Aacs_Changed is not raised for values pushed in from code. The
        /// double-to-decimal cast throws OverflowException for NaN, for infinity and for values
        /// outside the decimal range.
        /// </summary>
        public double Aacs
        {
            set
            {
                m_silent = true;
                spinEdit_aa_cs.Value = (decimal)value;
                m_silent = false;
            }
            get
            {
                // The getter converts the spin edit's decimal value back to double.
                return (double)spinEdit_aa_cs.Value;
            }
        }

        public event EventHandler Aacs_Changed;



        /// <summary>
        /// Same silent-set pattern as Aacs, here for spinEdit_ats and Atcs_Changed.
        /// </summary>
        public double Atcs
        {
            set
            {
                m_silent = true;
                spinEdit_ats.Value = (decimal)value;
                m_silent = false;
            }
            get
            {
                return (double)spinEdit_ats.Value;
            }
        }

        public event EventHandler Atcs_Changed;



        /// <summary>
        /// Each material event below is raised by the SelectedIndexChanged handler of its own combo
        /// box, and only while m_silent is false.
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
        /// Writing Text under m_silent keeps comboBoxEdit_mat_hanger_SelectedIndexChanged from
        /// raising Mat_Hanger_Changed. The getter returns the combo's current text.
        /// </summary>
        public string Mat_Hanger
        {
            set
            {
                m_silent = true;
                this.comboBoxEdit_mat_hanger.Text = value;
                m_silent = false;
            }
            get
            {
                return this.comboBoxEdit_mat_hanger.Text;
            }
        }

        /// <summary>
        /// Same silent-set pattern as Mat_Hanger, here for the brace material combo.
        /// </summary>
        public string Mat_Brace
        {
            set
            {
                m_silent = true;
                this.comboBoxEdit_mat_brace.Text = value;
                m_silent = false;
            }
            get
            {
                return this.comboBoxEdit_mat_brace.Text;
            }
        }

        /// <summary>
        /// Same silent-set pattern, here for the arch material.
        /// </summary>
        public string Mat_Arch
        {
            set
            {
                m_silent = true;
                this.comboBoxEdit_mat_arch.Text = value;
                m_silent = false;
            }
            get
            {
                return this.comboBoxEdit_mat_arch.Text;
            }
        }

        public string Mat_Arch_s
        {
            set
            {
                m_silent = true;
                this.comboBoxEdit_mat_arch_s.Text = value;
                m_silent = false;
            }
            get
            {
                return this.comboBoxEdit_mat_arch_s.Text;
            }
        }

        /// <summary>
        /// Same silent-set pattern, here for the tie material.
        /// </summary>
        public string Mat_Tie
        {
            set
            {
                m_silent = true;
                this.comboBoxEdit_mat_tie.Text = value;
                m_silent = false;
            }
            get
            {
                return this.comboBoxEdit_mat_tie.Text;
            }
        }

        public string Mat_Tie_s
        {
            set
            {
                m_silent = true;
                this.comboBoxEdit_mat_tie_s.Text = value;
                m_silent = false;
            }
            get
            {
                return this.comboBoxEdit_mat_tie_s.Text;
            }
        }

        /// <summary>
        /// Same silent-set pattern, here for the crossbeam material.
        /// </summary>
        public string Mat_CB
        {
            set
            {
                m_silent = true;
                this.comboBoxEdit_mat_cb.Text = value;
                m_silent = false;
            }
            get
            {
                return this.comboBoxEdit_mat_cb.Text;
            }
        }

        public string Mat_ECB
        {
            set
            {
                m_silent = true;
                this.comboBoxEdit_mat_ecb.Text = value;
                m_silent = false;
            }
            get
            {
                return this.comboBoxEdit_mat_ecb.Text;
            }
        }



        /// <summary>
        /// Replaces the list of choices offered in the hanger material combo. The old entries are
        /// cleared first, so setting the list again does not add duplicate items.
        /// </summary>
        public List<string> ListMat_Hanger
        {
            set
            {
                comboBoxEdit_mat_hanger.Properties.Items.Clear();
                comboBoxEdit_mat_hanger.Properties.Items.AddRange(value);
            }
        }

        public List<string> ListMat_Brace
        {
            set
            {
                comboBoxEdit_mat_brace.Properties.Items.Clear();
                comboBoxEdit_mat_brace.Properties.Items.AddRange(value);
            }
        }

        public List<string> ListMat_Arch
        {
            set
            {
                comboBoxEdit_mat_arch.Properties.Items.Clear();
                comboBoxEdit_mat_arch.Properties.Items.AddRange(value);
            }
        }

        public List<string> ListMat_Arch_s
        {
            set
            {
                comboBoxEdit_mat_arch_s.Properties.Items.Clear();
                comboBoxEdit_mat_arch_s.Properties.Items.AddRange(value);
            }
        }

        public List<string> ListMat_Tie
        {
            set
            {
                comboBoxEdit_mat_tie.Properties.Items.Clear();
                comboBoxEdit_mat_tie.Properties.Items.AddRange(value);
            }
        }

        public List<string> ListMat_Tie_s
        {
            set
            {
                comboBoxEdit_mat_tie_s.Properties.Items.Clear();
                comboBoxEdit_mat_tie_s.Properties.Items.AddRange(value);
            }
        }

        public List<string> ListMat_CB
        {
            set
            {
                comboBoxEdit_mat_cb.Properties.Items.Clear();
                comboBoxEdit_mat_cb.Properties.Items.AddRange(value);
            }
        }

        public List<string> ListMat_ECB
        {
            set
            {
                comboBoxEdit_mat_ecb.Properties.Items.Clear();
                comboBoxEdit_mat_ecb.Properties.Items.AddRange(value);
            }
        }



        /// <summary>
        /// The material combos share one pattern: stay quiet while m_silent is set, otherwise raise
        /// the matching Mat_*_Changed event.
        /// </summary>
        private void comboBoxEdit_mat_tie_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (m_silent)
                return;


            if (Mat_Tie_Changed != null)
                Mat_Tie_Changed(this, new EventArgs());
        }

        private void comboBoxEdit_mat_tie_s_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (m_silent)
                return;


            if (Mat_Tie_s_Changed != null)
                Mat_Tie_s_Changed(this, new EventArgs());
        }

        private void comboBoxEdit_mat_arch_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (m_silent)
                return;


            if (Mat_Arch_Changed != null)
                Mat_Arch_Changed(this, new EventArgs());
        }

        private void comboBoxEdit_mat_arch_s_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (m_silent)
                return;


            if (Mat_Arch_s_Changed != null)
                Mat_Arch_s_Changed(this, new EventArgs());
        }

        private void comboBoxEdit_mat_cb_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (m_silent)
                return;


            if (Mat_CB_Changed != null)
                Mat_CB_Changed(this, new EventArgs());
        }

        private void comboBoxEdit_mat_ecb_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (m_silent)
                return;


            if (Mat_ECB_Changed != null)
                Mat_ECB_Changed(this, new EventArgs());
        }

        private void comboBoxEdit_mat_hanger_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (m_silent)
                return;


            if (Mat_Hanger_Changed != null)
                Mat_Hanger_Changed(this, new EventArgs());
        }

        private void comboBoxEdit_mat_brace_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (m_silent)
                return;


            if (Mat_Brace_Changed != null)
                Mat_Brace_Changed(this, new EventArgs());
        }

        /// <summary>
        /// Replaces the items of comboBoxEdit_sv, clearing the old ones first as the other list
        /// setters do.
        /// </summary>
        public List<string> SV_List
        {
            set
            {
                comboBoxEdit_sv.Properties.Items.Clear();
                comboBoxEdit_sv.Properties.Items.AddRange(value);
            }
        }

        /// <summary>
        /// Binds the grid to the tblSteelSecChars table of the dataset that is passed in. A null
        /// dataset throws when the table is accessed.
        /// </summary>
        public PassiveView.ApplicationManagement.Section.dsSectChars Ds
        {
            set { this.gridControlSDB.DataSource = value.tblSteelSecChars; }
        }


        /// <summary>
        /// All draw buttons share Request_Draw_Fy and pass a string key as the sender instead of
        /// the form. The keys are "tie", "ties", "arch", "archs", "cb", "ecb", "hanger", "brace",
        /// "brace2" and "brace3". A listener must cast sender to string to find out which member
        /// was asked for.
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
        /// These setters only store the data for DrawFy, and nothing is redrawn when they are set.
        /// Both must be assigned before DrawFy is called.
        /// </summary>
        public Dictionary<double, double> List_Fy { set { m_list_Fy = value; } }

        public string Name_Fy { set { m_name_fy = value; } }

        public event EventHandler Request_Draw_Fy;


        /// <summary>
        /// These setters only store their values. Setting them does not repaint anything.
        /// </summary>
        public double Val_Fy { set { m_val_fy = value; } }

        public double Val_Thick { set { m_val_th = value; } }

        /// <summary>
        /// The second and third brace sections each have their own request event, following the
        /// same pattern as the main brace button.
        /// </summary>
        private void simpleButton_BraceSection2_Click(object sender, EventArgs e)
        {
            if (Request_Change_Brace2Section != null)
                Request_Change_Brace2Section(this, new EventArgs());
        }

        private void simpleButton_BraceSection3_Click(object sender, EventArgs e)
        {
            if (Request_Change_Brace3Section != null)
                Request_Change_Brace3Section(this, new EventArgs());
        }

        /// <summary>
        /// The brace 2 and 3 material combos are guarded by m_silent in the same way as the other
        /// material combos.
        /// </summary>
        private void comboBoxEdit_mat_br2_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (m_silent)
                return;


            if (Mat_Brace2_Changed != null)
                Mat_Brace2_Changed(this, new EventArgs());
        }

        private void comboBoxEdit_mat_br3_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (m_silent)
                return;


            if (Mat_Brace3_Changed != null)
                Mat_Brace3_Changed(this, new EventArgs());
        }

        /// <summary>
        /// The extra brace draw buttons reuse Request_Draw_Fy, with the keys "brace2" and "brace3".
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
        /// Enables or disables all five controls of the second brace row together, so a row that is
        /// turned off cannot be edited or drawn.
        /// </summary>
        public bool Brace2SectionEnabled
        {
            set
            {
                this.simpleButton_BraceSection2.Enabled = value;
                this.comboBoxEdit_mat_br2.Enabled = value;
                this.simpleButton_dr_br2.Enabled = value;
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
        /// Same grouped enable and disable as Brace2SectionEnabled, here for the third brace row.
        /// </summary>
        public bool Brace3SectionEnabled
        {
            set
            {
                this.simpleButton_BraceSection3.Enabled = value;
                this.comboBoxEdit_mat_br3.Enabled = value;
                this.simpleButton_dr_br3.Enabled = value;
                this.labelControl_BraceSection3.Enabled = value;
                this.labelControl_BraceSection33.Enabled = value;
            }
        }

        public List<string> ListMat_Brace2
        {
            set
            {
                comboBoxEdit_mat_br2.Properties.Items.Clear();
                comboBoxEdit_mat_br2.Properties.Items.AddRange(value);
            }
        }

        public List<string> ListMat_Brace3
        {
            set
            {
                comboBoxEdit_mat_br3.Properties.Items.Clear();
                comboBoxEdit_mat_br3.Properties.Items.AddRange(value);
            }
        }

        /// <summary>
        /// Same silent-set pattern as the other material properties, here for the second brace
        /// material.
        /// </summary>
        public string Mat_Brace2
        {
            set
            {
                m_silent = true;
                this.comboBoxEdit_mat_br2.Text = value;
                m_silent = false;
            }
            get
            {
                return this.comboBoxEdit_mat_br2.Text;
            }
        }

        public string Mat_Brace3
        {
            set
            {
                m_silent = true;
                this.comboBoxEdit_mat_br3.Text = value;
                m_silent = false;
            }
            get
            {
                return this.comboBoxEdit_mat_br3.Text;
            }
        }

        /// <summary>
        /// The brace descriptions are shown as plain label text, one label for each brace row.
        /// </summary>
        public string BraceDesc { set { labelControl_bracedesc.Text = value; } }
        public string BraceDesc2
            { set { labelControl_bracedesc2.Text = value; } }
        public string BraceDesc3
            { set { labelControl_bracedesc3.Text = value; } }

        public event EventHandler Mat_Brace2_Changed;

        public event EventHandler Mat_Brace3_Changed;

        public event EventHandler Request_Inert;

        /// <summary>
        /// DrawFy fills these two properties from m_name_fy and m_list_Fy when the chart is
        /// repainted.
        /// </summary>
        private string GradeName { get; set; }

        private List<ThicknessFyPoint> ThicknessFyPoints { get; set; }

        /// <summary>
        /// Copies the stored dictionary into a new list of ThicknessFyPoint objects, passing each
        /// key as the first argument and each value as the second, and then repaints the chart
        /// group. For example, {10: 200, 20: 190} gives the points (10, 200) and (20, 190). The
        /// points follow the dictionary's enumeration order, which is not sorted by key. If List_Fy
        /// was never set, the foreach throws.
        /// </summary>
        public void DrawFy()
        {
            this.GradeName = m_name_fy;
            this.ThicknessFyPoints = new System.Collections.Generic.List<ThicknessFyPoint>();
            foreach (System.Collections.Generic.KeyValuePair<double, double> kvp in m_list_Fy)
            {
                ThicknessFyPoints.Add(new ThicknessFyPoint(kvp.Key, kvp.Value));
            }

            // Refresh repaints the control at once, so icalled is true only while the repaint
            // started by this call is running.
            icalled = true;
            this.groupControlFy.Refresh();
            icalled = false;
        }


        /// <summary>
        /// Loads the picture for the given section type as the background of groupBox1. The current
        /// directory of the whole process is changed to BasicDir first, so a relative path from
        /// GetSectionImagePath resolves against it. Any later relative file access in the process
        /// also resolves there. Backslashes are swapped for the platform's separator before
        /// loading. Image.FromFile keeps the file open while the image is in use.
        /// </summary>
        public STYPE ProfDisp
        {
            set
            {

                string basicDir = PelraNex.DirectoriesManager.Instance.BasicDir;
                System.IO.Directory.SetCurrentDirectory(basicDir);
                this.groupBox1.BackgroundImage = Image.FromFile(this.GetSectionImagePath(value).Replace('\\', System.IO.Path.DirectorySeparatorChar));
            }
        }


    }


}
