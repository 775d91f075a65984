/*
 * A form-style control that shows a project's general information and reports user edits back to
 * whoever listens to its events. A caller writes values through the properties, and reads them
 * back through the same properties once an edit is reported. Each property setter raises m_silent
 * around its write. The EditValueChanged handlers wired in InitializeComponent check that flag, so
 * only edits that do not come from a setter raise the matching *_Changed event. The Loaded event
 * is raised when the control's Load event fires.
 */
using System;
using System.Windows.Forms;
using PassiveView.WorkSpace;
using DevExpress.XtraEditors;
using System.Security.Permissions;


namespace ApplicationGUI.WorkSpace.GeneralInfo
{
    public partial class GeneralInfoView : DevExpress.XtraEditors.XtraUserControl, IGeneralVco, IGeneralInfoVco, PassiveView.IModelVco
    {
        /// <summary>
        /// Set to true only while a property setter is writing to an editor, and reset to false
        /// right after the write. It is not reset in a finally block, so if the assignment throws,
        /// the flag stays true and later user edits raise no events.
        /// </summary>
        bool m_silent = false;

        #region INTERACTIVE INTERFACE

        public GeneralInfoView()
        {
            InitializeComponent();
            // Clearing the parent look-and-feel lets this control use its own skin settings
            // instead of following its container's.
            LookAndFeel.ParentLookAndFeel = null;
        }

        private void GeneralInfoView_Load(object sender, EventArgs e)
        {
            // Subscribers can fill the fields once the control has loaded, after
            // InitializeComponent has finished building and wiring the editors.
            if (Loaded != null) Loaded(this, new EventArgs());
        }

        private void textEditEngName_EditValueChanged(object sender, EventArgs e)
        {
            // The silence check comes first, so a value pushed through EngineeringName does not
            // come back to the caller as an edit.
            if (m_silent) return;
            if (EngineeringName_Changed!=null) EngineeringName_Changed(this, new EventArgs());
        }

        private void memoEdit1_EditValueChanged(object sender, EventArgs e)
        {
            if (m_silent) return;
            if (ProjectDescription_Changed != null) ProjectDescription_Changed(this, new EventArgs());
        }

        private void dateEdit1_EditValueChanged(object sender, EventArgs e)
        {
            if (m_silent) return;
            if (Date_Changed != null) Date_Changed(this, new EventArgs());
        }

        private void textEditName_EditValueChanged(object sender, EventArgs e)
        {
            if (m_silent) return;
            if (ProjectName_Changed != null) ProjectName_Changed(this, new EventArgs());
        }

        private void calcEditgm0_EditValueChanged(object sender, System.EventArgs e)
        {
            if (m_silent) return;
            if (Gamma_m0_Changed != null) Gamma_m0_Changed(this, new EventArgs());
        }

        private void calcEditgm1_EditValueChanged(object sender, System.EventArgs e)
        {
            if (m_silent) return;
            if (Gamma_m1_buckling_Changed != null) Gamma_m1_buckling_Changed(this, new EventArgs());
        }

        private void calcEditgc_EditValueChanged(object sender, System.EventArgs e)
        {
            if (m_silent) return;
            if (Gamma_c_Changed != null) Gamma_c_Changed(this, new EventArgs());
        }

        private void calcEditgs_EditValueChanged(object sender, System.EventArgs e)
        {
            if (m_silent) return;
            if (Gamma_s_Changed != null) Gamma_s_Changed(this, new EventArgs());
        }

        private void calcEditgv_EditValueChanged(object sender, System.EventArgs e)
        {
            if (m_silent) return;
            if (Gamma_v_Changed != null) Gamma_v_Changed(this, new EventArgs());
        }


        #endregion
        #region INTERFACE PROPERTY IMPLEMENTATION (INCOMING DATA)

