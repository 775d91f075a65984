using System;
using System.Collections.Generic;
using System.Windows.Forms;
using PassiveView.Workplane;

namespace ApplicationGUI.Tools
{
    /// <summary>
    /// Report options: the language of the report; OK has the bridge drawn in WorkPlane_bld for the report
    /// images before the dialog closes.
    /// </summary>
    public partial class XtraFormPrintings : DevExpress.XtraEditors.XtraForm, ApplicationGUI.Factories.IReportsOptionsForm, PassiveView.Reports.IReportsOptionsVco, PassiveView.IModelVco
    {
        /// <summary>
        /// Set while a setter writes a control, so that values the presenter pushes are not
        /// reported back to it as user edits.
        /// </summary>
        bool m_silent = false;
        /// <summary>
        /// The report this dialog prepares; the caller decides what it holds.
        /// </summary>
        readonly TP_Common.Enums.AppTypes.ReportType m_reportType;

        public XtraFormPrintings(TP_Common.Enums.AppTypes.ReportType reportType)
        {
            InitializeComponent();
            // The form keeps its own look and feel instead of following its owner.
            this.LookAndFeel.ParentLookAndFeel = null;
            m_reportType = reportType;
        }

        public event EventHandler Loaded;

        private void XtraFormPrintings_Load(object sender, EventArgs e)
        {
            if (Loaded != null) Loaded(this, new EventArgs());
        }

        public string Selected_Culture
        {
            get { return comboBoxEdit_Selected_Culture.SelectedIndex < 0 ? null : comboBoxEdit_Selected_Culture.Text; }
            set { m_silent = true; comboBoxEdit_Selected_Culture.Text = value; m_silent = false; }
        }

        public List<string> CultureList
        {
            set
            {
                m_silent = true;
                comboBoxEdit_Selected_Culture.Properties.Items.Clear();
                if (value != null) foreach (var item in value) comboBoxEdit_Selected_Culture.Properties.Items.Add(item);
                m_silent = false;
            }
        }

        public event EventHandler Selected_Culture_Changed;

        private void comboBoxEdit_Selected_Culture_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (m_silent) return;
            if (Selected_Culture_Changed != null) Selected_Culture_Changed(this, new EventArgs());
        }

        public IModelWorkplane WorkPlane_bld
        {
            get { return this.mViewProf_bld; }
        }

        public event EventHandler GenerateReports_Requested;

        private void simpleButton_ok_Click(object sender, EventArgs e)
        {
            if (GenerateReports_Requested != null) GenerateReports_Requested(this, new EventArgs());
            this.DialogResult = DialogResult.OK;
        }
    }
}
