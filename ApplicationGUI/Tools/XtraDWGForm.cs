using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace ApplicationGUI.Tools
{
    /// <summary>
    /// Asks how the model is exported to DWG: Mode 1 explicit, 2 wire-frame, 0 cancelled.
    /// </summary>
    public partial class XtraDWGForm : DevExpress.XtraEditors.XtraForm, IApplicationForm
    {
        /// <summary>
        /// Set while a setter writes a control, so that values the presenter pushes are not
        /// reported back to it as user edits.
        /// </summary>
        bool m_silent = false;
        int m_mode = 0;

        public XtraDWGForm()
        {
            InitializeComponent();
            // The form keeps its own look and feel instead of following its owner.
            this.LookAndFeel.ParentLookAndFeel = null;
        }

        public event EventHandler Loaded;

        private void XtraDWGForm_Load(object sender, EventArgs e)
        {
            if (Loaded != null) Loaded(this, new EventArgs());
        }

        public int Mode
        {
            get { return m_mode; }
        }

        private void simpleButton_explicit_Click(object sender, EventArgs e)
        {
            m_mode = 1;
            this.DialogResult = DialogResult.OK;
        }

        private void simpleButton_wire_Click(object sender, EventArgs e)
        {
            m_mode = 2;
            this.DialogResult = DialogResult.OK;
        }
    }
}