        public string ProjectName
        {
            get { return textEditName.Text; }
            // Worked case: setting ProjectName to "Bridge A" changes textEditName.Text. That runs
            // textEditName_EditValueChanged, which sees m_silent is true and returns, so
            // ProjectName_Changed is not raised. The flag is then cleared, and a later keystroke
            // does raise the event.
            set { m_silent = true; textEditName.Text = value;  m_silent = false; }
        }
        public string EngineeringName
        {
            get { return textEditEngName.Text; }
            set { m_silent = true; textEditEngName.Text = value;  m_silent = false; }
        }
        public string ProjectDescription
        {
            get { return memoEdit1.Text; }
            set { m_silent = true; memoEdit1.Text = value;  m_silent = false; }
        }
        public DateTime Date
        {
            get { return dateEdit1.DateTime; }
            // The value lands in the date editor's DateTime, which runs dateEdit1_EditValueChanged
            // and is suppressed the same way.
            set { m_silent = true; dateEdit1.DateTime = value; m_silent = false; }
        }

        #endregion

        #region INTERFACE EVENT DECLARATIONS (OUTGOING REQUEST)
        public event EventHandler ProjectName_Changed;
        public event EventHandler EngineeringName_Changed;
        public event EventHandler ProjectDescription_Changed;
        public event EventHandler Date_Changed;
        public event EventHandler Gamma_m0_Changed;
        public event EventHandler Gamma_m1_buckling_Changed;
        public event EventHandler Gamma_c_Changed;
        public event EventHandler Gamma_s_Changed;
        public event EventHandler Gamma_v_Changed;
        public event EventHandler Loaded;
        public event EventHandler Regulation_Changed;
        #endregion


        public string RevisionNumber
        {
            get { return textEdit_RevNo.Text; }
            set { m_silent = true; textEdit_RevNo.Text = value;  m_silent = false; }
        }

        public string Standards
        {
            get { return textEdit_Standards.Text; }
            set { m_silent = true; textEdit_Standards.Text = value;  m_silent = false; }
        }

       /// <summary>
       /// This is an explicit interface implementation, so the property can only be reached through
       /// an IGeneralInfoVco reference and not through a GeneralInfoView variable.
       /// </summary>
       string IGeneralInfoVco.Location
        {
            get { return textEdit_Location.Text; }
            set { m_silent = true; textEdit_Location.Text = value; m_silent = false; }
        }

        public string BrTyp
        {
            // This property is write-only and does not set m_silent. No EditValueChanged handler
            // is wired to textEdit_brType in InitializeComponent, so writing to it raises no
            // event.
            set { textEdit_brType.Text = value;  }
        }
 

        public event EventHandler Quake_check_Changed;

        #region INTERFACE EVENT DECLARATIONS (OUTGOING REQUEST)
        public event EventHandler RevisionNumber_Changed;
        public event EventHandler Standards_Changed;
        public event EventHandler Location_Changed;
        #endregion





        private void groupControlQuake_Paint(object sender, PaintEventArgs e)
        {

        }

        private void xtraTabPageQuake_Paint(object sender, PaintEventArgs e)
        {

        }

        private void xtraTabPage3_Paint(object sender, PaintEventArgs e)
        {

        }

        private void groupBox2_Enter(object sender, EventArgs e)
        {

        }

        private void xtraTabPage4_Paint(object sender, PaintEventArgs e)
        {

        }

        private void textEdit_RevNo_EditValueChanged(object sender, EventArgs e)
        {
            // The same silence check applies here, so RevisionNumber_Changed fires only for edits
            // that do not come through the RevisionNumber setter.
            if (m_silent) return;
            if (RevisionNumber_Changed != null) RevisionNumber_Changed(this, new EventArgs());
        }

        private void textEdit_Standards_EditValueChanged(object sender, EventArgs e)
        {
            if (m_silent) return;
            if (Standards_Changed != null) Standards_Changed(this, new EventArgs());
        }

        private void textEdit_Location_EditValueChanged(object sender, EventArgs e)
        {
            if (m_silent) return;
            // Location_Changed follows the same rule, and writes made through
            // IGeneralInfoVco.Location are suppressed.
            if (Location_Changed != null) Location_Changed(this, new EventArgs());
        }

      
    }
}
