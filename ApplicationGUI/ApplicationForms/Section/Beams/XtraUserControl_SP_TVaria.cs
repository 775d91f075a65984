/*
 * A panel of seven numeric editors (b1, h1, b2, h2, tf, tw, h3) that exposes each value as a
 * double property and turns each user edit into its own change event, with an optional read-only
 * grid of table rows beside them. Every property setter raises m_inbatchMode around its write to
 * the editor, so values pushed in by code fire no change events and only edits made in the UI
 * reach subscribers. The grid is shown or hidden once, in the constructor, and gets its rows only
 * when Ds is assigned.
 */
using PassiveView.ApplicationManagement.Section;
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace ApplicationGUI.ApplicationForms.Section.Beams
{
    public partial class XtraUserControl_SP_TVaria : XtraUserControl, IProfile_S_TVariaWelded_Vco
    {
        private LabelControl labelControl2;
        private CalcEdit calcEdit_h1;
        private LabelControl labelControl7;
        private CalcEdit calcEdit_b1;
        private LabelControl labelControl1;
        private CalcEdit calcEdit_b2;
        private PictureEdit pictureEdit2;
        private LabelControl labelControl3;
        private CalcEdit calcEdit_tw;
        private LabelControl labelControl4;
        private CalcEdit calcEdit_tf;
        private LabelControl labelControl5;
        private CalcEdit calcEdit_h2;
        private LabelControl labelControl6;
        private CalcEdit calcEdit_h3;
        private LabelControl labelControl8;
        private LabelControl labelControl9;
        private DevExpress.XtraGrid.GridControl gridControlSDB;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView3;
        private DevExpress.XtraGrid.Columns.GridColumn colID;
        private DevExpress.XtraGrid.Columns.GridColumn colName;
        private DevExpress.XtraGrid.Columns.GridColumn colValue;
        /// <summary>
        /// While true, every EditValueChanged handler below returns before raising its event. Each
        /// property setter sets this flag to false when it finishes, whatever it was before, so a
        /// batch started through InbatchMode ends at the next property assignment.
        /// </summary>
        bool m_inbatchMode = false;


        /// <summary>
        /// With showDB false, the grid and its label are hidden and the grid is disabled. Clearing
        /// ParentLookAndFeel makes the control use its own look-and-feel settings instead of the
        /// container's.
        /// </summary>
        public XtraUserControl_SP_TVaria(bool showDB)
        {
            InitializeComponent();
            this.LookAndFeel.ParentLookAndFeel = null;
            labelControl9.Visible = showDB;
            gridControlSDB.Visible = showDB;
            gridControlSDB.Enabled = showDB;
        }


        /// <summary>
        /// Write-only. The value must not be null, because its table is read directly; the designer
        /// binds columns to the table's ID, name and attribute fields and makes the view
        /// non-editable.
        /// </summary>
        public dsSectChars Ds
        {
            set
            {
                gridControlSDB.DataSource = value.tblSteelSecChars;
            }
        }

        /// <summary>
        /// Lets a caller silence all seven change events while it sets several values, then clear
        /// the flag to let UI edits through again.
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

        public event EventHandler Loaded;
        /// <summary>
        /// The event is raised with this control as sender, not the editor, so a handler needs this
        /// control's properties to read the new value.
        /// </summary>
        private void calcEdit_b1_EditValueChanged(object sender, EventArgs e)
        {
            if (m_inbatchMode == true)
                return;
            if (B1_Changed != null)
                B1_Changed(this, new EventArgs());
        }

        private void calcEdit_h1_EditValueChanged(object sender, EventArgs e)
        {
            if (m_inbatchMode == true)
                return;
            if (H1_Changed != null)
                H1_Changed(this, new EventArgs());
        }

        private void calcEdit_b2_EditValueChanged(object sender, EventArgs e)
        {
            if (m_inbatchMode == true)
                return;
            if (B2_Changed != null)
                B2_Changed(this, new EventArgs());
        }

        private void calcEdit_h2_EditValueChanged(object sender, EventArgs e)
        {
            if (m_inbatchMode == true)
                return;
            if (H2_Changed != null)
                H2_Changed(this, new EventArgs());
        }

        /// <summary>
        /// The getter converts the editor's decimal Value to double. The setter's cast to decimal
        /// throws OverflowException for NaN, infinity or values beyond decimal range. Example: B1 =
        /// 200 stores 200m, and the EditValueChanged this raises is dropped, so B1_Changed does not
        /// fire.
        /// </summary>
        public double B1
        {
            get
            {
                return (double)calcEdit_b1.Value;
            }
            set
            {
                this.m_inbatchMode = true;
                this.calcEdit_b1.Value = (decimal)value;
                this.m_inbatchMode = false;
            }
        }

        public double H1
        {
            get
            {
                return (double)calcEdit_h1.Value;
            }
            set
            {
                this.m_inbatchMode = true;
                this.calcEdit_h1.Value = (decimal)value;
                this.m_inbatchMode = false;
            }
        }

        public double B2
        {
            get
            {
                return (double)calcEdit_b2.Value;
            }
            set
            {
                this.m_inbatchMode = true;
                this.calcEdit_b2.Value = (decimal)value;
                this.m_inbatchMode = false;
            }
        }

        public double H2
        {
            get
            {
                return (double)calcEdit_h2.Value;
            }
            set
            {
                this.m_inbatchMode = true;
                this.calcEdit_h2.Value = (decimal)value;
                this.m_inbatchMode = false;
            }
        }

        public double Tf
        {
            get
            {
                return (double)calcEdit_tf.Value;
            }
            set
            {
                this.m_inbatchMode = true;
                this.calcEdit_tf.Value = (decimal)value;
                this.m_inbatchMode = false;
            }
        }

        public double Tw
        {
            get
            {
                return (double)calcEdit_tw.Value;
            }
            set
            {
                this.m_inbatchMode = true;
                this.calcEdit_tw.Value = (decimal)value;
                this.m_inbatchMode = false;
            }
        }

        /// <summary>
        /// Same relay as the other handlers: H3_Changed is raised only when batch mode is off.
        /// </summary>
        private void calcEdit_h3_EditValueChanged(object sender, EventArgs e)
        {
            if (m_inbatchMode == true)
                return;
            if (H3_Changed != null)
                H3_Changed(this, new EventArgs());
        }

        /// <summary>
        /// Same decimal and double conversion and event suppression as B1.
        /// </summary>
        public double H3
        {
            get
            {
                return (double)calcEdit_h3.Value;
            }
            set
            {
                this.m_inbatchMode = true;
                this.calcEdit_h3.Value = (decimal)value;
                this.m_inbatchMode = false;
            }
        }

        /// <summary>
        /// Each event is raised only by the matching editor's EditValueChanged handler in this
        /// class.
        /// </summary>
        public event EventHandler B1_Changed;
        public event EventHandler H1_Changed;
        public event EventHandler B2_Changed;
        public event EventHandler H2_Changed;
        public event EventHandler Tf_Changed;
        public event EventHandler Tw_Changed;
        public event EventHandler H3_Changed;
        /// <summary>
        /// Relays UI edits of tf; writes made through the Tf setter do not reach this event.
        /// </summary>
        private void calcEdit_tf_EditValueChanged(object sender, EventArgs e)
        {
            if (m_inbatchMode == true)
                return;
            if (Tf_Changed != null)
                Tf_Changed(this, new EventArgs());
        }

        /// <summary>
        /// Relays UI edits of tw; writes made through the Tw setter do not reach this event.
        /// </summary>
        private void calcEdit_tw_EditValueChanged(object sender, EventArgs e)
        {
            if (m_inbatchMode == true)
                return;
            if (Tw_Changed != null)
                Tw_Changed(this, new EventArgs());
        }
    }
}
