/*
 * Lets the user pick length, force and angle units from lists filled with the enum names, so each
 * property's getter parses the shown text back with Enum.Parse and its setter writes the value's
 * ToString. The presenter subscribes to Loaded, raised from the form's Load before it is first
 * shown, to push the current units. It also subscribes to the three change events, which report
 * only user picks because the setters raise m_silent around their writes. The OK button raises
 * ClosedOK and, through its DialogResult, closes the dialog.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using PassiveView.Tools;

namespace ApplicationGUI.Tools
{
    /// <summary>
    /// Units dialog: the length, force and angle units of the input and output.
    /// </summary>
    public partial class XtraUnitsForm : DevExpress.XtraEditors.XtraForm, ApplicationGUI.Factories.IUnitsForm, PassiveView.Tools.IUnitsVco, PassiveView.IModelVco
    {
        /// <summary>
        /// Set while a setter writes a control, so that values the presenter pushes are not
        /// reported back to it as user edits.
        /// </summary>
        bool m_silent = false;

        public XtraUnitsForm()
        {
            InitializeComponent();
            // The form keeps its own look and feel instead of following its owner.
            this.LookAndFeel.ParentLookAndFeel = null;
            // The names become the items, so a name written by a setter matches an item and the
            // getters parse it back.
            comboBoxEdit_unitLength.Properties.Items.AddRange(Enum.GetNames(typeof(Unit_Len)));
            comboBoxEdit_unitForce.Properties.Items.AddRange(Enum.GetNames(typeof(Unit_Force)));
            comboBoxEdit_unitAngle.Properties.Items.AddRange(Enum.GetNames(typeof(Unit_Angle)));
        }

        public event EventHandler Loaded;

        private void XtraUnitsForm_Load(object sender, EventArgs e)
        {
            if (Loaded != null) Loaded(this, new EventArgs());
        }

        public Unit_Len unitLength
        {
            // Throws if the combo's text is not one of the enum names, for example before anything
            // has been selected.
            get { return (Unit_Len)Enum.Parse(typeof(Unit_Len), comboBoxEdit_unitLength.Text); }
            // The flag is cleared right after the write, so only the change events raised by this
            // assignment itself are muted.
            set { m_silent = true; comboBoxEdit_unitLength.Text = value.ToString(); m_silent = false; }
        }

        public event EventHandler unitLength_Changed;

        private void comboBoxEdit_unitLength_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (m_silent) return;
            if (unitLength_Changed != null) unitLength_Changed(this, new EventArgs());
        }

        public Unit_Force unitForce
        {
            get { return (Unit_Force)Enum.Parse(typeof(Unit_Force), comboBoxEdit_unitForce.Text); }
            set { m_silent = true; comboBoxEdit_unitForce.Text = value.ToString(); m_silent = false; }
        }

        public event EventHandler unitForce_Changed;

        private void comboBoxEdit_unitForce_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (m_silent) return;
            if (unitForce_Changed != null) unitForce_Changed(this, new EventArgs());
        }

        public Unit_Angle unitAngle
        {
            get { return (Unit_Angle)Enum.Parse(typeof(Unit_Angle), comboBoxEdit_unitAngle.Text); }
            set { m_silent = true; comboBoxEdit_unitAngle.Text = value.ToString(); m_silent = false; }
        }

        public event EventHandler unitAngle_Changed;

        private void comboBoxEdit_unitAngle_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (m_silent) return;
            if (unitAngle_Changed != null) unitAngle_Changed(this, new EventArgs());
        }

        public event EventHandler ClosedOK;

        private void simpleButton_ok_Click(object sender, EventArgs e)
        {
            if (ClosedOK != null) ClosedOK(this, new EventArgs());
        }
    }
}
