using System;
using System.Collections.Generic;
using System.Windows.Forms;
using PassiveView.ApplicationManagement.Section;

namespace ApplicationGUI.ApplicationForms.Section.Beams
{
    /// <summary>
    /// User control for the C welded profile: the presenter writes the dimensions and hears of the
    /// user's edits through the _Changed events.
    /// </summary>
    public partial class XtraUserControl_SP_CWelded : DevExpress.XtraEditors.XtraUserControl, IProfile_S_CWelded_Vco
    {
        /// to avoid update events while the values are changed hardly in the code
        private bool m_inbatchMode = false;

        public XtraUserControl_SP_CWelded(bool showDB)
        {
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
            set { this.gridControlSDB.DataSource = value.tblSteelSecChars; }
        }

        public bool InbatchMode
        {
            get { return m_inbatchMode; }
            set { m_inbatchMode = value; }
        }

        public event EventHandler Loaded;

        public double R1
        {
            set { this.m_inbatchMode = true; this.calcEdit_r1.Value = (decimal)value; this.m_inbatchMode = false; }
            get { return (double)calcEdit_r1.Value; }
        }

        public event EventHandler R1_Changed;

        private void calcEdit_r1_EditValueChanged(object sender, EventArgs e)
        {
            if (m_inbatchMode) return;
            if (this.R1_Changed != null) this.R1_Changed(this, new EventArgs());
        }

        public double R2
        {
            set { this.m_inbatchMode = true; this.calcEdit_r2.Value = (decimal)value; this.m_inbatchMode = false; }
            get { return (double)calcEdit_r2.Value; }
        }

        public event EventHandler R2_Changed;

        private void calcEdit_r2_EditValueChanged(object sender, EventArgs e)
        {
            if (m_inbatchMode) return;
            if (this.R2_Changed != null) this.R2_Changed(this, new EventArgs());
        }
    }
}
