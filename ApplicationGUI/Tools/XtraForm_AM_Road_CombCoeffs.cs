/*
 * Moves nineteen numeric values between a presenter and the dialog's CalcEdit controls: seven
 * partial factors split into ULS and SLS groups, and psi0, psi1 and psi2 for four actions each. A
 * presenter typically builds the form, subscribes to Loaded and the per-value change events, calls
 * ShowDlg, and reads ExitOnOk once the modal call returns. Loaded is the point where the presenter
 * can push starting values through the setters. The shared m_silent flag keeps those pushes from
 * coming back as change events, so only real user edits reach the presenter. Closing the form
 * disposes it, so each instance serves one showing.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using PassiveView;

namespace ApplicationGUI.Tools
{
    /// <summary>
    /// Passive-view dialog for the partial safety factors and the psi0/psi1/psi2 combination coefficients of
    /// a road bridge. Each property reads and writes one CalcEdit, and each user edit raises the matching
    /// *_Changed event for the presenter.
    /// </summary>
    public partial class XtraForm_AM_Road_CombCoeffs : DevExpress.XtraEditors.XtraForm, AM_Road_CombCoeffs_DataForm, PassiveView.Composition.AM_Road_CombCoeffs_DataVco, PassiveView.IModelVco, IApplicationForm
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

        public XtraForm_AM_Road_CombCoeffs()
        {
            // This must run first because it creates every calcEdit_* control that the properties
            // below read and write.
            InitializeComponent();
            // The form keeps its own look and feel instead of following its owner.
            this.LookAndFeel.ParentLookAndFeel = null;
            // The presenter reads the values and ExitOnOk when the form is disposed.
            this.FormClosed += delegate { this.Dispose(); };
        }

        /// <summary>
        /// Raised once from the form's Load handler, before the user can type, so the presenter can
        /// fill the editors there without triggering its own change handlers.
        /// </summary>
        public event EventHandler Loaded;

        private void XtraForm_AM_Road_CombCoeffs_Load(object sender, EventArgs e)
        {
            // With no subscriber this does nothing, and the editors keep their designer defaults.
            if (Loaded != null) Loaded(this, new EventArgs());
        }

        /// <summary>
        /// Stays false when the dialog is closed in any way other than the OK button, so the
        /// presenter can treat that as a cancel. Because it reads only a field, it still answers
        /// after the form has disposed itself.
        /// </summary>
        public bool ExitOnOk
        {
            get { return m_ok; }
        }

        private void simpleButton_ok_Click(object sender, EventArgs e)
        {
            // This only records the choice; it does not close the form itself.
            m_ok = true;
        }

        /// <summary>
        /// The ULS permanent-action factor; every property from here to the end of the class
        /// follows the same read, silent-write and notify pattern.
        /// </summary>
        public double YG_ULS
        {
            // The editor stores a decimal, and the cast to double can lose digits beyond double
            // precision, so compare results with a tolerance rather than exact equality.
            get { return (double)calcEdit_YG_ULS.Value; }
            // The cast to decimal throws OverflowException for NaN, infinities or magnitudes
            // beyond the decimal range, so the presenter must pass finite values. Any
            // EditValueChanged raised during the assignment finds m_silent true and is dropped;
            // for example, setting 1.35 here notifies no one.
            set { m_silent = true; calcEdit_YG_ULS.Value = (decimal)value; m_silent = false; }
        }

        /// <summary>
        /// Carries no value; subscribers read YG_ULS back from the sender to get the new number.
        /// </summary>
        public event EventHandler YG_ULS_Changed;

        private void calcEdit_YG_ULS_EditValueChanged(object sender, EventArgs e)
        {
            // Drops notifications caused by the setter above, so a presenter that pushes a value
            // in its own handler does not recurse.
            if (m_silent) return;
            // Without a subscriber the edit is kept in the control but reaches the presenter only
            // when it next reads the property.
            if (YG_ULS_Changed != null) YG_ULS_Changed(this, new EventArgs());
        }

        /// <summary>
        /// Same pattern as YG_ULS for the ULS variable-action factor; each property owns its own
        /// control and event, but all of them share the single m_silent flag.
        /// </summary>
        public double YQ_ULS
        {
            get { return (double)calcEdit_YQ_ULS.Value; }
            set { m_silent = true; calcEdit_YQ_ULS.Value = (decimal)value; m_silent = false; }
        }

        public event EventHandler YQ_ULS_Changed;

        private void calcEdit_YQ_ULS_EditValueChanged(object sender, EventArgs e)
        {
            if (m_silent) return;
            if (YQ_ULS_Changed != null) YQ_ULS_Changed(this, new EventArgs());
        }

        public double YW_ULS
        {
            get { return (double)calcEdit_YW_ULS.Value; }
            set { m_silent = true; calcEdit_YW_ULS.Value = (decimal)value; m_silent = false; }
        }

        public event EventHandler YW_ULS_Changed;

        private void calcEdit_YW_ULS_EditValueChanged(object sender, EventArgs e)
        {
            if (m_silent) return;
            if (YW_ULS_Changed != null) YW_ULS_Changed(this, new EventArgs());
        }

        /// <summary>
        /// The SLS group repeats the three ULS factors and adds a fourth, YTe_SLS, which has no ULS
        /// counterpart on this form.
        /// </summary>
        public double YG_SLS
        {
            get { return (double)calcEdit_YG_SLS.Value; }
            set { m_silent = true; calcEdit_YG_SLS.Value = (decimal)value; m_silent = false; }
        }

        public event EventHandler YG_SLS_Changed;

        private void calcEdit_YG_SLS_EditValueChanged(object sender, EventArgs e)
        {
            if (m_silent) return;
            if (YG_SLS_Changed != null) YG_SLS_Changed(this, new EventArgs());
        }

        public double YQ_SLS
        {
            get { return (double)calcEdit_YQ_SLS.Value; }
            set { m_silent = true; calcEdit_YQ_SLS.Value = (decimal)value; m_silent = false; }
        }

        public event EventHandler YQ_SLS_Changed;

        private void calcEdit_YQ_SLS_EditValueChanged(object sender, EventArgs e)
        {
            if (m_silent) return;
            if (YQ_SLS_Changed != null) YQ_SLS_Changed(this, new EventArgs());
        }

        public double YW_SLS
        {
            get { return (double)calcEdit_YW_SLS.Value; }
            set { m_silent = true; calcEdit_YW_SLS.Value = (decimal)value; m_silent = false; }
        }

        public event EventHandler YW_SLS_Changed;

        private void calcEdit_YW_SLS_EditValueChanged(object sender, EventArgs e)
        {
            if (m_silent) return;
            if (YW_SLS_Changed != null) YW_SLS_Changed(this, new EventArgs());
        }

        /// <summary>
        /// The only factor present in the SLS group alone, so a presenter that copies ULS values
        /// into SLS must set this one separately.
        /// </summary>
        public double YTe_SLS
        {
            get { return (double)calcEdit_YTe_SLS.Value; }
            set { m_silent = true; calcEdit_YTe_SLS.Value = (decimal)value; m_silent = false; }
        }

        public event EventHandler YTe_SLS_Changed;

        private void calcEdit_YTe_SLS_EditValueChanged(object sender, EventArgs e)
        {
            if (m_silent) return;
            if (YTe_SLS_Changed != null) YTe_SLS_Changed(this, new EventArgs());
        }

        /// <summary>
        /// The psi coefficients are laid out as a grid of three levels (0, 1, 2) by four actions
        /// (Q_TS, Q_UDL, W, Te), giving twelve independent values with no link or check between
        /// them here.
        /// </summary>
        public double Psi0_Q_TS
        {
            get { return (double)calcEdit_Psi0_Q_TS.Value; }
            set { m_silent = true; calcEdit_Psi0_Q_TS.Value = (decimal)value; m_silent = false; }
        }

        public event EventHandler Psi0_Q_TS_Changed;

        private void calcEdit_Psi0_Q_TS_EditValueChanged(object sender, EventArgs e)
        {
            // The guard is the same for every editor, and one flag is enough because a setter
            // never writes more than one control, so the writes never overlap.
            if (m_silent) return;
            if (Psi0_Q_TS_Changed != null) Psi0_Q_TS_Changed(this, new EventArgs());
        }

        public double Psi0_Q_UDL
        {
            get { return (double)calcEdit_Psi0_Q_UDL.Value; }
            set { m_silent = true; calcEdit_Psi0_Q_UDL.Value = (decimal)value; m_silent = false; }
        }

        public event EventHandler Psi0_Q_UDL_Changed;

        private void calcEdit_Psi0_Q_UDL_EditValueChanged(object sender, EventArgs e)
        {
            if (m_silent) return;
            if (Psi0_Q_UDL_Changed != null) Psi0_Q_UDL_Changed(this, new EventArgs());
        }

        public double Psi0_W
        {
            get { return (double)calcEdit_Psi0_W.Value; }
            set { m_silent = true; calcEdit_Psi0_W.Value = (decimal)value; m_silent = false; }
        }

        public event EventHandler Psi0_W_Changed;

        private void calcEdit_Psi0_W_EditValueChanged(object sender, EventArgs e)
        {
            if (m_silent) return;
            if (Psi0_W_Changed != null) Psi0_W_Changed(this, new EventArgs());
        }

        public double Psi0_Te
        {
            get { return (double)calcEdit_Psi0_Te.Value; }
            set { m_silent = true; calcEdit_Psi0_Te.Value = (decimal)value; m_silent = false; }
        }

        public event EventHandler Psi0_Te_Changed;

        private void calcEdit_Psi0_Te_EditValueChanged(object sender, EventArgs e)
        {
            if (m_silent) return;
            if (Psi0_Te_Changed != null) Psi0_Te_Changed(this, new EventArgs());
        }

        /// <summary>
        /// Psi1 values are stored and reported on their own; nothing here enforces any ordering
        /// against Psi0 or Psi2, so such checks belong to the presenter.
        /// </summary>
        public double Psi1_Q_TS
        {
            get { return (double)calcEdit_Psi1_Q_TS.Value; }
            set { m_silent = true; calcEdit_Psi1_Q_TS.Value = (decimal)value; m_silent = false; }
        }

        public event EventHandler Psi1_Q_TS_Changed;

        private void calcEdit_Psi1_Q_TS_EditValueChanged(object sender, EventArgs e)
        {
            if (m_silent) return;
            if (Psi1_Q_TS_Changed != null) Psi1_Q_TS_Changed(this, new EventArgs());
        }

        public double Psi1_Q_UDL
        {
            get { return (double)calcEdit_Psi1_Q_UDL.Value; }
            set { m_silent = true; calcEdit_Psi1_Q_UDL.Value = (decimal)value; m_silent = false; }
        }

        public event EventHandler Psi1_Q_UDL_Changed;

        private void calcEdit_Psi1_Q_UDL_EditValueChanged(object sender, EventArgs e)
        {
            if (m_silent) return;
            if (Psi1_Q_UDL_Changed != null) Psi1_Q_UDL_Changed(this, new EventArgs());
        }

        public double Psi1_W
        {
            get { return (double)calcEdit_Psi1_W.Value; }
            set { m_silent = true; calcEdit_Psi1_W.Value = (decimal)value; m_silent = false; }
        }

        public event EventHandler Psi1_W_Changed;

        private void calcEdit_Psi1_W_EditValueChanged(object sender, EventArgs e)
        {
            if (m_silent) return;
            if (Psi1_W_Changed != null) Psi1_W_Changed(this, new EventArgs());
        }

        public double Psi1_Te
        {
            get { return (double)calcEdit_Psi1_Te.Value; }
            set { m_silent = true; calcEdit_Psi1_Te.Value = (decimal)value; m_silent = false; }
        }

        public event EventHandler Psi1_Te_Changed;

        private void calcEdit_Psi1_Te_EditValueChanged(object sender, EventArgs e)
        {
            if (m_silent) return;
            if (Psi1_Te_Changed != null) Psi1_Te_Changed(this, new EventArgs());
        }

        /// <summary>
        /// The Psi2 row follows the same pattern and is the last group before ShowDlg.
        /// </summary>
        public double Psi2_Q_TS
        {
            get { return (double)calcEdit_Psi2_Q_TS.Value; }
            set { m_silent = true; calcEdit_Psi2_Q_TS.Value = (decimal)value; m_silent = false; }
        }

        public event EventHandler Psi2_Q_TS_Changed;

        private void calcEdit_Psi2_Q_TS_EditValueChanged(object sender, EventArgs e)
        {
            if (m_silent) return;
            if (Psi2_Q_TS_Changed != null) Psi2_Q_TS_Changed(this, new EventArgs());
        }

        public double Psi2_Q_UDL
        {
            get { return (double)calcEdit_Psi2_Q_UDL.Value; }
            set { m_silent = true; calcEdit_Psi2_Q_UDL.Value = (decimal)value; m_silent = false; }
        }

        public event EventHandler Psi2_Q_UDL_Changed;

        private void calcEdit_Psi2_Q_UDL_EditValueChanged(object sender, EventArgs e)
        {
            if (m_silent) return;
            if (Psi2_Q_UDL_Changed != null) Psi2_Q_UDL_Changed(this, new EventArgs());
        }

        public double Psi2_W
        {
            get { return (double)calcEdit_Psi2_W.Value; }
            set { m_silent = true; calcEdit_Psi2_W.Value = (decimal)value; m_silent = false; }
        }

        public event EventHandler Psi2_W_Changed;

        private void calcEdit_Psi2_W_EditValueChanged(object sender, EventArgs e)
        {
            if (m_silent) return;
            if (Psi2_W_Changed != null) Psi2_W_Changed(this, new EventArgs());
        }

        /// <summary>
        /// The last coefficient; a presenter that wires the change events by hand must cover all
        /// nineteen, up to this one.
        /// </summary>
        public double Psi2_Te
        {
            get { return (double)calcEdit_Psi2_Te.Value; }
            set { m_silent = true; calcEdit_Psi2_Te.Value = (decimal)value; m_silent = false; }
        }

        public event EventHandler Psi2_Te_Changed;

        private void calcEdit_Psi2_Te_EditValueChanged(object sender, EventArgs e)
        {
            if (m_silent) return;
            if (Psi2_Te_Changed != null) Psi2_Te_Changed(this, new EventArgs());
        }

        /// <summary>
        /// Shows the form modally; it disposes itself on close, so make a new one for each use.
        /// </summary>
        public void ShowDlg()
        {
            // Blocks until the form closes and discards the DialogResult, so the caller learns the
            // outcome only through ExitOnOk. The FormClosed handler then disposes the form, so
            // calling ShowDlg again on the same instance fails with an ObjectDisposedException.
            base.ShowDialog();
        }
    }
}
