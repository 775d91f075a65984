/*
 * Presents a modal dialog that implements the AM_PSF_DataForm view, so a presenter reads and
 * writes the dialog's numbers only through properties and events. Each numeric property wraps one
 * DevExpress CalcEdit, converting between double and the editor's decimal Value, and ICON wraps
 * the combo box's index. Setters raise m_silent around the write, so values pushed in by code
 * never echo back as *_Changed events; only user edits raise them. Loaded fires when the form
 * loads, the OK button sets the flag that ExitOnOk reports, and closing the form disposes it.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using PassiveView;

namespace ApplicationGUI.Tools {
    public partial class XtraPSFForm : DevExpress.XtraEditors.XtraForm,  AM_PSF_DataForm {
        public XtraPSFForm() {
            InitializeComponent();

            // Clearing the parent look-and-feel means the form does not follow a parent control's
            // look-and-feel and uses only its own settings.
            this.LookAndFeel.ParentLookAndFeel = null;
        }

        /// <summary>
        /// While true, every EditValueChanged and SelectedIndexChanged handler below returns early.
        /// Each setter sets it just before writing a control and clears it just after.
        /// </summary>
        private bool m_silent = false;
        /// <summary>
        /// Set only by the OK click and never cleared, so once OK is pressed it stays true for the
        /// life of this instance.
        /// </summary>
        private bool m_ok = false;

        #region IAM_PSF_DataForm_Members

        /// <summary>
        /// The explicit (decimal) cast in each setter throws OverflowException for NaN, infinity or
        /// values outside decimal's range, and it runs after m_silent is set.
        /// </summary>
        public double Gamma_m0 {
            get {   return (double) calcEditgm0.Value;  }
            set {
                this.m_silent = true;
                this.calcEditgm0.Value = (decimal) value;
                this.m_silent = false;
            }
        }
        public double Gamma_m1_buckling {
            get {   return (double) calcEditgm1.Value;  }
            set {
                this.m_silent = true;
                this.calcEditgm1.Value = (decimal) value;
                this.m_silent = false;
            }
        }   
        public double Gamma_c {
            get {   return (double) calcEditgc.Value;  }
            set {
                this.m_silent = true;
                this.calcEditgc.Value = (decimal) value;
                this.m_silent = false;
            }
        }
        public double Gamma_s {
            get {   return (double) calcEditgs.Value;  }
            set {
                this.m_silent = true;
                this.calcEditgs.Value = (decimal) value;
                this.m_silent = false;
            }
        }
        public double Gamma_v {
            get {   return (double) calcEditgv.Value;  }
            set {
                this.m_silent = true;
                this.calcEditgv.Value = (decimal) value;
                this.m_silent = false;
            }
        }
        public double Gamma_m1_class4 {
            get {   return (double) calcEdit_gm1_class4.Value;  }
            set {
                m_silent = true;
                calcEdit_gm1_class4.Value = (decimal) value;
                m_silent = false;
            }
        }   
        public double Gamma_m2 {
            get {   return (double) calcEdit_gm2.Value;  }
            set {
                this.m_silent = true;
                this.calcEdit_gm2.Value = (decimal) value;
                this.m_silent = false;
            }
        }   

        public double Gamma_mw {
            get {   return (double) calcEdit_gmw.Value;  }
            set {
                this.m_silent = true;
                this.calcEdit_gmw.Value = (decimal) value;
                this.m_silent = false;
            }
        }   
   
        /// <summary>
        /// Reports whether the dialog was left with OK rather than closed another way.
        /// </summary>
        public bool ExitOnOk {
            get {   return  m_ok;   }
        }

        #endregion


        public double RA {
            get {
                return (double) calcEdit_RA.Value;
            }
            set {
                this.m_silent = true;
                this.calcEdit_RA.Value = (decimal) value;
                this.m_silent = false;
            }
        }

        /// <summary>
        /// Maps the zero-based combo index to a one-based number: index 2 gives ICON 3, and no
        /// selection (index -1) gives 0. Setting 0 writes index -1, which clears the selection.
        /// </summary>
        public int ICON {
            get {
                return this.comboBoxEdit_icon.SelectedIndex + 1;
            }
            set {
                this.m_silent = true;
                this.comboBoxEdit_icon.SelectedIndex = value - 1;
                this.m_silent = false;
            }
        }

        /// <summary>
        /// Write-only; it replaces every combo item, so it should run before ICON is set, because
        /// ICON's index refers to this list.
        /// </summary>
        public List<string> ICON_list {
            set {
                this.comboBoxEdit_icon.Properties.Items.Clear();
                this.comboBoxEdit_icon.Properties.Items.AddRange( value );
            }
        }

        #region Events

        public event EventHandler Loaded;

        public event EventHandler Gamma_m0_Changed;
        public event EventHandler Gamma_m1_buckling_Changed;
        public event EventHandler Gamma_m1_class4_Changed;
        public event EventHandler Gamma_m2_Changed;
        public event EventHandler Gamma_mw_Changed;
        public event EventHandler Gamma_c_Changed;
        public event EventHandler Gamma_s_Changed;
        public event EventHandler Gamma_v_Changed;
        public event EventHandler ICON_Changed;
        public event EventHandler RA_Changed;


        /// <summary>
        /// Raised on Load, when the controls already exist, so a subscriber can fill them through
        /// the setters at that point.
        /// </summary>
        private void XtraGenForm_Load( object sender, EventArgs e ) {
            if( Loaded != null ) Loaded( this, new System.EventArgs() );
        }

        #endregion

        /// <summary>
        /// The form disposes itself when it closes, so an instance can be shown only once; ExitOnOk
        /// stays readable because it returns a plain field.
        /// </summary>
        private void XtraGenForm_FormClosed( object sender, FormClosedEventArgs e ) {
            this.Dispose();
        }

        private void groupControl1_Paint( object sender, PaintEventArgs e ) {

        }

        /// <summary>
        /// Every change handler follows this pattern: skip while m_silent is set, otherwise raise
        /// the matching event with this form as sender and no data, leaving the subscriber to read
        /// the new value through the property.
        /// </summary>
        private void calcEditgm0_EditValueChanged( object sender, System.EventArgs e ) {
            if( this.m_silent ) return;
            if( Gamma_m0_Changed != null ) Gamma_m0_Changed( this, new System.EventArgs() );
        }

        private void calcEditgm1_EditValueChanged( object sender, System.EventArgs e ) {
            if( this.m_silent ) return;
            if (Gamma_m1_buckling_Changed != null) Gamma_m1_buckling_Changed( this, new System.EventArgs() );
        }

        private void calcEdit_gm1_class4_EditValueChanged( object sender, System.EventArgs e ) {
            if( this.m_silent ) return;
            if( Gamma_m1_class4_Changed != null ) Gamma_m1_class4_Changed( this, new System.EventArgs() );
        }

        private void calcEdit_gm2_EditValueChanged( object sender, System.EventArgs e ) {
            if( this.m_silent ) return;
            if (Gamma_m2_Changed != null) Gamma_m2_Changed( this, new System.EventArgs() );
        }

        private void calcEdit_gmw_EditValueChanged( object sender, System.EventArgs e ) {
            if( this.m_silent ) return;
            if (Gamma_mw_Changed != null) Gamma_mw_Changed( this, new System.EventArgs() );
        }

        private void calcEditgc_EditValueChanged( object sender, System.EventArgs e ) {
            if( this.m_silent ) return;
            if (Gamma_c_Changed != null) Gamma_c_Changed( this, new System.EventArgs() );
        }

        private void calcEditgs_EditValueChanged( object sender, System.EventArgs e ) {
            if( this.m_silent ) return;
            if (Gamma_s_Changed != null) Gamma_s_Changed( this, new System.EventArgs() );
        }

        private void calcEditgv_EditValueChanged( object sender, System.EventArgs e ) {
            if( this.m_silent ) return;
            if (Gamma_v_Changed != null) Gamma_v_Changed( this, new System.EventArgs() );
        }

        /// <summary>
        /// The button's DialogResult is OK, so the click also ends the modal dialog; this handler
        /// only records that OK was chosen.
        /// </summary>
        private void simpleButton_ok_Click( object sender, EventArgs e ) {
            this.m_ok = true;
        }

        /// <summary>
        /// Blocks until the dialog closes; the caller then checks ExitOnOk.
        /// </summary>
        public void ShowDlg() {
            ShowDialog();
        }

        private void calcEdit_RA_EditValueChanged( object sender, EventArgs e ) {
            if( this.m_silent ) return;
            if (RA_Changed != null) RA_Changed( this, new System.EventArgs() );
        }

        /// <summary>
        /// This also fires when the item list replaced through ICON_list changes the selection,
        /// because that write does not set m_silent.
        /// </summary>
        private void comboBoxEdit_icon_SelectedIndexChanged( object sender, EventArgs e ) {
            if( this.m_silent ) return;
            if (ICON_Changed != null) ICON_Changed( this, new System.EventArgs() );
        }
    }
}
