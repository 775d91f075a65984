/*
 * Shows a modal DevExpress dialog of numeric coefficients. The first group holds gamma factors for
 * ULS and SLS. The second holds psi0, psi1 and psi2 factors for a set of load columns. Each value
 * lives in its own CalcEdit and is exposed as a double property. Setters write their editor while
 * m_silent is true, so the EditValueChanged handlers drop that change and only user edits raise
 * the matching public *_Changed event. The expected order is: subscribe, let Loaded fire on form
 * load and fill the properties, call ShowDlg, then read ExitOnOk, which the OK button sets. The
 * FormClosed handler disposes the form, so each showing needs a fresh instance.
 */
using System;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.XtraEditors;
using System.Data.OleDb;
using PassiveView;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Grid;

namespace ApplicationGUI.Tools {
    public partial class XtraForm_AM_Rail_CombCoeffs : DevExpress.XtraEditors.XtraForm, AM_Rail_CombCoeffs_DataForm, PassiveView.Composition.AM_Rail_CombCoeffs_DataVco, PassiveView.IModelVco, IApplicationForm {

        /// <summary>
        /// Its Click handler only sets m_ok, which ExitOnOk reports once ShowDlg has returned. That
        /// handler does not close the form or read any value itself.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton simpleButton_ok;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.StyleController styleController1;
        private DevExpress.Utils.ImageCollection imageCollection4;
        private DevExpress.XtraEditors.CalcEdit calcEdit_yTe_SLS;
        private DevExpress.XtraEditors.LabelControl labelControl33;
        private DevExpress.XtraEditors.CalcEdit calcEdit_yW_SLS;
        private DevExpress.XtraEditors.LabelControl labelControl32;
        private DevExpress.XtraEditors.CalcEdit calcEdit_yG_SLS;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.CalcEdit calcEdit_yQ_SLS;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        /// <summary>
        /// The ULS gamma group has three editors (yG, yQ, yW). The SLS group above has four,
        /// because it adds yTe.
        /// </summary>
        private DevExpress.XtraEditors.CalcEdit calcEdit_yW_ULS;
        private DevExpress.XtraEditors.CalcEdit calcEdit_yG_ULS;
        private DevExpress.XtraEditors.CalcEdit calcEdit_yQ_ULS;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.CalcEdit calcEdit_Psi2_Te;
        private DevExpress.XtraEditors.CalcEdit calcEdit_Psi2_W;
        private DevExpress.XtraEditors.CalcEdit calcEdit_psi2_LM71_v1;
        private DevExpress.XtraEditors.CalcEdit calcEdit_Psi2_Trot;
        private DevExpress.XtraEditors.CalcEdit calcEdit_psi1_W;
        private DevExpress.XtraEditors.CalcEdit calcEdit_psi1_LM71_v1;
        private DevExpress.XtraEditors.CalcEdit calcEdit_psi1_Trot;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.CalcEdit calcEdit_psi0_Te;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.CalcEdit calcEdit_psi0_W;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.CalcEdit calcEdit_psi0_LM71_v1;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.CalcEdit calcEdit_psi0_Trot;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.CalcEdit calcEdit_psi1_Te;
        /// <summary>
        /// From here down, the psi editors come in psi2, psi1, psi0 triples for one column at a
        /// time: NOSING, UNLOADED, SW2, SW0_v2, SW0_v1, LM71_v2, HSLM_v2 and HSLM_v1. Each triple
        /// is followed by one label field.
        /// </summary>
        private DevExpress.XtraEditors.CalcEdit calcEdit_psi2_NOSING;
        private DevExpress.XtraEditors.CalcEdit calcEdit_psi1_NOSING;
        private DevExpress.XtraEditors.CalcEdit calcEdit_psi0_NOSING;
        private DevExpress.XtraEditors.LabelControl labelControl17;
        private DevExpress.XtraEditors.CalcEdit calcEdit_psi2_UNLOADED;
        private DevExpress.XtraEditors.CalcEdit calcEdit_psi1_UNLOADED;
        private DevExpress.XtraEditors.CalcEdit calcEdit_psi0_UNLOADED;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        private DevExpress.XtraEditors.CalcEdit calcEdit_psi2_SW2;
        private DevExpress.XtraEditors.CalcEdit calcEdit_psi1_SW2;
        private DevExpress.XtraEditors.CalcEdit calcEdit_psi0_SW2;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.CalcEdit calcEdit_psi2_SW0_v2;
        private DevExpress.XtraEditors.CalcEdit calcEdit_psi1_SW0_v2;
        private DevExpress.XtraEditors.CalcEdit calcEdit_psi0_SW0_v2;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.CalcEdit calcEdit_psi2_SW0_v1;
        private DevExpress.XtraEditors.CalcEdit calcEdit_psi1_SW0_v1;
        private DevExpress.XtraEditors.CalcEdit calcEdit_psi0_SW0_v1;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.CalcEdit calcEdit_psi2_LM71_v2;
        private DevExpress.XtraEditors.CalcEdit calcEdit_psi1_LM71_v2;
        private DevExpress.XtraEditors.CalcEdit calcEdit_psi0_LM71_v2;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.CalcEdit calcEdit_psi2_HSLM_v2;
        private DevExpress.XtraEditors.CalcEdit calcEdit_psi1_HSLM_v2;
        private DevExpress.XtraEditors.CalcEdit calcEdit_psi0_HSLM_v2;
        private DevExpress.XtraEditors.LabelControl labelControl18;
        private DevExpress.XtraEditors.CalcEdit calcEdit_psi2_HSLM_v1;
        private DevExpress.XtraEditors.CalcEdit calcEdit_psi1_HSLM_v1;
        private DevExpress.XtraEditors.CalcEdit calcEdit_psi0_HSLM_v1;
        private DevExpress.XtraEditors.LabelControl labelControl19;

