using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace ApplicationGUI.Tools
{
    /// <summary>
    /// Options of the batch run: what to run, and on which results the design checks are made
    /// (DesignChecksSelection: -1 none, 0 instant, 1 ULS, 2 Euler, 3 quake).
    /// </summary>
    public partial class XtraBatchOpt : DevExpress.XtraEditors.XtraForm, IApplicationForm
    {
        /// <summary>
        /// Set while a setter writes a control, so that values the presenter pushes are not
        /// reported back to it as user edits.
        /// </summary>
        bool m_silent = false;
        /// <summary>
        /// True once OK was clicked; read through ExitOnOk after the dialog closes.
        /// </summary>
        bool m_ok = false;

        public XtraBatchOpt(bool quake)
        {
            InitializeComponent();
            // The form keeps its own look and feel instead of following its owner.
            this.LookAndFeel.ParentLookAndFeel = null;
            comboBoxEdit_design.Properties.Items.Add("None");
            comboBoxEdit_design.Properties.Items.AddRange(new object[] { "Instant", "ULS", "Euler" });
            // The quake results exist only for a bridge that takes the quake into account.
            if (quake) comboBoxEdit_design.Properties.Items.Add("Quake");
            comboBoxEdit_design.SelectedIndex = 0;
        }

        public event EventHandler Loaded;

        private void XtraBatchOpt_Load(object sender, EventArgs e)
        {
            if (Loaded != null) Loaded(this, new EventArgs());
        }

        public bool ExitOnOk
        {
            get { return m_ok; }
        }

        private void simpleButton_ok_Click(object sender, EventArgs e)
        {
            m_ok = true;
        }

        public bool RunAnalysis
        {
            get { return checkEdit_RunAnalysis.Checked; }
        }

        public bool RunEuler
        {
            get { return checkEdit_RunEuler.Checked; }
        }

        public bool RunAeroelastic
        {
            get { return checkEdit_RunAeroelastic.Checked; }
        }

        public bool RunToughness
        {
            get { return checkEdit_RunToughness.Checked; }
        }

        public int DesignChecksSelection
        {
            get { return comboBoxEdit_design.SelectedIndex - 1; }
        }
    }
}
