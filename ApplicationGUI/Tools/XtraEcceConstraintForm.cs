/*
 * Lets a listener edit restraint and eccentricity choices through a modal dialog. Setters and list
 * setters push values into the combo boxes and calculator edits while m_silent is raised, so the
 * control change handlers drop those writes and raise the matching *_Changed event only for user
 * edits. Loaded fires when the form loads, which gives subscribers a point to fill lists and
 * values before the user sees them. The two enabled setters switch the distance edits on or off,
 * and the info buttons raise Request_Info. m_ok records whether OK was pressed, so ExitOnOk can
 * tell an accepted dialog from one that was cancelled.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using PassiveView.Composition;

namespace ApplicationGUI.Tools
{
    /// <summary>
    /// Dialog for the restraints and eccentricities of cross-beams and hangers on the tie and of the braces
    /// on the arch.
    /// </summary>
    public partial class XtraEcceConstraintForm : DevExpress.XtraEditors.XtraForm, PassiveView.Composition.AM_EcceConstraint_DataVco, PassiveView.IModelVco, IApplicationForm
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

        public XtraEcceConstraintForm()
        {
            InitializeComponent();
            // The form keeps its own look and feel instead of following its owner.
            this.LookAndFeel.ParentLookAndFeel = null;
            // The presenter reads the values and ExitOnOk when the form is disposed.
            this.FormClosed += delegate { this.Dispose(); };
        }

        public event EventHandler Loaded;

        /// <summary>
        /// Runs from the form's Load handler, so any values subscribers set in response are already
        /// in the controls when the form is first shown.
        /// </summary>
        private void XtraEcceConstraintForm_Load(object sender, EventArgs e)
        {
            if (Loaded != null) Loaded(this, new EventArgs());
        }

        /// <summary>
        /// Stays false when the form closes any way other than the OK button, such as Cancel or the
        /// close box.
        /// </summary>
        public bool ExitOnOk
        {
            get { return m_ok; }
        }

        /// <summary>
        /// Only records the choice; nothing here closes the form.
        /// </summary>
        private void simpleButton_ok_Click(object sender, EventArgs e)
        {
            m_ok = true;
        }

        public string Rest_CB2T_type
        {
            get { return comboBoxEdit_Rest_CB2T_type.Text; }
            set { m_silent = true; comboBoxEdit_Rest_CB2T_type.Text = value; m_silent = false; }
        }

        /// <summary>
        /// Write-only. The items are rebuilt in the order given, duplicates included, and a null
        /// list leaves the combo box empty. Rebuilding runs under m_silent, so any selection change
        /// caused by clearing is not reported as a user edit.
        /// </summary>
        public IList<string> Rest_CB2T_list
        {
            set
            {
                m_silent = true;
                comboBoxEdit_Rest_CB2T_type.Properties.Items.Clear();
                if (value != null) foreach (var item in value) comboBoxEdit_Rest_CB2T_type.Properties.Items.Add(item);
                m_silent = false;
            }
        }

        public event EventHandler Rest_CB2T_type_Changed;

        private void comboBoxEdit_Rest_CB2T_type_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Without this guard, every value a setter pushes would come straight back to the
            // listener as a change, and a listener that reacts by setting values again could loop.
            if (m_silent) return;
            if (Rest_CB2T_type_Changed != null) Rest_CB2T_type_Changed(this, new EventArgs());
        }

        public string Rest_H2T_type
        {
            get { return comboBoxEdit_Rest_H2T_type.Text; }
            set { m_silent = true; comboBoxEdit_Rest_H2T_type.Text = value; m_silent = false; }
        }

        public IList<string> Rest_H2T_list
        {
            set
            {
                m_silent = true;
                comboBoxEdit_Rest_H2T_type.Properties.Items.Clear();
                if (value != null) foreach (var item in value) comboBoxEdit_Rest_H2T_type.Properties.Items.Add(item);
                m_silent = false;
            }
        }

        public event EventHandler Rest_H2T_type_Changed;

        private void comboBoxEdit_Rest_H2T_type_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (m_silent) return;
            if (Rest_H2T_type_Changed != null) Rest_H2T_type_Changed(this, new EventArgs());
        }

        public string Rest_BR2A_type
        {
            get { return comboBoxEdit_Rest_BR2A_type.Text; }
            set { m_silent = true; comboBoxEdit_Rest_BR2A_type.Text = value; m_silent = false; }
        }

        public IList<string> Rest_BR2A_list
        {
            set
            {
                m_silent = true;
                comboBoxEdit_Rest_BR2A_type.Properties.Items.Clear();
                if (value != null) foreach (var item in value) comboBoxEdit_Rest_BR2A_type.Properties.Items.Add(item);
                m_silent = false;
            }
        }

        public event EventHandler Rest_BR2A_type_Changed;

        private void comboBoxEdit_Rest_BR2A_type_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (m_silent) return;
            if (Rest_BR2A_type_Changed != null) Rest_BR2A_type_Changed(this, new EventArgs());
        }

        public string Ecce_CB2T_type
        {
            get { return comboBoxEdit_Ecce_CB2T_type.Text; }
            set { m_silent = true; comboBoxEdit_Ecce_CB2T_type.Text = value; m_silent = false; }
        }

        public IList<string> Ecce_CB2T_list
        {
            set
            {
                m_silent = true;
                comboBoxEdit_Ecce_CB2T_type.Properties.Items.Clear();
                if (value != null) foreach (var item in value) comboBoxEdit_Ecce_CB2T_type.Properties.Items.Add(item);
                m_silent = false;
            }
        }

        public event EventHandler Ecce_CB2T_type_Changed;

        private void comboBoxEdit_Ecce_CB2T_type_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (m_silent) return;
            if (Ecce_CB2T_type_Changed != null) Ecce_CB2T_type_Changed(this, new EventArgs());
        }

        /// <summary>
        /// The calculator edit stores a decimal, so both directions convert. Casting a NaN,
        /// infinite or out-of-range double to decimal throws OverflowException. For example, 0.25
        /// reads back as 0.25.
        /// </summary>
        public double Ecce_CB2T_d
        {
            get { return (double)calcEdit_Ecce_CB2T_d.Value; }
            // The flag covers the write because EditValueChanged would otherwise fire for the
            // pushed value.
            set { m_silent = true; calcEdit_Ecce_CB2T_d.Value = (decimal)value; m_silent = false; }
        }

        public event EventHandler Ecce_CB2T_d_Changed;

        private void calcEdit_Ecce_CB2T_d_EditValueChanged(object sender, EventArgs e)
        {
            if (m_silent) return;
            if (Ecce_CB2T_d_Changed != null) Ecce_CB2T_d_Changed(this, new EventArgs());
        }

        public string Ecce_H2T_type
        {
            get { return comboBoxEdit_Ecce_H2T_type.Text; }
            set { m_silent = true; comboBoxEdit_Ecce_H2T_type.Text = value; m_silent = false; }
        }

        public IList<string> Ecce_H2T_list
        {
            set
            {
                m_silent = true;
                comboBoxEdit_Ecce_H2T_type.Properties.Items.Clear();
                if (value != null) foreach (var item in value) comboBoxEdit_Ecce_H2T_type.Properties.Items.Add(item);
                m_silent = false;
            }
        }

        public event EventHandler Ecce_H2T_type_Changed;

        private void comboBoxEdit_Ecce_H2T_type_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (m_silent) return;
            if (Ecce_H2T_type_Changed != null) Ecce_H2T_type_Changed(this, new EventArgs());
        }

        public double Ecce_H2T_d
        {
            get { return (double)calcEdit_Ecce_H2T_d.Value; }
            set { m_silent = true; calcEdit_Ecce_H2T_d.Value = (decimal)value; m_silent = false; }
        }

        public event EventHandler Ecce_H2T_d_Changed;

        private void calcEdit_Ecce_H2T_d_EditValueChanged(object sender, EventArgs e)
        {
            if (m_silent) return;
            if (Ecce_H2T_d_Changed != null) Ecce_H2T_d_Changed(this, new EventArgs());
        }

        /// <summary>
        /// Unlike the value setters, no m_silent guard is needed here, because changing Enabled
        /// does not change the edit's value.
        /// </summary>
        public bool Ecce_CB2T_d_enabled
        {
            set { calcEdit_Ecce_CB2T_d.Enabled = value; }
        }

        public bool Ecce_H2T_d_enabled
        {
            set { calcEdit_Ecce_H2T_d.Enabled = value; }
        }

        /// <summary>
        /// The argument tells which distance the button belongs to: ECCE_CB2T for cross-beams and
        /// ECCE_H2T for hangers. The restraint combo boxes have no info request.
        /// </summary>
        public event EventHandler<InfoEventArgs> Request_Info;

        private void simpleButton_info_CB2T_Click(object sender, EventArgs e)
        {
            if (Request_Info != null) Request_Info(this, new InfoEventArgs(InfoReqType.ECCE_CB2T));
        }

        private void simpleButton_info_H2T_Click(object sender, EventArgs e)
        {
            if (Request_Info != null) Request_Info(this, new InfoEventArgs(InfoReqType.ECCE_H2T));
        }

        public void ShowDlg()
        {
            // Blocks until the form closes. The DialogResult it returns is dropped, so callers
            // read ExitOnOk instead. The form disposes itself on close, so it can be shown only
            // once.
            base.ShowDialog();
        }
    }
}
