/*
 * Hosts a steel beam section editor: a profile-type combo box, a group box holding one profile
 * view control, and a drawing area. The profile list must be assigned through ListOfTypes before
 * the form loads, because Load copies it into the combo and only then raises Loaded. Edits made by
 * the user in the combo raise ProfileType_Changed, while assigning ProfileType from code does not.
 * SetModelVco swaps the hosted view, and ActiveView and Ds then work on it. Pressing Ok sets
 * AcceptChanges and closes the form.
 */
using System;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using System.Windows.Forms;
using PassiveView.ApplicationManagement.Section;
using ApplicationGUI.Factories;
using System.Collections.Generic;
using PassiveView.Sections;


namespace ApplicationGUI.ApplicationForms.Section.SteelBeams
{
    public partial class XtraFormSteelSectionManager : XtraForm, ISteelBeamSectionForm, ISteelBeamSectionVco
    {
        public XtraFormSteelSectionManager()
        {
            InitializeComponent();
            this.LookAndFeel.ParentLookAndFeel = null;
        }

        public System.Collections.Generic.IEnumerable<string> ListOfTypes
        {
            // The cast needs the value to be a List<string>; any other sequence throws
            // InvalidCastException.
            set { m_list_profiles = (List<string>)value; }
        }

        private void XtraFormSteelSectionManager_Load(object sender, EventArgs e)
        {
            comboBoxEditType.Properties.Items.AddRange((List<string>)m_list_profiles);

            if (this.Loaded != null)
                this.Loaded(this, new EventArgs());

            this.myMVP.MakeParallel();
            this.myMVP.MVP_DrawAxis = true;
        }

        public PassiveView.IModelVco ActiveView
        {
            get
            {
                // The first child of the group box is the hosted view, which SetModelVco adds. The
                // result is null when the box is empty or when its child is not an IModelVco.
                if (this.groupControl1.Controls.Count == 0) return null;
                else return this.groupControl1.Controls[0] as PassiveView.IModelVco;
            }
        }
        public bool ActiveViewEnabled
        {
            set
            {
            }
        }

        private void comboBoxEditType_EditValueChanged(object sender, EventArgs e)
        {
            // m_batch is true only while the ProfileType setter runs, so text set from code does
            // not raise the event.
            if (m_batch) return;
            if (this.ProfileType_Changed != null)
                this.ProfileType_Changed(this, new EventArgs());
        }
        private void barButtonItemUnits_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            CalveVia.VELVORIX_UNITS.ShowUnitsDlg();
        }

        public string ProfileType
        {
            get { return comboBoxEditType.Text; }
            set { m_batch = true; comboBoxEditType.Text = value; m_batch = false; }
        }
        public IObjectDrawArea ProfileDrawArea
        {
            get { return this.myMVP; }
        }

        public event EventHandler ProfileType_Changed, Loaded;


        public bool AcceptChanges
        {
            get { return this.ok; }
        }

        public PassiveView.ApplicationManagement.Section.dsSectChars Ds
        {
            set
            {
                // The data set reaches the view only if it is an ISteelProfVco; otherwise the
                // value is dropped.
                if (this.ActiveView is PassiveView.ApplicationManagement.Section.ISteelProfVco)
                    (this.ActiveView as PassiveView.ApplicationManagement.Section.ISteelProfVco).Ds = value;
            }
        }

        public PassiveView.Workplane.IModelWorkplane WorkPlane
        {
            get { return this.myMVP; }
        }

        private void simpleButtonOk_Click_1(object sender, EventArgs e)
        {
            // AcceptChanges reads this flag, so it stays false when the form is closed any other
            // way.
            ok = true;
            this.Close();
        }

        private void XtraFormSteelSectionManager_FormClosed(object sender, FormClosedEventArgs e)
        {
            this.Dispose();
        }

        private void XtraFormSteelSectionManager_Paint(object sender, PaintEventArgs e)
        {

        }

        private void myMVP_Paint(object sender, PaintEventArgs e)
        {

        }

        private void myMVP_Resize(object sender, EventArgs e)
        {

        }

        private void myMVP_SizeChanged(object sender, EventArgs e)
        {
            // A zero product means either side has collapsed. For example, 0 by 300 gives 0, and
            // the entities are reset.
            if (this.myMVP.Size.Width * this.myMVP.Size.Height == 0)
                this.myMVP.ResetEntities();
        }

        private void myMVP_Leave(object sender, EventArgs e)
        {
            this.myMVP.DoInvalidate();
        }

        public void SetModelVco(CalveVia.STYPE t)
        {
            PassiveView.IModelVco ret = ViewFactory.GenerateProfileView(t, m_disab);
            if (ret is Control)
            {
                foreach (Control c in groupControl1.Controls)
                    groupControl1.Controls.Remove(c);
                groupControl1.Controls.Add(ret as Control);
                (ret as Control).Dock = DockStyle.Fill;
                // Views made after Disab are disabled here, because Disab only reaches the
                // controls present when it runs.
                if (m_disab)
                {
                    Common.DisableCalcEditControls(groupControl1.Controls[0] as XtraUserControl);
                    Common.DisableComboEditControls(groupControl1.Controls[0] as XtraUserControl);
                }
            }
        }

        public void Disab()
        {
            Common.DisableCalcEditControls(this);
            Common.DisableComboEditControls(this);
            // This flag is what lets SetModelVco disable views created later.
            m_disab = true;
        }
    }
}