        /// <summary>
        /// Set true only while a property setter writes to its editor. Every *_EditValueChanged
        /// handler checks it first and returns early, so a value pushed in from code does not come
        /// back out as a change event. User edits arrive with it false and are forwarded. The
        /// suppression relies on the editor raising EditValueChanged during the assignment itself,
        /// while the flag is still set.
        /// </summary>
        bool m_silent = false;
        /// <summary>
        /// Starts false and becomes true only in the OK button's Click handler. Nothing here sets
        /// it back, so once it is true it stays true for the life of this instance. ExitOnOk is its
        /// only reader.
        /// </summary>
        bool m_ok = false;
        private System.ComponentModel.IContainer components = null;


        public XtraForm_AM_Rail_CombCoeffs () {
            // The constructor makes no other call that could assign the calcEdit fields, and every
            // property getter and setter dereferences one of them. No property may be used before
            // the constructor returns.
            InitializeComponent();
            // Runs after InitializeComponent. Clearing ParentLookAndFeel stops this form's
            // LookAndFeel from following a parent LookAndFeel object.
            this.LookAndFeel.ParentLookAndFeel = null;
        }

        /// <summary>
        /// Runs on form load. For a dialog opened by ShowDlg, that happens inside ShowDialog before
        /// the form is first displayed.
        /// </summary>
        private void XtraGenForm_Load(object sender, System.EventArgs e) {
            // Raises Loaded with this form as sender. A subscriber can fill every coefficient
            // through the setters here, and because the setters are silent, that fill raises no
            // *_Changed events. With no subscriber, nothing happens.
            if (Loaded != null) Loaded(this, new System.EventArgs());
        }

        /// <summary>
        /// Runs once the form has closed, however it was closed.
        /// </summary>
        private void XtraGenForm_FormClosed(object sender, FormClosedEventArgs e) {
            // Releases the form and its controls right after closing. A second ShowDlg on the same
            // instance would throw ObjectDisposedException, so callers create a new form for each
            // showing.
            this.Dispose();
        }

        private void groupControl1_Paint(object sender, PaintEventArgs e) {

        }

        /// <summary>
        /// Read after ShowDlg returns, it tells whether the OK button was clicked. Closing the
        /// dialog any other way, such as the window's close box, leaves it false. It reads only a
        /// bool field, so it still answers after the FormClosed handler has disposed the form.
        /// </summary>
        public bool ExitOnOk {
            get {
                return m_ok;
            }
        }

        #region Limit States

        #region ULS Properties

        /// <summary>
        /// Every coefficient property below has this shape. The getter converts the editor's
        /// decimal Value to double, and the setter converts the incoming double to decimal and
        /// writes it between m_silent = true and m_silent = false. Example: setting YG_ULS to 1.35
        /// stores decimal 1.35 in calcEdit_yG_ULS, and reading YG_ULS then gives 1.35 again. No
        /// YG_ULS_Changed is raised, provided the editor reports the change during the write.
        /// </summary>
        public double YG_ULS {
            // The decimal-to-double conversion cannot throw. A decimal with more digits than a
            // double can hold comes back as the nearest double.
            get { return (double)calcEdit_yG_ULS.Value; }
            set {
                // Raised before the write, so a change notification arriving during the assignment
                // finds it set. calcEdit_yG_ULS_EditValueChanged then returns without raising
                // YG_ULS_Changed.
                m_silent = true;
                // The explicit double-to-decimal conversion throws OverflowException for NaN, for
                // either infinity and for a magnitude beyond decimal's range. Values given to any
                // setter in this form must be finite and within that range.
                calcEdit_yG_ULS.Value = (decimal)value;
                // Lowered right after the write, so the next edit the user makes is forwarded as
                // YG_ULS_Changed again.
                m_silent = false;
            }
        }
        public double YQ_ULS {
            get { return (double)calcEdit_yQ_ULS.Value; }
            set {
                m_silent = true;
                calcEdit_yQ_ULS.Value = (decimal)value;
                m_silent = false;
            }
        }
        public double YW_ULS {
            get { return (double)calcEdit_yW_ULS.Value; }
            set {
                m_silent = true;
                calcEdit_yW_ULS.Value = (decimal)value;
                m_silent = false;
            }
        }
        /// <summary>
        /// The SLS gamma properties mirror the ULS ones but use their own editors. Setting YG_ULS
        /// to 1.35 leaves YG_SLS, and calcEdit_yG_SLS, unchanged.
        /// </summary>
        public double YG_SLS {
            get { return (double)calcEdit_yG_SLS.Value; }
            set {
                m_silent = true;
                calcEdit_yG_SLS.Value = (decimal)value;
                m_silent = false;
            }
        }
        public double YQ_SLS {
            get { return (double)calcEdit_yQ_SLS.Value; }
            set {
                m_silent = true;
                calcEdit_yQ_SLS.Value = (decimal)value;
                m_silent = false;
            }
        }
        public double YW_SLS {
            get { return (double)calcEdit_yW_SLS.Value; }
            set {
                m_silent = true;
                calcEdit_yW_SLS.Value = (decimal)value;
                m_silent = false;
            }
        }
        /// <summary>
        /// Only the SLS group has a Te gamma. Neither a YTe_ULS property nor a ULS Te editor
        /// exists, and YTe_SLS_Changed is the only gamma event without a ULS counterpart.
        /// </summary>
        public double YTe_SLS {
            get { return (double)calcEdit_yTe_SLS.Value; }
            set {
                m_silent = true;
                calcEdit_yTe_SLS.Value = (decimal)value;
                m_silent = false;
            }
        }

