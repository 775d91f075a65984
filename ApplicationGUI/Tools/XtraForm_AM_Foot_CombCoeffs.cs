/*
 * Shows nineteen numeric CalcEdit editors for combination coefficients as a passive view: a
 * listener writes and reads each value through a double property and subscribes to one Changed
 * event per value. Property setters raise the m_silent flag while they write, so the editor's
 * EditValueChanged handler stays quiet and only user edits reach the listener. The Load event is
 * forwarded as Loaded, which gives the listener a point to fill the editors. Clicking OK records
 * m_ok, which ExitOnOk exposes, and closing the form disposes it.
 */
#region

using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using PassiveView;

#endregion

namespace ApplicationGUI.Tools
{
    public partial class XtraForm_AM_Foot_CombCoeffs : XtraForm, AM_Foot_CombCoeffs_DataForm, PassiveView.Composition.AM_Foot_CombCoeffs_DataVco, PassiveView.IModelVco, IApplicationForm
    {
        #region Data

        /// <summary>
        /// True only while a property setter writes into its editor. Every EditValueChanged handler
        /// returns early while it is set, so a value pushed in by the listener is not echoed back
        /// as a Changed event, which could otherwise loop if the listener reacts by setting the
        /// value again.
        /// </summary>
        private bool m_silent = false;
        /// <summary>
        /// Set only by the OK button's click handler and never cleared, so it stays false when the
        /// dialog is closed with the title bar or Escape.
        /// </summary>
        private bool m_ok = false;

        #endregion //Data

        #region Interface AM_Foot_CombCoeffs_DataForm

        /// <summary>
        /// Read this after the modal dialog returns to tell whether the user confirmed with OK.
        /// </summary>
        public bool ExitOnOk
        {
            get { return m_ok; }
        }

        /// <summary>
        /// The getter converts the editor's decimal to double and the setter converts back. The
        /// (decimal) cast throws OverflowException for NaN, infinity, or magnitudes beyond
        /// decimal's range, and m_silent is only cleared if that write succeeds. For example,
        /// setting 1.35 stores 1.35m and reads back as 1.35.
        /// </summary>
        public double YG_ULS
        {
            get { return (double) calcEdit_yG_ULS.Value; }
            set
            {
                // Raised before the write so the EditValueChanged that this assignment triggers
                // sees it and returns without raising YG_ULS_Changed.
                m_silent = true;
                calcEdit_yG_ULS.Value = (decimal) value;
                m_silent = false;
            }
        }

        public double YQ_ULS
        {
            get { return (double) calcEdit_yQ_ULS.Value; }
            set
            {
                m_silent = true;
                calcEdit_yQ_ULS.Value = (decimal) value;
                m_silent = false;
            }
        }

        public double YW_ULS
        {
            get { return (double) calcEdit_yW_ULS.Value; }
            set
            {
                m_silent = true;
                calcEdit_yW_ULS.Value = (decimal) value;
                m_silent = false;
            }
        }

        /// <summary>
        /// The SLS properties repeat the same silent-write pattern, each bound to the editor of the
        /// matching name in the first group box.
        /// </summary>
        public double YG_SLS
        {
            get { return (double) calcEdit_yG_SLS.Value; }
            set
            {
                m_silent = true;
                calcEdit_yG_SLS.Value = (decimal) value;
                m_silent = false;
            }
        }

        public double YQ_SLS
        {
            get { return (double) calcEdit_yQ_SLS.Value; }
            set
            {
                m_silent = true;
                calcEdit_yQ_SLS.Value = (decimal) value;
                m_silent = false;
            }
        }

        public double YW_SLS
        {
            get { return (double) calcEdit_yW_SLS.Value; }
            set
            {
                m_silent = true;
                calcEdit_yW_SLS.Value = (decimal) value;
                m_silent = false;
            }
        }

        public double YTe_SLS
        {
            get { return (double) calcEdit_yTe_SLS.Value; }
            set
            {
                m_silent = true;
                calcEdit_yTe_SLS.Value = (decimal) value;
                m_silent = false;
            }
        }

