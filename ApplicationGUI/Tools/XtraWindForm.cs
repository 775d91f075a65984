/*
 * Presents wind input values in DevExpress calculator editors plus a terrain-category combo box,
 * and exposes them as double and string properties. Each editor's change handler raises its own
 * event, but only for user edits: every property setter raises m_silent around its write to the
 * control, and the handlers return early while it is set. Load raises Loaded, the OK button
 * records m_ok for ExitOnOk, and closing disposes the form.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using PassiveView;

namespace ApplicationGUI.Tools
{
    public partial class XtraWindForm : DevExpress.XtraEditors.XtraForm, AM_Wind_DataForm, PassiveView.Composition.AM_Wind_DataVco, PassiveView.IModelVco, IApplicationForm
    {
        /// <summary>
        /// Raised from the Load handler, so subscribers run only after InitializeComponent has
        /// built every editor they may fill.
        /// </summary>
        public event EventHandler Loaded;
        public event EventHandler Vb0_Changed;
        public event EventHandler Vb0__Changed;
        public event EventHandler Cdir_Changed;
        public event EventHandler Cseason_Changed;
        public event EventHandler Co_Changed;
        public event EventHandler Kj_Changed;
        public event EventHandler Z_Changed;
        public event EventHandler TerType_Changed;

        public XtraWindForm()
        {
            this.InitializeComponent();
            // Detaches the form's LookAndFeel from any parent, so the form uses its own
            // look-and-feel settings.
            this.LookAndFeel.ParentLookAndFeel = null;
        }

        private void XtraGenForm_Load(object sender, EventArgs e)
        {
            if (Loaded != null) Loaded(this, new EventArgs());
        }

        private void XtraGenForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The form disposes itself, along with its components, as soon as it closes. ExitOnOk
            // reads only the m_ok field.
            this.Dispose();
        }

        private void groupControl1_Paint(object sender, PaintEventArgs e)
        {

        }

        private void comboBoxEditTerCat_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Setters raise m_silent while they assign, so only a selection made by the user
            // reaches TerType_Changed.
            if (m_silent)
                return;
            if (TerType_Changed != null)
                TerType_Changed(this, new EventArgs());
        }

        private void calcEdit_vb_EditValueChanged(object sender, EventArgs e)
        {
            if (m_silent)
                return;
            if (Vb0_Changed != null)
                Vb0_Changed(this, new EventArgs());
        }

        private void simpleButton_ok_Click(object sender, EventArgs e)
        {
            // The designer also gives this button DialogResult.OK, which closes a modal dialog.
            // m_ok is never reset, so ExitOnOk stays true for this instance once OK has been
            // clicked.
            m_ok = true;
        }

        /// <summary>
        /// True only inside a setter body, while that setter writes to a control whose change
        /// handler checks this flag.
        /// </summary>
        bool m_silent = false;
        bool m_ok = false;

        #region AM_Wind_DataForm Members

        public double Vb0
        {
            get
            {
                // CalcEdit.Value is decimal, so every getter converts it to double.
                return (double)this.calcEdit_vb0.Value;
            }
            set
            {
                // Trace for Vb0 = 26.0: the flag goes up, the control value changes,
                // calcEdit_vb_EditValueChanged returns without raising Vb0_Changed, and the flag
                // comes back down. The (decimal) cast throws OverflowException for NaN, infinity
                // or magnitudes beyond decimal's range, such as 1e30.
                m_silent = true;
                this.calcEdit_vb0.Value = (decimal)value;
                m_silent = false;
            }
        }

        public IEnumerable<string> TerType_list
        {
            set 
            {
                // Clearing first makes a second assignment replace the list instead of appending
                // to it. The value must really be a List<string>; any other sequence, such as an
                // array, makes the cast throw InvalidCastException.
                this.comboBoxEditTerCat.Properties.Items.Clear();
                this.comboBoxEditTerCat.Properties.Items.AddRange((List<string>)value);
            }
        }

        public string TerType
        {
            get
            {
                // Returns the displayed text, not an index. The designer disables typing, so the
                // user can only pick one of the listed items.
                return this.comboBoxEditTerCat.Text;
            }
            set 
            {
                m_silent = true;
                this.comboBoxEditTerCat.Text = value;
                m_silent = false;
            }
        }

        #endregion

        #region IApplicationForm Members

        DialogResult IApplicationForm.ShowDialog()
        {
            // This explicit interface member passes the modal result of the base Form straight
            // through to callers that use IApplicationForm.
            return base.ShowDialog();
        }

        void IApplicationForm.Show()
        {
            base.Show();
        }

        public bool ExitOnOk
        {
            get {
                return m_ok;
            }
        }

        #endregion

        public void ShowDlg()
        {
            // Discards the DialogResult; callers learn whether OK was pressed from ExitOnOk.
            this.ShowDialog();
        }

        #region AM_Wind_DataForm Members (extra addition)

        /// <summary>
        /// This and the following properties repeat Vb0's pattern, each with its own editor and
        /// change event.
        /// </summary>
        public double Vb0_
        {
            get
            {
                return (double)this.calcEdit_vb0_.Value;
            }
            set
            {
                m_silent = true;
                this.calcEdit_vb0_.Value = (decimal)value;
                m_silent = false;
            }
        }

        public double Cdir
        {
            get
            {
                return (double)this.calcEdit_cdir.Value;
            }
            set
            {
                m_silent = true;
                this.calcEdit_cdir.Value = (decimal)value;
                m_silent = false;
            }
        }

        public double Cseason
        {
            get
            {
                return (double)this.calcEdit_cseason.Value;
            }
            set
            {
                m_silent = true;
                this.calcEdit_cseason.Value = (decimal)value;
                m_silent = false;
            }
        }

        public double Co
        {
            get
            {
                return (double)this.calcEdit_co.Value;
            }
            set
            {
                m_silent = true;
                this.calcEdit_co.Value = (decimal)value;
                m_silent = false;
            }
        }

        public double Kj
        {
            get
            {
                return (double)this.calcEdit_kj.Value;
            }
            set
            {
                m_silent = true;
                this.calcEdit_kj.Value = (decimal)value;
                m_silent = false;
            }
        }

        public double Z
        {
            get 
            {
                return (double)this.calcEdit_z.Value;
            }
            set
            {
                m_silent = true;
                this.calcEdit_z.Value = (decimal)value;
                m_silent = false;
            }
        }

        #endregion

        private void calcEdit_vb0__EditValueChanged(object sender, EventArgs e)
        {
            if (m_silent)
                return;
            if (Vb0__Changed != null)
                Vb0__Changed(this, new EventArgs());
        }

        private void calcEdit_cdir_EditValueChanged(object sender, EventArgs e)
        {
            if (m_silent)
                return;
            if (Cdir_Changed != null)
                Cdir_Changed(this, new EventArgs());
        }

        private void calcEdit_cseason_EditValueChanged(object sender, EventArgs e)
        {
            if (m_silent)
                return;
            if (Cseason_Changed != null)
                Cseason_Changed(this, new EventArgs());
        }

        private void calcEdit_co_EditValueChanged(object sender, EventArgs e)
        {
            if (m_silent)
                return;
            if (Co_Changed != null)
                Co_Changed(this, new EventArgs());
        }

        private void calcEdit_kj_EditValueChanged(object sender, EventArgs e)
        {
            if (m_silent)
                return;
            if (Kj_Changed != null)
                Kj_Changed(this, new EventArgs());
        }

        private void calcEdit_z_EditValueChanged(object sender, EventArgs e)
        {
            if (m_silent)
                return;
            if (Z_Changed != null)
                Z_Changed(this, new EventArgs());
        }

        private void barButtonItemUnits_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // This static call doesn't read or change any of this form's editors.
            CalveVia.VELVORIX_UNITS.ShowUnitsDlg();
        }
    }
}