        /// <summary>
        /// Backed by calcEdit_psi0_LM71_v1. A user edit to that editor is reported through
        /// Psi0_Q_LM71_v1_Changed, so that is the event a subscriber needs for this value. The psi1
        /// and psi2 LM71_v1 values follow the same Q-named pattern.
        /// </summary>
        public double Psi0_LM71_v1 {
            get {
                return (double)calcEdit_psi0_LM71_v1.Value;
            }
            set {
                m_silent = true;
                calcEdit_psi0_LM71_v1.Value = (decimal)value;
                m_silent = false;
            }
        }
        /// <summary>
        /// Backed by calcEdit_psi0_Trot. The Q in the property name has no counterpart in the
        /// editor name, and a user edit surfaces as Psi0_Q_Trot_Changed. Psi1_Q_Trot and
        /// Psi2_Q_Trot are paired the same way.
        /// </summary>
        public double Psi0_Q_Trot {
            get {
                return (double)calcEdit_psi0_Trot.Value;
            }
            set {
                m_silent = true;
                calcEdit_psi0_Trot.Value = (decimal)value;
                m_silent = false;
            }
        }
        public double Psi0_W {
            get {
                return (double)calcEdit_psi0_W.Value;
            }
            set {
                m_silent = true;
                calcEdit_psi0_W.Value = (decimal)value;
                m_silent = false;
            }
        }
        public double Psi0_Te {
            get {
                return (double)calcEdit_psi0_Te.Value;
            }
            set {
                m_silent = true;
                calcEdit_psi0_Te.Value = (decimal)value;
                m_silent = false;
            }
        }
        public double Psi1_LM71_v1 {
            get {
                return (double)calcEdit_psi1_LM71_v1.Value;
            }
            set {
                m_silent = true;
                calcEdit_psi1_LM71_v1.Value = (decimal)value;
                m_silent = false;
            }
        }
        public double Psi1_Q_Trot {
            get {
                return (double)calcEdit_psi1_Trot.Value;
            }
            set {
                m_silent = true;
                calcEdit_psi1_Trot.Value = (decimal)value;
                m_silent = false;
            }
        }
        public double Psi1_W {
            get {
                return (double)calcEdit_psi1_W.Value;
            }
            set {
                m_silent = true;
                calcEdit_psi1_W.Value = (decimal)value;
                m_silent = false;
            }
        }
        public double Psi1_Te {
            get {
                return (double)calcEdit_psi1_Te.Value;
            }
            set {
                m_silent = true;
                calcEdit_psi1_Te.Value = (decimal)value;
                m_silent = false;
            }
        }
        public double Psi2_LM71_v1 {
            get {
                return (double)calcEdit_psi2_LM71_v1.Value;
            }
            set {
                m_silent = true;
                calcEdit_psi2_LM71_v1.Value = (decimal)value;
                m_silent = false;
            }
        }
        /// <summary>
        /// The Psi2 editors for Trot, W and Te are named with a capital P (calcEdit_Psi2_Trot,
        /// calcEdit_Psi2_W, calcEdit_Psi2_Te), while the psi0 and psi1 editors use lower case.
        /// Renaming a field means updating exactly these references.
        /// </summary>
        public double Psi2_Q_Trot {
            get {
                return (double)calcEdit_Psi2_Trot.Value;
            }
            set {
                m_silent = true;
                calcEdit_Psi2_Trot.Value = (decimal)value;
                m_silent = false;
            }
        }
        public double Psi2_W {
            get {
                return (double)calcEdit_Psi2_W.Value;
            }
            set {
                m_silent = true;
                calcEdit_Psi2_W.Value = (decimal)value;
                m_silent = false;
            }
        }
        /// <summary>
        /// Together with Psi2_W and Psi2_Q_Trot, it completes the first psi grid: three psi levels
        /// times four columns (LM71_v1, Trot, W, Te), that is twelve properties.
        /// </summary>
        public double Psi2_Te {
            get {
                return (double)calcEdit_Psi2_Te.Value;
            }
            set {
                m_silent = true;
                calcEdit_Psi2_Te.Value = (decimal)value;
                m_silent = false;
            }
        }

