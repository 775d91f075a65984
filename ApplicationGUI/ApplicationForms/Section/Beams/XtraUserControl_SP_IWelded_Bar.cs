/*
 * Shows seven numeric dimensions (H, B, Tfu, Tfl, Tw, L and T, in mm according to the labels) in
 * calculator editors behind the IProfile_S_IWeldedWithBar_Vco interface, and reports the user's
 * edits back. A presenter reads and writes the dimensions through double properties. Each editor's
 * EditValueChanged handler, wired in InitializeComponent, forwards the change to the matching
 * _Changed event. The shared flag m_inbatchMode keeps the two directions apart: a setter raises it
 * around its own write, so only user edits reach the events.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using PassiveView.ApplicationManagement.Section;

namespace ApplicationGUI.ApplicationForms.Section.Beams
{
    /// <summary>
    /// User control for the I welded with a bar profile: the presenter writes the dimensions and hears of the
    /// user's edits through the _Changed events.
    /// </summary>
    public partial class XtraUserControl_SP_IWelded_Bar : DevExpress.XtraEditors.XtraUserControl, IProfile_S_IWeldedWithBar_Vco
    {
        /// to avoid update events while the values are changed hardly in the code
        private bool m_inbatchMode = false;

        public XtraUserControl_SP_IWelded_Bar(bool showDB)
        {
            // Must run first, because it creates the label and grid used below and attaches the
            // EditValueChanged handlers.
            InitializeComponent();

            // parent user controls only inherit the colors from the main window -> own look and feel
            this.LookAndFeel.ParentLookAndFeel = null;

            // The characteristics label and grid are shown or hidden together.
            this.labelControlSDB.Visible = showDB;
            this.gridControlSDB.Visible = showDB;
            // With showDB false the grid is disabled as well as hidden, so it takes no focus or
            // input.
            this.gridControlSDB.Enabled = showDB;
        }

        public dsSectChars Ds
        {
            // Write-only, and shows only the tblSteelSecChars table of the given set. A null set
            // throws NullReferenceException here.
            set { this.gridControlSDB.DataSource = value.tblSteelSecChars; }
        }

        /// <summary>
        /// Setting this to true silences every _Changed event, but each dimension setter ends by
        /// clearing it. A true value set here therefore lasts only until the next property write.
        /// </summary>
        public bool InbatchMode
        {
            get { return m_inbatchMode; }
            set { m_inbatchMode = value; }
        }

        public event EventHandler Loaded;

        public double H
        {
            // The flag is raised before the write, so the EditValueChanged handler that the write
            // triggers returns early. For example, H = 300 updates calcEdit_h without raising
            // H_Changed. The (decimal) cast throws OverflowException for NaN, for infinity, or for
            // magnitudes beyond the decimal range.
            set { this.m_inbatchMode = true; this.calcEdit_h.Value = (decimal)value; this.m_inbatchMode = false; }
            get { return (double)calcEdit_h.Value; }
        }

        public event EventHandler H_Changed;

        private void calcEdit_h_EditValueChanged(object sender, EventArgs e)
        {
            // This is also reached by the setters' own writes, and returning here keeps
            // programmatic updates from echoing back to the presenter.
            if (m_inbatchMode) return;
            // The sender is this control rather than the editor, and a new EventArgs is passed on
            // each call.
            if (this.H_Changed != null) this.H_Changed(this, new EventArgs());
        }

        public double B
        {
            set { this.m_inbatchMode = true; this.calcEdit_b.Value = (decimal)value; this.m_inbatchMode = false; }
            get { return (double)calcEdit_b.Value; }
        }

        public event EventHandler B_Changed;

        private void calcEdit_b_EditValueChanged(object sender, EventArgs e)
        {
            if (m_inbatchMode) return;
            if (this.B_Changed != null) this.B_Changed(this, new EventArgs());
        }

        public double Tfu
        {
            set { this.m_inbatchMode = true; this.calcEdit_tfu.Value = (decimal)value; this.m_inbatchMode = false; }
            get { return (double)calcEdit_tfu.Value; }
        }

        public event EventHandler Tfu_Changed;

        private void calcEdit_tfu_EditValueChanged(object sender, EventArgs e)
        {
            if (m_inbatchMode) return;
            if (this.Tfu_Changed != null) this.Tfu_Changed(this, new EventArgs());
        }

        public double Tfl
        {
            set { this.m_inbatchMode = true; this.calcEdit_tfl.Value = (decimal)value; this.m_inbatchMode = false; }
            get { return (double)calcEdit_tfl.Value; }
        }

        public event EventHandler Tfl_Changed;

        private void calcEdit_tfl_EditValueChanged(object sender, EventArgs e)
        {
            if (m_inbatchMode) return;
            if (this.Tfl_Changed != null) this.Tfl_Changed(this, new EventArgs());
        }

        public double Tw
        {
            set { this.m_inbatchMode = true; this.calcEdit_tw.Value = (decimal)value; this.m_inbatchMode = false; }
            get { return (double)calcEdit_tw.Value; }
        }

        public event EventHandler Tw_Changed;

        private void calcEdit_tw_EditValueChanged(object sender, EventArgs e)
        {
            if (m_inbatchMode) return;
            if (this.Tw_Changed != null) this.Tw_Changed(this, new EventArgs());
        }

        public double L
        {
            set { this.m_inbatchMode = true; this.calcEdit_l.Value = (decimal)value; this.m_inbatchMode = false; }
            get { return (double)calcEdit_l.Value; }
        }

        public event EventHandler L_Changed;

        private void calcEdit_l_EditValueChanged(object sender, EventArgs e)
        {
            if (m_inbatchMode) return;
            if (this.L_Changed != null) this.L_Changed(this, new EventArgs());
        }

        public double T
        {
            // Same pattern as H: T_Changed is muted while calcEdit_t is written, so it fires only
            // for user edits.
            set { this.m_inbatchMode = true; this.calcEdit_t.Value = (decimal)value; this.m_inbatchMode = false; }
            get { return (double)calcEdit_t.Value; }
        }

        public event EventHandler T_Changed;

        private void calcEdit_t_EditValueChanged(object sender, EventArgs e)
        {
            if (m_inbatchMode) return;
            if (this.T_Changed != null) this.T_Changed(this, new EventArgs());
        }
    }
}
