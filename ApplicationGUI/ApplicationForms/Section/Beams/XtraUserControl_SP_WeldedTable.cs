/*
 * Holds the seven dimensions of a welded table profile, L1 to L4 and T1 to T3 (labelled in mm), in
 * calculator editors and tells listeners when the user changes one. Every double property is
 * converted to and from one editor's decimal Value. Setters raise the shared m_inbatchMode flag
 * for the length of their write, so the EditValueChanged handler fired by that write stays silent
 * and the presenter never hears its own updates. The constructor decides once whether the
 * characteristics grid is shown, and Ds fills it.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using PassiveView.ApplicationManagement.Section;

namespace ApplicationGUI.ApplicationForms.Section.Beams
{
    /// <summary>
    /// User control for the welded table profile: the presenter writes the dimensions and hears of the
    /// user's edits through the _Changed events.
    /// </summary>
    public partial class XtraUserControl_SP_WeldedTable : DevExpress.XtraEditors.XtraUserControl, IProfile_S_WeldedTable_Vco
    {
        /// to avoid update events while the values are changed hardly in the code
        private bool m_inbatchMode = false;

        public XtraUserControl_SP_WeldedTable(bool showDB)
        {
            // Creates the editors, label and grid, so it must precede the lines below that set
            // their visibility.
            InitializeComponent();

            // parent user controls only inherit the colors from the main window -> own look and feel
            this.LookAndFeel.ParentLookAndFeel = null;

            // The characteristics label and grid are shown or hidden together.
            this.labelControlSDB.Visible = showDB;
            this.gridControlSDB.Visible = showDB;
            // With showDB false the grid is both hidden and disabled, so it takes no input even
            // though Ds can still bind data to it.
            this.gridControlSDB.Enabled = showDB;
        }

        public dsSectChars Ds
        {
            // Write-only. The grid shows the set's tblSteelSecChars table, and passing null throws
            // when that table is read.
            set { this.gridControlSDB.DataSource = value.tblSteelSecChars; }
        }

        public bool InbatchMode
        {
            get { return m_inbatchMode; }
            // Each handler below returns early while this is true, so no _Changed event reaches
            // listeners during that time.
            set { m_inbatchMode = value; }
        }

        public event EventHandler Loaded;

        public double L1
        {
            // Example: setting L1 to 80.0 sets the flag, the editor shows 80, and
            // calcEdit_l1_EditValueChanged returns without raising L1_Changed. The flag is then
            // cleared, so later user edits are reported again.
            set { this.m_inbatchMode = true; this.calcEdit_l1.Value = (decimal)value; this.m_inbatchMode = false; }
            get { return (double)calcEdit_l1.Value; }
        }

        public event EventHandler L1_Changed;

        private void calcEdit_l1_EditValueChanged(object sender, EventArgs e)
        {
            if (m_inbatchMode) return;
            // The handler passes this control as sender and an empty EventArgs, so a listener must
            // read L1 to learn the new value.
            if (this.L1_Changed != null) this.L1_Changed(this, new EventArgs());
        }

        public double L2
        {
            set { this.m_inbatchMode = true; this.calcEdit_l2.Value = (decimal)value; this.m_inbatchMode = false; }
            get { return (double)calcEdit_l2.Value; }
        }

        public event EventHandler L2_Changed;

        private void calcEdit_l2_EditValueChanged(object sender, EventArgs e)
        {
            if (m_inbatchMode) return;
            if (this.L2_Changed != null) this.L2_Changed(this, new EventArgs());
        }

        public double L3
        {
            set { this.m_inbatchMode = true; this.calcEdit_l3.Value = (decimal)value; this.m_inbatchMode = false; }
            get { return (double)calcEdit_l3.Value; }
        }

        public event EventHandler L3_Changed;

        private void calcEdit_l3_EditValueChanged(object sender, EventArgs e)
        {
            if (m_inbatchMode) return;
            if (this.L3_Changed != null) this.L3_Changed(this, new EventArgs());
        }

        public double L4
        {
            set { this.m_inbatchMode = true; this.calcEdit_l4.Value = (decimal)value; this.m_inbatchMode = false; }
            get { return (double)calcEdit_l4.Value; }
        }

        public event EventHandler L4_Changed;

        private void calcEdit_l4_EditValueChanged(object sender, EventArgs e)
        {
            if (m_inbatchMode) return;
            if (this.L4_Changed != null) this.L4_Changed(this, new EventArgs());
        }

        public double T1
        {
            // Throws OverflowException when the double is NaN, infinite or too large for decimal.
            set { this.m_inbatchMode = true; this.calcEdit_t1.Value = (decimal)value; this.m_inbatchMode = false; }
            get { return (double)calcEdit_t1.Value; }
        }

        public event EventHandler T1_Changed;

        private void calcEdit_t1_EditValueChanged(object sender, EventArgs e)
        {
            if (m_inbatchMode) return;
            if (this.T1_Changed != null) this.T1_Changed(this, new EventArgs());
        }

        public double T2
        {
            set { this.m_inbatchMode = true; this.calcEdit_t2.Value = (decimal)value; this.m_inbatchMode = false; }
            get { return (double)calcEdit_t2.Value; }
        }

        public event EventHandler T2_Changed;

        private void calcEdit_t2_EditValueChanged(object sender, EventArgs e)
        {
            if (m_inbatchMode) return;
            if (this.T2_Changed != null) this.T2_Changed(this, new EventArgs());
        }

        public double T3
        {
            set { this.m_inbatchMode = true; this.calcEdit_t3.Value = (decimal)value; this.m_inbatchMode = false; }
            get { return (double)calcEdit_t3.Value; }
        }

        public event EventHandler T3_Changed;

        private void calcEdit_t3_EditValueChanged(object sender, EventArgs e)
        {
            // Only user edits pass this guard; a T3 value written in code stops here because its
            // setter holds the flag.
            if (m_inbatchMode) return;
            if (this.T3_Changed != null) this.T3_Changed(this, new EventArgs());
        }
    }
}
