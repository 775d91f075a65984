/*
 * Shows the six dimensions of a welded box profile in calculator editors and passes the user's
 * edits on through the _Changed events. Each dimension is a double property mapped onto one
 * editor's decimal Value, and each editor's EditValueChanged handler raises the matching event.
 * The shared m_inbatchMode flag keeps the two directions apart: a setter raises the flag around
 * its own write, so the handler that write triggers returns silently, and only edits made in an
 * editor reach listeners.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using PassiveView.ApplicationManagement.Section;

namespace ApplicationGUI.ApplicationForms.Section.Beams
{
    /// <summary>
    /// User control for the welded box profile: the presenter writes the dimensions and hears of the
    /// user's edits through the _Changed events.
    /// </summary>
    public partial class XtraUserControl_SP_WeldedBox : DevExpress.XtraEditors.XtraUserControl, IProfile_S_WeldedBox_Vco
    {
        /// to avoid update events while the values are changed hardly in the code
        private bool m_inbatchMode = false;

        public XtraUserControl_SP_WeldedBox(bool showDB)
        {
            // Must run first, because it creates the label and grid that the following lines
            // touch, and they would still be null before it.
            InitializeComponent();

            // parent user controls only inherit the colors from the main window -> own look and feel
            this.LookAndFeel.ParentLookAndFeel = null;

            // The characteristics label and grid are shown or hidden together.
            this.labelControlSDB.Visible = showDB;
            this.gridControlSDB.Visible = showDB;
            this.gridControlSDB.Enabled = showDB;
        }

        public dsSectChars Ds
        {
            // Binds the grid to the tblSteelSecChars table of the given set. There is no getter,
            // and a null set throws when its table is read.
            set { this.gridControlSDB.DataSource = value.tblSteelSecChars; }
        }

        public bool InbatchMode
        {
            get { return m_inbatchMode; }
            // Listeners hear the editors only while this is false, because every handler below
            // checks it before raising its event.
            set { m_inbatchMode = value; }
        }

        public event EventHandler Loaded;

        public double H
        {
            // The flag is true while the editor changes, so calcEdit_h_EditValueChanged returns at
            // once. Writing 250.0 shows 250 without raising H_Changed back at the writer, and the
            // flag is false again afterwards.
            set { this.m_inbatchMode = true; this.calcEdit_h.Value = (decimal)value; this.m_inbatchMode = false; }
            // Reads the editor itself rather than a stored copy, so it always returns the user's
            // latest entry.
            get { return (double)calcEdit_h.Value; }
        }

        public event EventHandler H_Changed;

        private void calcEdit_h_EditValueChanged(object sender, EventArgs e)
        {
            if (m_inbatchMode) return;
            // The sender is this control, not the editor, and the event carries no value, so
            // listeners read H to get it.
            if (this.H_Changed != null) this.H_Changed(this, new EventArgs());
        }

        public double Bf1
        {
            set { this.m_inbatchMode = true; this.calcEdit_bf1.Value = (decimal)value; this.m_inbatchMode = false; }
            get { return (double)calcEdit_bf1.Value; }
        }

        public event EventHandler Bf1_Changed;

        private void calcEdit_bf1_EditValueChanged(object sender, EventArgs e)
        {
            if (m_inbatchMode) return;
            if (this.Bf1_Changed != null) this.Bf1_Changed(this, new EventArgs());
        }

        public double Tf1
        {
            set { this.m_inbatchMode = true; this.calcEdit_tf1.Value = (decimal)value; this.m_inbatchMode = false; }
            get { return (double)calcEdit_tf1.Value; }
        }

        public event EventHandler Tf1_Changed;

        private void calcEdit_tf1_EditValueChanged(object sender, EventArgs e)
        {
            if (m_inbatchMode) return;
            if (this.Tf1_Changed != null) this.Tf1_Changed(this, new EventArgs());
        }

        public double Bf2
        {
            set { this.m_inbatchMode = true; this.calcEdit_bf2.Value = (decimal)value; this.m_inbatchMode = false; }
            get { return (double)calcEdit_bf2.Value; }
        }

        public event EventHandler Bf2_Changed;

        private void calcEdit_bf2_EditValueChanged(object sender, EventArgs e)
        {
            if (m_inbatchMode) return;
            if (this.Bf2_Changed != null) this.Bf2_Changed(this, new EventArgs());
        }

        public double Tf2
        {
            set { this.m_inbatchMode = true; this.calcEdit_tf2.Value = (decimal)value; this.m_inbatchMode = false; }
            get { return (double)calcEdit_tf2.Value; }
        }

        public event EventHandler Tf2_Changed;

        private void calcEdit_tf2_EditValueChanged(object sender, EventArgs e)
        {
            if (m_inbatchMode) return;
            if (this.Tf2_Changed != null) this.Tf2_Changed(this, new EventArgs());
        }

        public double Tw
        {
            // The cast to decimal throws OverflowException for NaN, infinity or magnitudes beyond
            // decimal's range.
            set { this.m_inbatchMode = true; this.calcEdit_tw.Value = (decimal)value; this.m_inbatchMode = false; }
            get { return (double)calcEdit_tw.Value; }
        }

        public event EventHandler Tw_Changed;

        private void calcEdit_tw_EditValueChanged(object sender, EventArgs e)
        {
            if (m_inbatchMode) return;
            if (this.Tw_Changed != null) this.Tw_Changed(this, new EventArgs());
        }

        public double D
        {
            set { this.m_inbatchMode = true; this.calcEdit_d.Value = (decimal)value; this.m_inbatchMode = false; }
            get { return (double)calcEdit_d.Value; }
        }

        public event EventHandler D_Changed;

        private void calcEdit_d_EditValueChanged(object sender, EventArgs e)
        {
            // A D value set in code returns here; an edit typed by the user goes on to D_Changed.
            if (m_inbatchMode) return;
            if (this.D_Changed != null) this.D_Changed(this, new EventArgs());
        }
    }
}
