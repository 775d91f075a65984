using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace ApplicationGUI.Tools
{
    /// <summary>
    /// Options of the design checks: the results they use (Selection: 0 instant, 1 ULS, 2 Euler, 3 quake)
    /// and the combinations From..To, or All.
    /// </summary>
    public partial class XtraDesignOpt : DevExpress.XtraEditors.XtraForm, IApplicationForm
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

        public XtraDesignOpt(bool quake)
        {
            InitializeComponent();
            // The form keeps its own look and feel instead of following its owner.
            this.LookAndFeel.ParentLookAndFeel = null;
            comboBoxEdit_design.Properties.Items.AddRange(new object[] { "Instant", "ULS", "Euler" });
            // The quake results exist only for a bridge that takes the quake into account.
            if (quake) comboBoxEdit_design.Properties.Items.Add("Quake");
            comboBoxEdit_design.SelectedIndex = 0;
            checkEdit_All.Checked = true;
        }

        public event EventHandler Loaded;

        private void XtraDesignOpt_Load(object sender, EventArgs e)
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

        public int Selection
        {
            get { return comboBoxEdit_design.SelectedIndex; }
        }

        public bool All
        {
            get { return checkEdit_All.Checked; }
        }

        public int From
        {
            get { return (int)spinEdit_From.Value; }
        }

        public int To
        {
            get { return (int)spinEdit_To.Value; }
        }
    }
}
