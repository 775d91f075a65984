/*
 * Wraps seven numeric DevExpress CalcEdit editors (B1, B1_, B2, B2_, T1, T2, P) as double
 * properties and raises a matching change event when an editor's value changes. Each property
 * setter turns on m_inbatchMode around its assignment, so the editor's EditValueChanged handler
 * returns early and code-driven updates stay silent. Only changes made while the flag is clear
 * reach subscribers. A read-only grid, shown only when the control is built with showDB, lists the
 * rows of the tblSteelSecChars table handed in through Ds.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using PassiveView.ApplicationManagement.Section;



namespace ApplicationGUI.ApplicationForms.Section.Beams
{
    public partial class XtraUserControl_SP_CrossWelded : DevExpress.XtraEditors.XtraUserControl, IProfile_S_CrossWelded_Vco
    {
        /// <summary>
        /// InitializeComponent must run first because it creates the label and grid that showDB
        /// then hides or shows. With showDB false, the grid is also disabled, not just hidden.
        /// </summary>
        public XtraUserControl_SP_CrossWelded( bool showDB)
        { 
            InitializeComponent();

            // parent user controls (one user control per tab) only inherit the colors 
            // from the main windows -> deactivate to see the real device colors 
            this.LookAndFeel.ParentLookAndFeel = null;

            this.labelControl11.Visible = showDB;
            this.gridControlSDB.Visible = showDB;
            this.gridControlSDB.Enabled = showDB;

        }

        /// <summary>
        /// The setter is write-only and reads value.tblSteelSecChars directly, so value must not be
        /// null. The grid's ID, name and attribute columns bind to fields of that table.
        /// </summary>
        public dsSectChars Ds
        {
            set
            {
                this.gridControlSDB.DataSource = value.tblSteelSecChars;
            }
        }

        /// to avoid update events while the values are changed hardly in the code
        private bool m_inbatchMode = false;
        /// <summary>
        /// This exposes the same flag the setters use, so setting it true from outside silences all
        /// seven change events until it is set back to false. Any property setter also sets it back
        /// to false when it finishes, which ends a batch that a caller started.
        /// </summary>
        public bool InbatchMode
        {
            get
            {
                return m_inbatchMode;
            }
            set
            {
                m_inbatchMode = value;
            }
        }

        /// Setter and getter and eventhandling for data at usercontrol

        #region Setter and getter and eventhandling for data at usercontrol
        public event EventHandler Loaded;

        /// <summary>
        /// Every editor handler follows this pattern: it returns while the flag is set, and
        /// otherwise raises its own event with this control as sender. The null check skips raising
        /// when there are no subscribers.
        /// </summary>
        private void calcEdit_b1__EditValueChanged(object sender, EventArgs e)
        {
            if (m_inbatchMode) return;
            if (this.B1__Changed != null) this.B1__Changed(this, new EventArgs());
        }

        private void calcEdit_b1_EditValueChanged(object sender, EventArgs e)
        {
            if (m_inbatchMode) return;
            if (this.B1_Changed != null) this.B1_Changed(this, new EventArgs());
        }

        private void calcEdit_b2_EditValueChanged(object sender, EventArgs e)
        {
            if (m_inbatchMode) return;
            if (this.B2_Changed != null) this.B2_Changed(this, new EventArgs());
        }

        private void calcEdit_b2__EditValueChanged(object sender, EventArgs e)
        {
            if (m_inbatchMode) return;
            if (this.B2__Changed != null) this.B2__Changed(this, new EventArgs());
        }

        

        public double B1
        {
            // Casting to decimal throws OverflowException for NaN, infinity or values outside the
            // decimal range. The getter casts back to double.
            set { this.m_inbatchMode = true; this.calcEdit_b1.Value = (decimal)value; this.m_inbatchMode = false; }
            get { return (double)calcEdit_b1.Value; }
        }
        public double B1_
        {
            set { this.m_inbatchMode = true; this.calcEdit_b1_.Value = (decimal)value; this.m_inbatchMode = false; }
            get { return (double)calcEdit_b1_.Value; }
        }
        public double B2
        {
            set { this.m_inbatchMode = true; this.calcEdit_b2.Value = (decimal)value; this.m_inbatchMode = false; }
            get { return (double)calcEdit_b2.Value; }
        }
        public double B2_
        {
            set { this.m_inbatchMode = true; this.calcEdit_b2_.Value = (decimal)value; this.m_inbatchMode = false; }
            get { return (double)calcEdit_b2_.Value; }
        }
        public double T1
        {
            set { this.m_inbatchMode = true; this.calcEdit_t1.Value = (decimal)value; this.m_inbatchMode = false; }
            get { return (double)calcEdit_t1.Value; }
        }
        public double T2
        {
            set { this.m_inbatchMode = true; this.calcEdit_t2.Value = (decimal)value; this.m_inbatchMode = false; }
            get { return (double)calcEdit_t2.Value; }
        }
        

        /// <summary>
        /// B1_Changed is raised by calcEdit_b1 and B1__Changed by calcEdit_b1_, so each event name
        /// has one more trailing underscore than its editor. The same holds for B2.
        /// </summary>
        public event EventHandler B1_Changed;
        public event EventHandler B1__Changed;
        public event EventHandler B2_Changed;
        public event EventHandler B2__Changed;
        public event EventHandler T1_Changed;
        public event EventHandler T2_Changed;
        public event EventHandler P_Changed;

        private void calcEdit_t1_EditValueChanged(object sender, EventArgs e)
        {
            if (m_inbatchMode) return;
            if (this.T1_Changed != null) this.T1_Changed(this, new EventArgs());
        }

        private void calcEdit_t2_EditValueChanged(object sender, EventArgs e)
        {
            if (m_inbatchMode) return;
            if (this.T2_Changed != null) this.T2_Changed(this, new EventArgs());
        }

        private void calcEdit_p_EditValueChanged(object sender, EventArgs e)
        {
            if (m_inbatchMode) return;
            if (this.P_Changed != null) this.P_Changed(this, new EventArgs());
        }
        public double P
        {
            // The setter works like B1's: it is silenced by the flag and has the same decimal
            // range limits.
            set { this.m_inbatchMode = true; this.calcEdit_p.Value = (decimal)value; this.m_inbatchMode = false; }
            get { return (double)calcEdit_p.Value; }
        }
        #endregion Setter and getter and eventhandling for data at usercontrol
    }
}