            #endregion

        #region SLS Properties

        /// <summary>
        /// The LM71_v2, SW0_v1, SW0_v2, HSLM_v1, HSLM_v2, SW2, UNLOADED and NOSING columns each
        /// have their own psi0, psi1 and psi2 property. Their change events carry the property's
        /// own name, e.g. Psi0_LM71_v2_Changed for this one.
        /// </summary>
        public double Psi0_LM71_v2 {
            get {
                return (double)calcEdit_psi0_LM71_v2.Value;
            }
            set {
                m_silent = true;
                calcEdit_psi0_LM71_v2.Value = (decimal)value;
                m_silent = false;
            }
        }
        public double Psi0_SW0_v1 {
            get {
                return (double)calcEdit_psi0_SW0_v1.Value;
            }
            set {
                m_silent = true;
                calcEdit_psi0_SW0_v1.Value = (decimal)value;
                m_silent = false;
            }
        }
        public double Psi0_SW0_v2 {
            get {
                return (double)calcEdit_psi0_SW0_v2.Value;
            }
            set {
                m_silent = true;
                calcEdit_psi0_SW0_v2.Value = (decimal)value;
                m_silent = false;
            }
        }

        /// <summary>
        /// Example of the round trip: setting Psi0_HSLM_v1 to 0.8 writes decimal 0.8 into
        /// calcEdit_psi0_HSLM_v1, and reading the property returns 0.8 as a double. A later user
        /// edit to 0.9 raises Psi0_HSLM_v1_Changed, and the subscriber reads 0.9 back through this
        /// getter.
        /// </summary>
        public double Psi0_HSLM_v1 {
            get {
                return (double)calcEdit_psi0_HSLM_v1.Value;
            }
            set {
                m_silent = true;
                calcEdit_psi0_HSLM_v1.Value = (decimal)value;
                m_silent = false;
            }
        }
        public double Psi0_HSLM_v2 {
            get {
                return (double)calcEdit_psi0_HSLM_v2.Value;
            }
            set {
                m_silent = true;
                calcEdit_psi0_HSLM_v2.Value = (decimal)value;
                m_silent = false;
            }
        }
        public double Psi0_SW2 {
            get {
                return (double)calcEdit_psi0_SW2.Value;
            }
            set {
                m_silent = true;
                calcEdit_psi0_SW2.Value = (decimal)value;
                m_silent = false;
            }
        }
        public double Psi0_UNLOADED {
            get {
                return (double)calcEdit_psi0_UNLOADED.Value;
            }
            set {
                m_silent = true;
                calcEdit_psi0_UNLOADED.Value = (decimal)value;
                m_silent = false;
            }
        }
        /// <summary>
        /// Each setter writes to exactly one editor. Setting Psi0_NOSING never touches the psi1 or
        /// psi2 NOSING editors, so a caller filling a column sets all three properties separately.
        /// </summary>
        public double Psi0_NOSING {
            get {
                return (double)calcEdit_psi0_NOSING.Value;
            }
            set {
                m_silent = true;
                calcEdit_psi0_NOSING.Value = (decimal)value;
                m_silent = false;
            }
        }


        public double Psi1_LM71_v2 {
            get {
                return (double)calcEdit_psi1_LM71_v2.Value;
            }
            set {
                m_silent = true;
                calcEdit_psi1_LM71_v2.Value = (decimal)value;
                m_silent = false;
            }
        }

        public double Psi1_SW0_v1 {
            get {
                return (double)calcEdit_psi1_SW0_v1.Value;
            }
            set {
                m_silent = true;
                calcEdit_psi1_SW0_v1.Value = (decimal)value;
                m_silent = false;
            }
        }
        public double Psi1_SW0_v2 {
            get {
                return (double)calcEdit_psi1_SW0_v2.Value;
            }
            set {
                m_silent = true;
                calcEdit_psi1_SW0_v2.Value = (decimal)value;
                m_silent = false;
            }
        }

