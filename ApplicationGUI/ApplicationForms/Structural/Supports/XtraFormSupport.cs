/*
 * Implements a support-editing window that shows a name, three coordinates X/Y/Z, six restraint
 * check boxes and six numeric K values, and exposes them as typed properties and change events
 * through ISupportForm and ISupportVco. A caller pushes values in through the property setters and
 * listens to the *_Changed events. Each control's change handler forwards a user edit as an event
 * with empty EventArgs, so subscribers read the matching property to get the new value. The shared
 * m_silent flag is raised around every value setter's write so that programmatic writes do not
 * come back as events. Loaded fires once the form is shown, and closing the form disposes it.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

using DevExpress.XtraEditors;

using ApplicationGUI.ApplicationForms;

using PassiveView;
using PassiveView.StructuralForms;

using CalveVia;

namespace ApplicationGUI.ApplicationForms.Structural.Supports
{
    public partial class XtraFormSupport : DevExpress.XtraEditors.XtraForm, ISupportForm, ISupportVco
    {
        /// <summary>
        /// True only while a property setter is writing to a control. The change handlers test it
        /// first and return, so a value set from code raises no *_Changed event.
        /// </summary>
        bool m_silent = false;


        public XtraFormSupport()
        {
            // Must run before the lines below, because they reach controls that this call creates.
            InitializeComponent();

            // Change LookAndFeel
            this.LookAndFeel.ParentLookAndFeel = null;

            // Disable
            Common.DisableCalcEditControls(this);
            Common.DisableComboEditControls(this);
            // The name can't be typed here. The ellipsis button raises ElementName_Changed
            // instead, so text reaches this editor only through the ElementName setter.
            buttonEdit_name.Properties.ReadOnly = true;
        }

        private void calcEditX1_EditValueChanged(object sender, EventArgs e)
        {
            // A write from the X setter lands here with m_silent true and stops, so only user
            // edits reach X_Changed. The event carries no value, so a listener reads X.
            if (m_silent) return;
            if (X_Changed != null) X_Changed(this, new EventArgs());
        }

        private void calcEditY1_EditValueChanged(object sender, EventArgs e)
        {
            if (m_silent) return;
            if (Y_Changed != null) Y_Changed(this, new EventArgs());
        }

        private void calcEditZ1_EditValueChanged(object sender, EventArgs e)
        {
            if (m_silent) return;
            if (Z_Changed != null) Z_Changed(this, new EventArgs());
        }

        private void XtraFormSupport_Load(object sender, EventArgs e)
        {
            
        }

        private void barButtonItemU_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The toolbar button, drawn with image 10 of imageCollection2, only forwards the click
            // to this static call. The form keeps no result from it.
            VELVORIX_UNITS.ShowUnitsDlg();
        }

        #region ISupportForm ≥…‘±
        public string ElementName
        {
            get
            {
                return buttonEdit_name.Text;
            }
            set
            {
                // Writes both the editor and labelControlSN, so the caption follows the name.
                // Reads come from the editor only.
                m_silent = true;
                buttonEdit_name.Text = value;
                labelControlSN.Text = value;
                m_silent = false;
            }
        }
        /// <summary>
        /// X, Y and Z map one-to-one onto calcEditX1, calcEditY1 and calcEditZ1.
        /// </summary>
        public double X
        {
            get
            {
                // The editor holds a decimal, and converting it to double can round digits beyond
                // double precision.
                return (double)calcEditX1.Value;
            }
            set
            {
                m_silent = true;
                // The double-to-decimal cast throws OverflowException for NaN, infinity or
                // magnitudes above about 7.9e28.
                this.calcEditX1.Value = (decimal)value;
                m_silent = false;
            }
        }
        public double Y
        {
            get
            {
                return (double)calcEditY1.Value;
            }
            set
            {
                m_silent = true;
                this.calcEditY1.Value = (decimal)value;
                m_silent = false;
            }
        }
        public double Z
        {
            get
            {
                return (double)calcEditZ1.Value;
            }
            set
            {
                m_silent = true;
                this.calcEditZ1.Value = (decimal)value;
                m_silent = false;
            }
        }
        /// <summary>
        /// ElementName_Changed comes from the ellipsis button, X/Y/Z_Changed from the coordinate
        /// editors, and Loaded from the Shown handler.
        /// </summary>
        public event EventHandler ElementName_Changed;
        public event EventHandler X_Changed;
        public event EventHandler Y_Changed;
        public event EventHandler Z_Changed;
        public event EventHandler Loaded;
        #endregion

        private void XtraFormSupport_Shown(object sender, EventArgs e)
        {
            // Raised from Shown rather than from the empty Load handler, so listeners run once the
            // window has been displayed for the first time.
            if (Loaded != null) Loaded(this, new EventArgs());
        }

        private void XtraFormSupport_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The form disposes itself on close, so any reference kept to it afterwards points at
            // a disposed object.
            this.Dispose();
        }

        #region ISupportForm≥…‘±
        public bool Dx
        {
            get
            {
                return checkEdit_Dx.Checked;
            }
            set
            {
                m_silent = true;
                checkEdit_Dx.Checked = value;
                m_silent = false;
            }
        }
        public bool Dy
        {
            get
            {
                return checkEdit_Dy.Checked;
            }
            set
            {
                m_silent = true;
                checkEdit_Dy.Checked = value;
                m_silent = false;
            }
        }
        /// <summary>
        /// Has only a setter. Reading the Dz check box goes through the explicit ISupportVco.Dz
        /// below.
        /// </summary>
        public bool Dz
        {
            set
            {
                m_silent = true;
                checkEdit_Dz.Checked = value;
                m_silent = false;
            }
        }
        public bool Rx
        {
            get
            {
                return checkEdit_Rx.Checked;
            }
            set
            {
                m_silent = true;
                checkEdit_Rx.Checked = value;
                m_silent = false;
            }
        }
        public bool Ry
        {
            get
            {
                return checkEdit_Ry.Checked;
            }
            set
            {
                m_silent = true;
                checkEdit_Ry.Checked = value;
                m_silent = false;
            }
        }
        /// <summary>
        /// Has only a setter. Reading the Rz check box goes through the explicit ISupportVco.Rz
        /// below.
        /// </summary>
        public bool Rz
        {
            set
            {
                m_silent = true;
                checkEdit_Rz.Checked = value;
                m_silent = false;
            }
        }
        /// <summary>
        /// These four are raised by the matching check-box handlers below, and the Dz and Rz events
        /// are declared further down.
        /// </summary>
        public event EventHandler Dx_Changed;
        public event EventHandler Dy_Changed;
        public event EventHandler Rx_Changed;
        public event EventHandler Ry_Changed;
        #endregion

        private void checkEdit_Dx_CheckedChanged(object sender, EventArgs e)
        {
            if (m_silent) return;
            if (Dx_Changed != null) Dx_Changed(this, new EventArgs());
        }

        private void checkEdit_Dy_CheckedChanged(object sender, EventArgs e)
        {
            if (m_silent) return;
            if (Dy_Changed != null) Dy_Changed(this, new EventArgs());
        }

        private void checkEdit_Rx_CheckedChanged(object sender, EventArgs e)
        {
            if (m_silent) return;
            if (Rx_Changed != null) Rx_Changed(this, new EventArgs());
        }

        private void checkEdit_Ry_CheckedChanged(object sender, EventArgs e)
        {
            if (m_silent) return;
            if (Ry_Changed != null) Ry_Changed(this, new EventArgs());
        }

        /// <summary>
        /// Raised on the ellipsis click, not on a text change, since the editor is read-only. The
        /// event carries no name.
        /// </summary>
        private void buttonEdit_name_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (m_silent) return;
            if (ElementName_Changed != null) ElementName_Changed(this, new EventArgs());
        }

        #region ISupportVco≥…‘±
        /// <summary>
        /// This is an explicit ISupportVco implementation. It is reached only through an
        /// ISupportVco reference and, like the public Dz property, it sets the flag.
        /// </summary>
        bool ISupportVco.Dz
        {
            get
            {
                return checkEdit_Dz.Checked;
            }
            set
            {
                m_silent = true;
                checkEdit_Dz.Checked = value;
                m_silent = false;
            }
        }
        /// <summary>
        /// This is an explicit ISupportVco implementation. It is reached only through an
        /// ISupportVco reference and, like the public Rz property, it sets the flag.
        /// </summary>
        bool ISupportVco.Rz
        {
            get
            {
                return checkEdit_Rz.Checked;
            }
            set
            {
                m_silent = true;
                checkEdit_Rz.Checked = value;
                m_silent = false;
            }
        }
        /// <summary>
        /// Raised by checkEdit_Dz_CheckedChanged and checkEdit_Rz_CheckedChanged, which follow.
        /// </summary>
        public event EventHandler Dz_Changed;
        public event EventHandler Rz_Changed;
        #endregion


        private void checkEdit_Rz_CheckedChanged(object sender, EventArgs e)
        {
            if (m_silent) return;
            if (Rz_Changed != null) Rz_Changed(this, new EventArgs());
        }

        private void checkEdit_Dz_CheckedChanged(object sender, EventArgs e)
        {
            if (m_silent) return;
            if (Dz_Changed != null) Dz_Changed(this, new EventArgs());
        }

        #region ISupportVco≥…‘±
        /// <summary>
        /// The six K handlers follow the X/Y/Z pattern: writes made by the setters stop here, and
        /// user edits raise the matching K*_Changed event.
        /// </summary>
        private void calcEdit_KDx_EditValueChanged(object sender, EventArgs e)
        {
            if (m_silent) return;
            if (KDx_Changed != null) KDx_Changed(this, new EventArgs());
        }

        private void calcEdit_KDy_EditValueChanged(object sender, EventArgs e)
        {
            if (m_silent) return;
            if (KDy_Changed != null) KDy_Changed(this, new EventArgs());
        }

        private void calcEdit_KDz_EditValueChanged(object sender, EventArgs e)
        {
            if (m_silent) return;
            if (KDz_Changed != null) KDz_Changed(this, new EventArgs());
        }

        private void calcEdit_KRx_EditValueChanged(object sender, EventArgs e)
        {
            if (m_silent) return;
            if (KRx_Changed != null) KRx_Changed(this, new EventArgs());
        }

        private void calcEdit_KRy_EditValueChanged(object sender, EventArgs e)
        {
            if (m_silent) return;
            if (KRy_Changed != null) KRy_Changed(this, new EventArgs());
        }

        private void calcEdit_KRz_EditValueChanged(object sender, EventArgs e)
        {
            if (m_silent) return;
            if (KRz_Changed != null) KRz_Changed(this, new EventArgs());
        }

        public double KDx
        {
            get
            {
                return (double)calcEdit_KDx.Value;
            }
            set
            {
                m_silent = true;
                // For example, setting KDx to 1.5 stores decimal 1.5 and reading it back returns
                // 1.5. Values outside the decimal range throw on this cast.
                this.calcEdit_KDx.Value = (decimal)value;
                m_silent = false;
            }
        }
        public double KDy
        {
            get
            {
                return (double)calcEdit_KDy.Value;
            }
            set
            {
                m_silent = true;
                this.calcEdit_KDy.Value = (decimal)value;
                m_silent = false;
            }
        }
        public double KDz
        {
            get
            {
                return (double)calcEdit_KDz.Value;
            }
            set
            {
                m_silent = true;
                this.calcEdit_KDz.Value = (decimal)value;
                m_silent = false;
            }
        }
        public double KRx
        {
            get
            {
                return (double)calcEdit_KRx.Value;
            }
            set
            {
                m_silent = true;
                this.calcEdit_KRx.Value = (decimal)value;
                m_silent = false;
            }
        }
        public double KRy
        {
            get
            {
                return (double)calcEdit_KRy.Value;
            }
            set
            {
                m_silent = true;
                this.calcEdit_KRy.Value = (decimal)value;
                m_silent = false;
            }
        }
        public double KRz
        {
            get
            {
                return (double)calcEdit_KRz.Value;
            }
            set
            {
                m_silent = true;
                this.calcEdit_KRz.Value = (decimal)value;
                m_silent = false;
            }
        }

        /// <summary>
        /// Only switches whether the editor accepts input. It touches neither the value nor
        /// m_silent, and it has no getter.
        /// </summary>
        public bool KDx_Enabled
        {
            set
            {
                calcEdit_KDx.Enabled = value;
            }
        }
        public bool KDy_Enabled
        {
            set
            {
                calcEdit_KDy.Enabled = value;
            }
        }
        public bool KDz_Enabled
        {
            set
            {
                calcEdit_KDz.Enabled = value;
            }
        }
        public bool KRx_Enabled
        {
            set
            {
                calcEdit_KRx.Enabled = value;
            }
        }
        public bool KRy_Enabled
        {
            set
            {
                calcEdit_KRy.Enabled = value;
            }
        }
        public bool KRz_Enabled
        {
            set
            {
                calcEdit_KRz.Enabled = value;
            }
        }
        /// <summary>
        /// Each is raised by its calcEdit_K*_EditValueChanged handler above, and only for edits
        /// made outside the K setters.
        /// </summary>
        public event EventHandler KDx_Changed;
        public event EventHandler KDy_Changed;
        public event EventHandler KDz_Changed;
        public event EventHandler KRx_Changed;
        public event EventHandler KRy_Changed;
        public event EventHandler KRz_Changed;
        #endregion
    }
}