        /// <summary>
        /// From here the properties bind to the second group box; note the name difference between
        /// the property (Psi0_Q_SV) and its editor (calcEdit_psi0_SV).
        /// </summary>
        public double Psi0_Q_SV
        {
            get { return (double) calcEdit_psi0_SV.Value; }
            set
            {
                m_silent = true;
                calcEdit_psi0_SV.Value = (decimal) value;
                m_silent = false;
            }
        }

        public double Psi0_Q_Trot
        {
            get { return (double) calcEdit_psi0_Trot.Value; }
            set
            {
                m_silent = true;
                calcEdit_psi0_Trot.Value = (decimal) value;
                m_silent = false;
            }
        }

        public double Psi0_W
        {
            get { return (double) calcEdit_psi0_W.Value; }
            set
            {
                m_silent = true;
                calcEdit_psi0_W.Value = (decimal) value;
                m_silent = false;
            }
        }

        public double Psi0_Te
        {
            get { return (double) calcEdit_psi0_Te.Value; }
            set
            {
                m_silent = true;
                calcEdit_psi0_Te.Value = (decimal) value;
                m_silent = false;
            }
        }

        public double Psi1_Q_SV
        {
            get { return (double) calcEdit_psi1_SV.Value; }
            set
            {
                m_silent = true;
                calcEdit_psi1_SV.Value = (decimal) value;
                m_silent = false;
            }
        }

        public double Psi1_Q_Trot
        {
            get { return (double) calcEdit_psi1_Trot.Value; }
            set
            {
                m_silent = true;
                calcEdit_psi1_Trot.Value = (decimal) value;
                m_silent = false;
            }
        }

        public double Psi1_W
        {
            get { return (double) calcEdit_psi1_W.Value; }
            set
            {
                m_silent = true;
                calcEdit_psi1_W.Value = (decimal) value;
                m_silent = false;
            }
        }

        public double Psi1_Te
        {
            get { return (double) calcEdit_psi1_Te.Value; }
            set
            {
                m_silent = true;
                calcEdit_psi1_Te.Value = (decimal) value;
                m_silent = false;
            }
        }

        public double Psi2_Q_SV
        {
            get { return (double) calcEdit_psi2_SV.Value; }
            set
            {
                m_silent = true;
                calcEdit_psi2_SV.Value = (decimal) value;
                m_silent = false;
            }
        }

        /// <summary>
        /// Bound to calcEdit_Psi2_Trot, spelled with a capital P, unlike the psi0 and psi1 editors.
        /// </summary>
        public double Psi2_Q_Trot
        {
            get { return (double) calcEdit_Psi2_Trot.Value; }
            set
            {
                m_silent = true;
                calcEdit_Psi2_Trot.Value = (decimal) value;
                m_silent = false;
            }
        }

        public double Psi2_W
        {
            get { return (double) calcEdit_Psi2_W.Value; }
            set
            {
                m_silent = true;
                calcEdit_Psi2_W.Value = (decimal) value;
                m_silent = false;
            }
        }

        public double Psi2_Te
        {
            get { return (double) calcEdit_Psi2_Te.Value; }
            set
            {
                m_silent = true;
                calcEdit_Psi2_Te.Value = (decimal) value;
                m_silent = false;
            }
        }


        #endregion //Interface AM_Foot_CombCoeffs_DataForm

        #region Interface FrameworkElementAdv

        /// <summary>
        /// InitializeComponent creates the controls and wires every EditValueChanged, Load,
        /// FormClosed and Click handler, so no value event can fire before it runs. Clearing
        /// ParentLookAndFeel keeps the form from inheriting look-and-feel settings from a parent.
        /// </summary>
        public XtraForm_AM_Foot_CombCoeffs()
        {
            InitializeComponent();
            LookAndFeel.ParentLookAndFeel = null;
        }