        public double Psi1_HSLM_v1 {
            get {
                return (double)calcEdit_psi1_HSLM_v1.Value;
            }
            set {
                m_silent = true;
                calcEdit_psi1_HSLM_v1.Value = (decimal)value;
                m_silent = false;
            }
        }
        public double Psi1_HSLM_v2 {
            get {
                return (double)calcEdit_psi1_HSLM_v2.Value;
            }
            set {
                m_silent = true;
                calcEdit_psi1_HSLM_v2.Value = (decimal)value;
                m_silent = false;
            }
        }
        public double Psi1_SW2 {
            get {
                return (double)calcEdit_psi1_SW2.Value;
            }
            set {
                m_silent = true;
                calcEdit_psi1_SW2.Value = (decimal)value;
                m_silent = false;
            }
        }
        /// <summary>
        /// Like the other psi1 properties, it is independent of the psi0 and psi2 values of its
        /// column. The form itself enforces no ordering or relation between the three levels.
        /// </summary>
        public double Psi1_UNLOADED {
            get {
                return (double)calcEdit_psi1_UNLOADED.Value;
            }
            set {
                m_silent = true;
                calcEdit_psi1_UNLOADED.Value = (decimal)value;
                m_silent = false;
            }
        }
        public double Psi1_NOSING {
            get {
                return (double)calcEdit_psi1_NOSING.Value;
            }
            set {
                m_silent = true;
                calcEdit_psi1_NOSING.Value = (decimal)value;
                m_silent = false;
            }
        }

        public double Psi2_LM71_v2 {
            get {
                return (double)calcEdit_psi2_LM71_v2.Value;
            }
            set {
                m_silent = true;
                calcEdit_psi2_LM71_v2.Value = (decimal)value;
                m_silent = false;
            }
        }
        public double Psi2_SW0_v1 {
            get {
                return (double)calcEdit_psi2_SW0_v1.Value;
            }
            set {
                m_silent = true;
                calcEdit_psi2_SW0_v1.Value = (decimal)value;
                m_silent = false;
            }
        }
        public double Psi2_SW0_v2 {
            get {
                return (double)calcEdit_psi2_SW0_v2.Value;
            }
            set {
                m_silent = true;
                calcEdit_psi2_SW0_v2.Value = (decimal)value;
                m_silent = false;
            }
        }

        public double Psi2_HSLM_v1 {
            get {
                return (double)calcEdit_psi2_HSLM_v1.Value;
            }
            set {
                m_silent = true;
                calcEdit_psi2_HSLM_v1.Value = (decimal)value;
                m_silent = false;
            }
        }
        public double Psi2_HSLM_v2 {
            get {
                return (double)calcEdit_psi2_HSLM_v2.Value;
            }
            set {
                m_silent = true;
                calcEdit_psi2_HSLM_v2.Value = (decimal)value;
                m_silent = false;
            }
        }
        public double Psi2_SW2 {
            get {
                return (double)calcEdit_psi2_SW2.Value;
            }
            set {
                m_silent = true;
                calcEdit_psi2_SW2.Value = (decimal)value;
                m_silent = false;
            }
        }
        public double Psi2_UNLOADED {
            get {
                return (double)calcEdit_psi2_UNLOADED.Value;
            }
            set {
                m_silent = true;
                calcEdit_psi2_UNLOADED.Value = (decimal)value;
                m_silent = false;
            }
        }
        /// <summary>
        /// Even when the value written equals what the editor already shows, the write still
        /// happens inside the m_silent window. Repeated pushes from code therefore never come back
        /// as Psi2_NOSING_Changed.
        /// </summary>
        public double Psi2_NOSING {
            get {
                return (double)calcEdit_psi2_NOSING.Value;
            }
            set {
                m_silent = true;
                calcEdit_psi2_NOSING.Value = (decimal)value;
                m_silent = false;
            }
        }

        #endregion

        #endregion

