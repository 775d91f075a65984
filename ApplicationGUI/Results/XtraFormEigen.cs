using System;
using System.Collections.Generic;
using System.Windows.Forms;
using PassiveView.Results;

namespace ApplicationGUI.Results
{
    /// <summary>
    /// Eigen modes: the table of modes, the total mass shares and the criterion of the selected mode.
    /// </summary>
    public partial class XtraFormEigen : DevExpress.XtraEditors.XtraForm, ApplicationGUI.Factories.IEigenForm, PassiveView.Results.IEigenVco, PassiveView.IModelVco
    {
        /// <summary>
        /// Set while a setter writes a control, so that values the presenter pushes are not
        /// reported back to it as user edits.
        /// </summary>
        bool m_silent = false;

        public XtraFormEigen()
        {
            InitializeComponent();
            // The form keeps its own look and feel instead of following its owner.
            this.LookAndFeel.ParentLookAndFeel = null;
        }

        public event EventHandler Loaded;

        private void XtraFormEigen_Load(object sender, EventArgs e)
        {
            if (Loaded != null) Loaded(this, new EventArgs());
        }

        public double Criterion
        {
            set { m_silent = true; calcEdit_Criterion.Value = (decimal)value; m_silent = false; }
        }

        public double TotalX
        {
            set { m_silent = true; calcEdit_TotalX.Value = (decimal)value; m_silent = false; }
        }

        public double TotalY
        {
            set { m_silent = true; calcEdit_TotalY.Value = (decimal)value; m_silent = false; }
        }

        public double TotalZ
        {
            set { m_silent = true; calcEdit_TotalZ.Value = (decimal)value; m_silent = false; }
        }

        public double TotalRZ
        {
            set { m_silent = true; calcEdit_TotalRZ.Value = (decimal)value; m_silent = false; }
        }

        public string Title
        {
            set { this.Text = value; }
        }

        public string BasicCaption
        {
            set { labelControl_caption.Text = value; }
        }

        public DataSetEigen.tblEigenDataTable Table
        {
            set { gridControl_modes.DataSource = value; }
        }

        /// <summary>
        /// The row of the selected mode in the table (0 when none is selected).
        /// </summary>
        public int Mode
        {
            get { return gridControl_modes.CurrentRow == null ? 0 : gridControl_modes.CurrentRow.Index; }
        }

        public event EventHandler ReqCrit;
        public event EventHandler ReqShow;

        private void simpleButton_crit_Click(object sender, EventArgs e)
        {
            if (ReqCrit != null) ReqCrit(this, new EventArgs());
        }

        private void simpleButton_show_Click(object sender, EventArgs e)
        {
            if (ReqShow != null) ReqShow(this, new EventArgs());
        }
    }
}