        /// <summary>
        /// Forwards the form's Load as Loaded; with no subscriber nothing happens and the editors
        /// keep the values set by the designer resources.
        /// </summary>
        private void XtraGenForm_Load(object sender, EventArgs e)
        {
            if (Loaded != null)
                Loaded(this, new EventArgs());
        }

        /// <summary>
        /// Disposes the form as soon as it closes, so an instance cannot be shown a second time and
        /// a new one must be created per use.
        /// </summary>
        private void XtraGenForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            Dispose();
        }

        private void groupControl1_Paint(object sender, PaintEventArgs e)
        {
        }

        #endregion //Interface FrameworkElementAdv

        #region Public events

        /// <summary>
        /// Each event carries no value and is raised only for user edits; a listener reads the
        /// matching property to get the new number.
        /// </summary>
        public event EventHandler YG_ULS_Changed;
        public event EventHandler YQ_ULS_Changed;
        public event EventHandler YW_ULS_Changed;

        public event EventHandler YG_SLS_Changed;
        public event EventHandler YQ_SLS_Changed;
        public event EventHandler YW_SLS_Changed;
        public event EventHandler YTe_SLS_Changed;

        public event EventHandler Psi0_Q_SV_Changed;
        public event EventHandler Psi0_Q_Trot_Changed;
        public event EventHandler Psi0_W_Changed;
        public event EventHandler Psi0_Te_Changed;

        public event EventHandler Psi1_Q_SV_Changed;
        public event EventHandler Psi1_Q_Trot_Changed;
        public event EventHandler Psi1_W_Changed;
        public event EventHandler Psi1_Te_Changed;

        public event EventHandler Psi2_Q_SV_Changed;
        public event EventHandler Psi2_Q_Trot_Changed;
        public event EventHandler Psi2_W_Changed;
        public event EventHandler Psi2_Te_Changed;

        /// <summary>
        /// Raised from the form's Load handler, after the controls exist and before the user can
        /// edit anything.
        /// </summary>
        public event EventHandler Loaded;

        #endregion

        #region Gui events handling

        /// <summary>
        /// Every handler below follows the same order: check m_silent first, then raise the
        /// matching event only if someone subscribed.
        /// </summary>
        private void calcEdit_yG_SLS_EditValueChanged(object sender, EventArgs e)
        {
            if (m_silent)
                return;
            if (YG_SLS_Changed != null)
                YG_SLS_Changed(this, new EventArgs());
        }

        private void calcEdit_yQ_SLS_EditValueChanged(object sender, EventArgs e)
        {
            if (m_silent)
                return;
            if (YQ_SLS_Changed != null)
                YQ_SLS_Changed(this, new EventArgs());
        }

        private void calcEdit_yW_SLS_EditValueChanged(object sender, EventArgs e)
        {
            if (m_silent)
                return;
            if (YW_SLS_Changed != null)
                YW_SLS_Changed(this, new EventArgs());
        }

        private void calcEdit_yTe_SLS_EditValueChanged(object sender, EventArgs e)
        {
            if (m_silent)
                return;
            if (YTe_SLS_Changed != null)
                YTe_SLS_Changed(this, new EventArgs());
        }

        /// <summary>
        /// The button's DialogResult is OK in the designer, so the modal dialog closes after this
        /// flag is set.
        /// </summary>
        private void simpleButton_ok_Click(object sender, EventArgs e)
        {
            m_ok = true;
        }


        #endregion //Gui events handling

        #region ApplicationForm

        /// <summary>
        /// Blocks until the dialog closes; it returns nothing, so callers check ExitOnOk to learn
        /// how it was closed.
        /// </summary>
        public void ShowDlg()
        {
            ShowDialog();
        }

        #endregion

        private void calcEdit_yG_ULS_EditValueChanged(object sender, EventArgs e)
        {
            if (m_silent)
                return;
            if (YG_ULS_Changed != null)
                YG_ULS_Changed(this, new EventArgs());
        }