        /// <summary>
        /// Every *_Changed event is raised with this form as sender and a fresh, empty EventArgs.
        /// The new value is not in the arguments and must be read back through the matching
        /// property.
        /// </summary>
        public event System.EventHandler YG_ULS_Changed;
        public event System.EventHandler YQ_ULS_Changed;
        public event System.EventHandler YW_ULS_Changed;
        public event System.EventHandler YG_SLS_Changed;
        public event System.EventHandler YQ_SLS_Changed;
        public event System.EventHandler YW_SLS_Changed;
        public event System.EventHandler YTe_SLS_Changed;
        /// <summary>
        /// These three Q-named LM71_v1 events, one per psi level, are the ones the LM71_v1 editors'
        /// handlers raise.
        /// </summary>
        public event System.EventHandler Psi0_Q_LM71_v1_Changed;
        public event System.EventHandler Psi0_Q_Trot_Changed;
        public event System.EventHandler Psi0_W_Changed;
        public event System.EventHandler Psi0_Te_Changed;
        public event System.EventHandler Psi1_Q_LM71_v1_Changed;
        public event System.EventHandler Psi1_Q_Trot_Changed;
        public event System.EventHandler Psi1_W_Changed;
        public event System.EventHandler Psi1_Te_Changed;
        public event System.EventHandler Psi2_Q_LM71_v1_Changed;
        public event System.EventHandler Psi2_Q_Trot_Changed;
        public event System.EventHandler Psi2_W_Changed;
        public event System.EventHandler Psi2_Te_Changed;
        /// <summary>
        /// Raised by the Load handler rather than by a value change, once per showing of the form.
        /// It is the point where a subscriber can fill the coefficients without triggering change
        /// events.
        /// </summary>
        public event System.EventHandler Loaded;
        public event System.EventHandler Psi0_LM71_v1_Changed;
        public event System.EventHandler Psi0_LM71_v2_Changed;
        public event System.EventHandler Psi0_SW0_v1_Changed;
        public event System.EventHandler Psi0_SW0_v2_Changed;
        public event System.EventHandler Psi0_HSLM_v1_Changed;
        public event System.EventHandler Psi0_HSLM_v2_Changed;
        public event System.EventHandler Psi0_SW2_Changed;
        public event System.EventHandler Psi0_UNLOADED_Changed;
        public event System.EventHandler Psi0_NOSING_Changed;
        public event System.EventHandler Psi1_LM71_v1_Changed;
        public event System.EventHandler Psi1_LM71_v2_Changed;
        public event System.EventHandler Psi1_SW0_v1_Changed;
        public event System.EventHandler Psi1_SW0_v2_Changed;
        public event System.EventHandler Psi1_HSLM_v1_Changed;
        public event System.EventHandler Psi1_HSLM_v2_Changed;
        public event System.EventHandler Psi1_SW2_Changed;
        public event System.EventHandler Psi1_UNLOADED_Changed;
        public event System.EventHandler Psi1_NOSING_Changed;
        public event System.EventHandler Psi2_LM71_v1_Changed;
        public event System.EventHandler Psi2_LM71_v2_Changed;
        public event System.EventHandler Psi2_SW0_v1_Changed;
        public event System.EventHandler Psi2_SW0_v2_Changed;
        public event System.EventHandler Psi2_HSLM_v1_Changed;
        public event System.EventHandler Psi2_HSLM_v2_Changed;
        public event System.EventHandler Psi2_SW2_Changed;
        public event System.EventHandler Psi2_UNLOADED_Changed;
        public event System.EventHandler Psi2_NOSING_Changed;

        #region Changed-Event-Handlers

        
        /// <summary>
        /// Forwards a change of calcEdit_yG_SLS as YG_SLS_Changed. This happens only when the
        /// change did not come from the YG_SLS setter.
        /// </summary>
        private void calcEdit_yG_SLS_EditValueChanged(object sender, EventArgs e) {
            // m_silent is true only inside a setter, so this early return drops exactly the
            // programmatic writes and lets user edits through.
            if (m_silent) return;
            // The null test skips raising an event that has no subscriber. Invoking a null
            // delegate would throw NullReferenceException.
            if ((YG_SLS_Changed != null)) YG_SLS_Changed(this, new System.EventArgs());
        }

        private void calcEdit_yQ_SLS_EditValueChanged(object sender, EventArgs e) {
            if (m_silent) return;
            if ((YQ_SLS_Changed != null)) YQ_SLS_Changed(this, new System.EventArgs());
        }

        private void calcEdit_yW_SLS_EditValueChanged(object sender, EventArgs e) {
            if (m_silent) return;
            if ((YW_SLS_Changed != null)) YW_SLS_Changed(this, new System.EventArgs());
        }

        private void calcEdit_yTe_SLS_EditValueChanged(object sender, EventArgs e) {
            if (m_silent) return;
            if ((YTe_SLS_Changed != null)) YTe_SLS_Changed(this, new System.EventArgs());
        }



        #endregion Changed-Event-Handlers
        #region Button Event-Handlers
        /// <summary>
        /// Only records the click in m_ok. The entered values stay in the editors until the caller
        /// reads them through the properties.
        /// </summary>
        private void simpleButton_ok_Click(object sender, EventArgs e) {
            m_ok = true;
        }

        #region Events needed for PassiveView
        /// <summary>
        /// Shows the form modally and blocks until it closes. The DialogResult returned by
        /// ShowDialog is discarded, so the outcome has to be taken from ExitOnOk. After the
        /// FormClosed handler has disposed the form, a second call on this instance fails.
        /// </summary>
        public void ShowDlg() {
            base.ShowDialog();
        }

        #endregion Events needed for PassiveView


        /// <summary>
        /// The ULS gamma handlers follow the same guard-then-raise pattern as the SLS ones above.
        /// Each is tied to one editor and one event.
        /// </summary>
        private void calcEdit_yG_ULS_EditValueChanged(object sender, EventArgs e) {
            if (m_silent) return;
            if ((YG_ULS_Changed != null)) YG_ULS_Changed(this, new System.EventArgs());
        }

        private void calcEdit_yQ_ULS_EditValueChanged(object sender, EventArgs e) {
            if (m_silent) return;
            if ((YQ_ULS_Changed != null)) YQ_ULS_Changed(this, new System.EventArgs());
        }

        private void calcEdit_yW_ULS_EditValueChanged(object sender, EventArgs e) {
            if (m_silent) return;
            if ((YW_ULS_Changed != null)) YW_ULS_Changed(this, new System.EventArgs());
        }

