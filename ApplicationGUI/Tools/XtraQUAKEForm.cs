/*
 * A modal dialog that shows three drop-down choices and two numeric values and passes them to
 * whoever listens to its events. That listener fills the lists and values from the Loaded event
 * and reads them back through the properties. When a property is set in code, m_silent is raised
 * for the duration, so the control's change handler returns early and only user edits fire the
 * matching *_Changed event. Pressing OK sets the flag read through ExitOnOk. The form disposes
 * itself once it closes.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using DevExpress.Utils;
using DevExpress.LookAndFeel;
using DevExpress.XtraEditors;
using CS_Exports;
using AnalysisManagement;
using AnalysisManagementKernel;
using PassiveView;
using PassiveView.Composition;




namespace ApplicationGUI.Tools
{
    public partial class XtraQUAKEForm : DevExpress.XtraEditors.XtraForm, AM_Quake_DataForm, AM_Quake_DataVco, IModelVco, IApplicationForm
    {
        

        public string FrameType
        {
            get { return this.comboBoxEditSpectrumType.Text; }
            set
            {
                // Without this flag, setting Text would run
                // comboBoxEditSpectrumType_SelectedIndexChanged and echo the code's own change
                // back as if the user had made it.
                m_silent = true;
                this.comboBoxEditSpectrumType.Text = value;
                m_silent = false;
            }
        }
        public IEnumerable<string> FrameType_list
        {
            set
            {
                // Clearing first makes each assignment replace the list rather than append to it.
                this.comboBoxEditSpectrumType.Properties.Items.Clear();
                // The value must really be a List<string>; any other IEnumerable, such as an
                // array, makes this cast throw InvalidCastException.
                this.comboBoxEditSpectrumType.Properties.Items.AddRange((List<string>)value);
            }
        }

        public IEnumerable<string> GroundType_list
        {
            set
            {
                this.comboBoxEditGroundCat.Properties.Items.Clear();
                this.comboBoxEditGroundCat.Properties.Items.AddRange((List<string>)value);
            }
        }

        public string GroundType
        {
            get { return this.comboBoxEditGroundCat.Text; }
            set
            {
                m_silent = true;
                this.comboBoxEditGroundCat.Text = value;
                m_silent = false;
            }
        }

        public IEnumerable<string> Importance_list
        {
            set
            {
                this.comboBoxEditImportance.Properties.Items.Clear();
                this.comboBoxEditImportance.Properties.Items.AddRange((List<string>)value);
            }
        }

        public string Importance
        {
            get { return this.comboBoxEditImportance.Text; }
            set
            {
                m_silent = true;
                this.comboBoxEditImportance.Text = value;
                m_silent = false;
            }
        }

        public bool ExitOnOk
        {
            get { return m_ok; }
        }

        public double Alpha
        {
            // The control holds a decimal and is converted to double here; the setter converts
            // back, and that cast throws OverflowException for NaN, infinity or values outside
            // decimal's range.
            get { return (double)calcEdit_a.Value; }
            set
            {
                m_silent = true;
                calcEdit_a.Value = (decimal)value;
                m_silent = false;
            }
        }

        public double Psi
        {
            get { return (double)calcEdit_psi21.Value; }
            set
            {
                m_silent = true;
                calcEdit_psi21.Value = (decimal)value;
                m_silent = false;
            }
        }


        /// <summary>
        /// True only while a property setter writes to a control; every change handler checks it
        /// before raising its event.
        /// </summary>
        private bool m_silent = false;
        /// <summary>
        /// Starts false and is set only by the OK button, never reset, so ExitOnOk stays true once
        /// OK was pressed.
        /// </summary>
        private bool m_ok = false;

        #region Constructor
        public XtraQUAKEForm()
        {
            InitializeComponent();
            // Detaching the parent look-and-feel makes the form use its own skin settings instead
            // of inheriting them.
            this.LookAndFeel.ParentLookAndFeel = null;
        }
        
        #endregion


        private void XtraGenForm_Load(object sender, EventArgs e)
        {
            // Raised after InitializeComponent has built the controls, so listeners can fill the
            // lists and set the values here.
            if (Loaded != null)
                Loaded(this, new EventArgs());
        }

        

        private void XtraGenForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Disposing on close means an instance can't be shown again; a new form is needed for
            // each showing.
            this.Dispose();
        }

        private void groupControl1_Paint(object sender, PaintEventArgs e)
        {

        }

        private void comboBoxEditImportance_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (m_silent)
                return;
            if (Importance_Changed != null)
                Importance_Changed(this, new EventArgs());
        }

        private void comboBoxEditSpectrumType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (m_silent)
                return;
            if (FrameType_Changed != null)
                FrameType_Changed(this, new EventArgs());
        }

        private void comboBoxEditGroundCat_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (m_silent)
                return;
            if (GroundType_Changed != null)
                GroundType_Changed(this, new EventArgs());
        }

        private void calcEdit_a_EditValueChanged(object sender, EventArgs e)
        {
            if (m_silent)
                return;
            if (Alpha_Changed != null)
                Alpha_Changed(this, new EventArgs());
        }

        private void simpleButton_ok_Click(object sender, EventArgs e)
        {
            // The button's DialogResult is OK, so clicking it also closes the modal dialog after
            // this flag is set.
            m_ok = true;
        }


        public event EventHandler Loaded;

        public event EventHandler Alpha_Changed;

        public event EventHandler FrameType_Changed;

        public event EventHandler GroundType_Changed;

        public event EventHandler Importance_Changed;

        public void ShowDlg()
        {
            // Blocks until the dialog closes; ExitOnOk then tells whether OK was used.
            this.ShowDialog();
        }

        private void calcEdit_psi21_EditValueChanged(object sender, EventArgs e)
        {
            if (m_silent)
                return;
            if (Psi_Changed != null)
                Psi_Changed(this, new EventArgs());
        }

        public event EventHandler Psi_Changed;

        #region IApplicationForm Members


        System.Windows.Forms.DialogResult IApplicationForm.ShowDialog()
        {
            return this.ShowDialog();
        }

        void IApplicationForm.Show()
        {
            this.Show();
        }

        #endregion
    }
}