        private void calcEdit_yQ_ULS_EditValueChanged(object sender, EventArgs e)
        {
            if (m_silent)
                return;
            if (YQ_ULS_Changed != null)
                YQ_ULS_Changed(this, new EventArgs());
        }

        private void calcEdit_yW_ULS_EditValueChanged(object sender, EventArgs e)
        {
            if (m_silent)
                return;
            if (YW_ULS_Changed != null)
                YW_ULS_Changed(this, new EventArgs());
        }

        /// <summary>
        /// Editor and event names differ here: calcEdit_psi0_SV raises Psi0_Q_SV_Changed.
        /// </summary>
        private void calcEdit_psi0_SV_EditValueChanged(object sender, EventArgs e)
        {
            if (m_silent)
                return;
            if (Psi0_Q_SV_Changed != null)
                Psi0_Q_SV_Changed(this, new EventArgs());
        }

        private void calcEdit_psi0_Trot_EditValueChanged(object sender, EventArgs e)
        {
            if (m_silent)
                return;
            if (Psi0_Q_Trot_Changed != null)
                Psi0_Q_Trot_Changed(this, new EventArgs());
        }

        private void calcEdit_psi0_W_EditValueChanged(object sender, EventArgs e)
        {
            if (m_silent)
                return;
            if (Psi0_W_Changed != null)
                Psi0_W_Changed(this, new EventArgs());
        }

        private void calcEdit_psi0_Te_EditValueChanged(object sender, EventArgs e)
        {
            if (m_silent)
                return;
            if (Psi0_Te_Changed != null)
                Psi0_Te_Changed(this, new EventArgs());
        }

        private void calcEdit_psi1_SV_EditValueChanged(object sender, EventArgs e)
        {
            if (m_silent)
                return;
            if (Psi1_Q_SV_Changed != null)
                Psi1_Q_SV_Changed(this, new EventArgs());
        }

        private void calcEdit_psi1_Trot_EditValueChanged(object sender, EventArgs e)
        {
            if (m_silent)
                return;
            if (Psi1_Q_Trot_Changed != null)
                Psi1_Q_Trot_Changed(this, new EventArgs());
        }

        private void calcEdit_psi1_W_EditValueChanged(object sender, EventArgs e)
        {
            if (m_silent)
                return;
            if (Psi1_W_Changed != null)
                Psi1_W_Changed(this, new EventArgs());
        }

        private void calcEdit_psi1_Te_EditValueChanged(object sender, EventArgs e)
        {
            if (m_silent)
                return;
            if (Psi1_Te_Changed != null)
                Psi1_Te_Changed(this, new EventArgs());
        }

        private void calcEdit_psi2_SV_EditValueChanged(object sender, EventArgs e)
        {
            if (m_silent)
                return;
            if (Psi2_Q_SV_Changed != null)
                Psi2_Q_SV_Changed(this, new EventArgs());
        }

        /// <summary>
        /// Wired in the designer to calcEdit_Psi2_Trot even though this handler's name uses
        /// lowercase psi2.
        /// </summary>
        private void calcEdit_psi2_Trot_EditValueChanged(object sender, EventArgs e)
        {
            if (m_silent)
                return;
            if (Psi2_Q_Trot_Changed != null)
                Psi2_Q_Trot_Changed(this, new EventArgs());
        }

        private void calcEdit_psi2_W_EditValueChanged(object sender, EventArgs e)
        {
            if (m_silent)
                return;
            if (Psi2_W_Changed != null)
                Psi2_W_Changed(this, new EventArgs());
        }

        /// <summary>
        /// Wired to calcEdit_Psi2_Te; it is the last of the nineteen value handlers, one for each
        /// public Changed event.
        /// </summary>
        private void calcEdit_psi2_Te_EditValueChanged(object sender, EventArgs e)
        {
            if (m_silent)
                return;
            if (Psi2_Te_Changed != null)
                Psi2_Te_Changed(this, new EventArgs());
        }
    }
}
