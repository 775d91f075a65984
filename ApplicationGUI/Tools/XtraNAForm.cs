using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace ApplicationGUI.Tools
{
    /// <summary>
    /// Dialog choosing the national annex of the bridge. ICON is the position of the annex in ICON_list.
    /// </summary>
    public partial class XtraNAForm : DevExpress.XtraEditors.XtraForm, PassiveView.Composition.AM_NA_DataForm, PassiveView.Composition.AM_NA_DataVco, IApplicationForm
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

        public XtraNAForm()
        {
            InitializeComponent();
            // The form keeps its own look and feel instead of following its owner.
            this.LookAndFeel.ParentLookAndFeel = null;
            // The presenter reads ICON and ExitOnOk when the form is disposed.
            this.FormClosed += delegate { this.Dispose(); };
        }

        public event EventHandler Loaded;

        private void XtraNAForm_Load(object sender, EventArgs e)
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

        public int ICON
        {
            get { return comboBoxEdit_ICON.SelectedIndex; }
            set { m_silent = true; comboBoxEdit_ICON.SelectedIndex = value < comboBoxEdit_ICON.Properties.Items.Count ? value : -1; m_silent = false; }
        }

        public IList<string> ICON_list
        {
            set
            {
                m_silent = true;
                comboBoxEdit_ICON.Properties.Items.Clear();
                if (value != null) foreach (var item in value) comboBoxEdit_ICON.Properties.Items.Add(item);
                m_silent = false;
            }
        }
    }
}