        /// <summary>
        /// A user edit of the psi0 LM71_v1 value arrives here and leaves as Psi0_Q_LM71_v1_Changed.
        /// The subscriber then reads Psi0_LM71_v1 to get the number.
        /// </summary>
        private void calcEdit_psi0_LM71_v1_EditValueChanged(object sender, EventArgs e) {
            if (m_silent) return;
            if ((Psi0_Q_LM71_v1_Changed != null)) Psi0_Q_LM71_v1_Changed(this, new System.EventArgs());
        }

        private void calcEdit_psi0_Trot_EditValueChanged(object sender, EventArgs e) {
            if (m_silent) return;
            if ((Psi0_Q_Trot_Changed != null)) Psi0_Q_Trot_Changed(this, new System.EventArgs());
        }

        private void calcEdit_psi0_W_EditValueChanged(object sender, EventArgs e) {
            if (m_silent) return;
            if ((Psi0_W_Changed != null)) Psi0_W_Changed(this, new System.EventArgs());
        }

        private void calcEdit_psi0_Te_EditValueChanged(object sender, EventArgs e) {
            if (m_silent) return;
            if ((Psi0_Te_Changed != null)) Psi0_Te_Changed(this, new System.EventArgs());
        }

        private void calcEdit_psi1_LM71_v1_EditValueChanged(object sender, EventArgs e) {
            if (m_silent) return;
            if ((Psi1_Q_LM71_v1_Changed != null)) Psi1_Q_LM71_v1_Changed(this, new System.EventArgs());
        }

        private void calcEdit_psi1_Trot_EditValueChanged(object sender, EventArgs e) {
            if (m_silent) return;
            if ((Psi1_Q_Trot_Changed != null)) Psi1_Q_Trot_Changed(this, new System.EventArgs());
        }

        private void calcEdit_psi1_W_EditValueChanged(object sender, EventArgs e) {
            if (m_silent) return;
            if ((Psi1_W_Changed != null)) Psi1_W_Changed(this, new System.EventArgs());
        }

        private void calcEdit_psi1_Te_EditValueChanged(object sender, EventArgs e) {
            if (m_silent) return;
            if ((Psi1_Te_Changed != null)) Psi1_Te_Changed(this, new System.EventArgs());
        }

        private void calcEdit_psi2_LM71_v1_EditValueChanged(object sender, EventArgs e) {
            if (m_silent) return;
            if ((Psi2_Q_LM71_v1_Changed != null)) Psi2_Q_LM71_v1_Changed(this, new System.EventArgs());
        }

        private void calcEdit_psi2_Trot_EditValueChanged(object sender, EventArgs e) {
            if (m_silent) return;
            if ((Psi2_Q_Trot_Changed != null)) Psi2_Q_Trot_Changed(this, new System.EventArgs());
        }

        private void calcEdit_psi2_W_EditValueChanged(object sender, EventArgs e) {
            if (m_silent) return;
            if ((Psi2_W_Changed != null)) Psi2_W_Changed(this, new System.EventArgs());
        }

        private void calcEdit_psi2_Te_EditValueChanged(object sender, EventArgs e) {
            if (m_silent) return;
            if ((Psi2_Te_Changed != null)) Psi2_Te_Changed(this, new System.EventArgs());
        }

        /// <summary>
        /// From here on, the handlers are grouped by column, in psi0, psi1, psi2 order. Each raises
        /// the event named after its property, such as Psi0_LM71_v2_Changed for
        /// calcEdit_psi0_LM71_v2.
        /// </summary>
        private void calcEdit_psi0_LM71_v2_EditValueChanged(object sender, EventArgs e) {
            if (m_silent) return;
            if ((Psi0_LM71_v2_Changed != null)) Psi0_LM71_v2_Changed(this, new System.EventArgs());
        }

        private void calcEdit_psi1_LM71_v2_EditValueChanged(object sender, EventArgs e) {
            if (m_silent) return;
            if ((Psi1_LM71_v2_Changed != null)) Psi1_LM71_v2_Changed(this, new System.EventArgs());
        }

        private void calcEdit_psi2_LM71_v2_EditValueChanged(object sender, EventArgs e) {
            if (m_silent) return;
            if ((Psi2_LM71_v2_Changed != null)) Psi2_LM71_v2_Changed(this, new System.EventArgs());
        }

        private void calcEdit_psi0_SW0_v1_EditValueChanged(object sender, EventArgs e) {
            if (m_silent) return;
            if ((Psi0_SW0_v1_Changed != null)) Psi0_SW0_v1_Changed(this, new System.EventArgs());
        }

        private void calcEdit_psi1_SW0_v1_EditValueChanged(object sender, EventArgs e) {
            if (m_silent) return;
            if ((Psi1_SW0_v1_Changed != null)) Psi1_SW0_v1_Changed(this, new System.EventArgs());
        }

        private void calcEdit_psi2_SW0_v1_EditValueChanged(object sender, EventArgs e) {
            if (m_silent) return;
            if ((Psi2_SW0_v1_Changed != null)) Psi2_SW0_v1_Changed(this, new System.EventArgs());
        }

        private void calcEdit_psi0_SW0_v2_EditValueChanged(object sender, EventArgs e) {
            if (m_silent) return;
            if ((Psi0_SW0_v2_Changed != null)) Psi0_SW0_v2_Changed(this, new System.EventArgs());
        }

        private void calcEdit_psi1_SW0_v2_EditValueChanged(object sender, EventArgs e) {
            if (m_silent) return;
            if ((Psi1_SW0_v2_Changed != null)) Psi1_SW0_v2_Changed(this, new System.EventArgs());
        }

        private void calcEdit_psi2_SW0_v2_EditValueChanged(object sender, EventArgs e) {
            if (m_silent) return;
            if ((Psi2_SW0_v2_Changed != null)) Psi2_SW0_v2_Changed(this, new System.EventArgs());
        }

        /// <summary>
        /// Same guard as every handler here: a write made through Psi0_SW2 is dropped, while a user
        /// edit reaches Psi0_SW2_Changed subscribers.
        /// </summary>
        private void calcEdit_psi0_SW2_EditValueChanged(object sender, EventArgs e) {
            if (m_silent) return;
            if ((Psi0_SW2_Changed != null)) Psi0_SW2_Changed(this, new System.EventArgs());
        }

        private void calcEdit_psi1_SW2_EditValueChanged(object sender, EventArgs e) {
            if (m_silent) return;
            if ((Psi1_SW2_Changed != null)) Psi1_SW2_Changed(this, new System.EventArgs());
        }

        private void calcEdit_psi2_SW2_EditValueChanged(object sender, EventArgs e) {
            if (m_silent) return;
            if ((Psi2_SW2_Changed != null)) Psi2_SW2_Changed(this, new System.EventArgs());
        }

        private void calcEdit_psi0_UNLOADED_EditValueChanged(object sender, EventArgs e) {
            if (m_silent) return;
            if ((Psi0_UNLOADED_Changed != null)) Psi0_UNLOADED_Changed(this, new System.EventArgs());
        }

        private void calcEdit_psi1_UNLOADED_EditValueChanged(object sender, EventArgs e) {
            if (m_silent) return;
            if ((Psi1_UNLOADED_Changed != null)) Psi1_UNLOADED_Changed(this, new System.EventArgs());
        }

        private void calcEdit_psi2_UNLOADED_EditValueChanged(object sender, EventArgs e) {
            if (m_silent) return;
            if ((Psi2_UNLOADED_Changed != null)) Psi2_UNLOADED_Changed(this, new System.EventArgs());
        }

        private void calcEdit_psi0_NOSING_EditValueChanged(object sender, EventArgs e) {
            if (m_silent) return;
            if ((Psi0_NOSING_Changed != null)) Psi0_NOSING_Changed(this, new System.EventArgs());
        }

        private void calcEdit_psi1_NOSING_EditValueChanged(object sender, EventArgs e) {
            if (m_silent) return;
            if ((Psi1_NOSING_Changed != null)) Psi1_NOSING_Changed(this, new System.EventArgs());
        }

        private void calcEdit_psi2_NOSING_EditValueChanged(object sender, EventArgs e) {
            if (m_silent) return;
            if ((Psi2_NOSING_Changed != null)) Psi2_NOSING_Changed(this, new System.EventArgs());
        }

        /// <summary>
        /// The HSLM_v1 handlers raise Psi0_HSLM_v1_Changed, Psi1_HSLM_v1_Changed and
        /// Psi2_HSLM_v1_Changed, one per psi level.
        /// </summary>
        private void calcEdit_psi0_HSLM_v1_EditValueChanged(object sender, EventArgs e) {
            if (m_silent) return;
            if ((Psi0_HSLM_v1_Changed != null)) Psi0_HSLM_v1_Changed(this, new System.EventArgs());
        }

        private void calcEdit_psi1_HSLM_v1_EditValueChanged(object sender, EventArgs e) {
            if (m_silent) return;
            if ((Psi1_HSLM_v1_Changed != null)) Psi1_HSLM_v1_Changed(this, new System.EventArgs());
        }

        private void calcEdit_psi2_HSLM_v1_EditValueChanged(object sender, EventArgs e) {
            if (m_silent) return;
            if ((Psi2_HSLM_v1_Changed != null)) Psi2_HSLM_v1_Changed(this, new System.EventArgs());
        }

        private void calcEdit_psi0_HSLM_v2_EditValueChanged(object sender, EventArgs e) {
            if (m_silent) return;
            if ((Psi0_HSLM_v2_Changed != null)) Psi0_HSLM_v2_Changed(this, new System.EventArgs());
        }

        /// <summary>
        /// Like the other handlers, it ignores sender and e. The editor it serves is fixed by which
        /// handler runs, and the raised event carries only this form as sender.
        /// </summary>
        private void calcEdit_psi1_HSLM_v2_EditValueChanged(object sender, EventArgs e) {
            if (m_silent) return;
            if ((Psi1_HSLM_v2_Changed != null)) Psi1_HSLM_v2_Changed(this, new System.EventArgs());
        }

        #endregion Button Event-Handlers
    }

}
