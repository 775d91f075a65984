/*
 * Exposes a set of numeric design factors as typed properties and turns each edit in the form's
 * spin and combo editors into a named event for whatever object listens to the form. The flow runs
 * both ways through one shared flag, m_silent. Property setters raise it around each write, so
 * values pushed in from code do not echo back as change events. User edits reach the private
 * handlers, which check the flag and then raise the matching event with empty arguments. Loaded
 * and Request_Info give listeners a point to fill the editors and a way to ask for information.
 * ShowDlg runs the form modally and then disposes it.
 */
using System;

using DevExpress.Utils;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Microsoft.Win32;
using PassiveView;
using PassiveView.Composition;

namespace ApplicationGUI.Tools
{
    public partial class XtraForm_AM_Road_Fat : XtraForm, AM_Road_Fat_DataForm, PassiveView.Composition.AM_Road_Fat_DataVco, PassiveView.IModelVco, IApplicationForm
    {
        #region Properties
        /// <summary>
        /// Reads the spin editor's decimal Value as a double and writes through decimal, so a
        /// double with more than 15 significant digits is rounded. For example, 0.1 + 0.2 =
        /// 0.30000000000000004 is stored as 0.3m and reads back as 0.3. While the value is
        /// assigned, the setter holds m_silent, so the editor's EditValueChanged handler returns
        /// without raising ECB_Lamda_Changed. Convert.ToDecimal throws OverflowException for NaN,
        /// infinity or magnitudes beyond decimal range.
        /// </summary>
        public double ECB_Lamda
        {
            get { return Convert.ToDouble(spinEdit_lamda_ecb.Value); }
            set { m_silent = true; spinEdit_lamda_ecb.Value = Convert.ToDecimal(value); m_silent = false; }

        }
        /// <summary>
        /// Uses the same double-decimal round trip as ECB_Lamda, bound to spinEdit_lamdav_ecb. Its
        /// handler raises ECB_Lamda_v_Changed, which is suppressed while this setter runs.
        /// </summary>
        public double ECB_Lamda_v
        {
            get { return Convert.ToDouble(spinEdit_lamdav_ecb.Value); }
            set { m_silent = true; spinEdit_lamdav_ecb.Value = Convert.ToDecimal(value); m_silent = false; }

        }
        /// <summary>
        /// The getter unboxes SelectedItem straight to double, so every item in this combo must be
        /// a boxed double. An int or decimal item throws InvalidCastException, and no selection
        /// (null) throws NullReferenceException. The setter assigns a boxed double, which is the
        /// item type the getter expects.
        /// </summary>
        public double ECB_Gamma_mf
        {
            get { return (double)comboBoxEdit_gamma_MF_ecb.SelectedItem; }
            set { m_silent = true; comboBoxEdit_gamma_MF_ecb.SelectedItem = value; m_silent = false; }

        }
        /// <summary>
        /// This spin editor's handler raises ECB_Gamma_mf_v_Changed. The setter's m_silent window
        /// keeps that event from firing when the value is set from code.
        /// </summary>
        public double ECB_Gamma_mf_v
        {
            get { return Convert.ToDouble(spinEdit_gamma_Mfv_ecb.Value); }
            set { m_silent = true; spinEdit_gamma_Mfv_ecb.Value = Convert.ToDecimal(value); m_silent = false; }

        }
        /// <summary>
        /// Follows the same unboxing rule as ECB_Gamma_mf: the selected item must be a boxed
        /// double. Setting it under m_silent keeps the combo's SelectedIndexChanged handler from
        /// raising ECB_Delta_t_c_Changed.
        /// </summary>
        public double ECB_Delta_t_c
        {
            get { return (double)comboBoxEdit_delta_tc_ecb.SelectedItem; }
            set { m_silent = true; comboBoxEdit_delta_tc_ecb.SelectedItem = value; m_silent = false; }

        }
        /// <summary>
        /// Backed by the editor named spinEdit_gamma_deltatcv_ecb, whose handler raises
        /// ECB_Delta_t_c_v_Changed.
        /// </summary>
        public double ECB_Delta_t_c_v
        {
            get { return Convert.ToDouble(spinEdit_gamma_deltatcv_ecb.Value); }
            set { m_silent = true; spinEdit_gamma_deltatcv_ecb.Value = Convert.ToDecimal(value); m_silent = false; }

        }
        /// <summary>
        /// Bound to the delta_sc combo, whose selected item must be a boxed double. Its handler
        /// raises ECB_Delta_sigma_c_Changed only when m_silent is clear.
        /// </summary>
        public double ECB_Delta_sigma_c
        {
            get { return (double)comboBoxEdit_delta_sc_ecb.SelectedItem; }
            set { m_silent = true; comboBoxEdit_delta_sc_ecb.SelectedItem = value; m_silent = false; }

        }
        
        /// <summary>
        /// These three are write-only and set label text only. No handler here listens to these
        /// labels, so they raise no events and need no m_silent guard.
        /// </summary>
        public string BraceDesc { set { labelControl_Br1.Text = value; } }
        public string BraceDesc2 { set { labelControl_Br2.Text = value; } }
        public string BraceDesc3 { set { labelControl_Br3.Text = value; } }
        #endregion


        #region Constructors
        /// <summary>
        /// Every change handler below reads this flag first. Each setter sets it only for the span
        /// of one assignment.
        /// </summary>
        bool m_silent = false; // when set, no events will be raised (e.g. when setting initial values)
        /// <summary>
        /// Starts false and is set to true only by the OK button's click handler. Nothing here
        /// resets it.
        /// </summary>
        bool m_ok = false;
        /// <summary>
        /// Holds the designer's container. Dispose(bool) disposes it only when it is non-null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public XtraForm_AM_Road_Fat()
        {
            // Creates the editors and labels. It must run before any property or handler touches a
            // control, because they are not set up before this call.
            InitializeComponent();

            // Remove skin utility
            this.LookAndFeel.ParentLookAndFeel = null;

        }
        /// <summary>
        /// Raises Loaded with empty arguments if anyone has subscribed. A listener can then push
        /// initial values through the property setters, which keep those writes from raising change
        /// events.
        /// </summary>
        private void XtraGenForm_Load(object sender, EventArgs e)
        {
            if (Loaded != null)
                Loaded(this, new EventArgs());
        }
        private void groupControl1_Paint(object sender, PaintEventArgs e)
        {

        }
        #endregion

        // Form Events
        public event EventHandler Tie_Lamda_Changed;
        /// <summary>
        /// Each event in these groups is raised by exactly one editor handler below, and only for a
        /// user edit while m_silent is clear. The EventArgs carry no value, so a listener that
        /// needs the new number reads it back from the form's properties.
        /// </summary>
        public event EventHandler Tie_Lamda_v_Changed;
        public event EventHandler Tie_Gamma_mf_Changed;
        public event EventHandler Tie_Gamma_mf_v_Changed;
        public event EventHandler Tie_Delta_t_c_Changed;
        public event EventHandler Tie_Delta_t_c_v_Changed;
        public event EventHandler Tie_Delta_sigma_c_Changed;

        /// <summary>
        /// The _s_ events are raised by editors whose names end in an extra "s", for example
        /// spinEdit_lamda_ties and comboBoxEdit_gamma_MF_archs.
        /// </summary>
        public event EventHandler Tie_s_Lamda_Changed;
        public event EventHandler Tie_s_Lamda_v_Changed;
        public event EventHandler Tie_s_Gamma_mf_Changed;
        public event EventHandler Tie_s_Gamma_mf_v_Changed;
        public event EventHandler Tie_s_Delta_t_c_Changed;
        public event EventHandler Tie_s_Delta_t_c_v_Changed;
        public event EventHandler Tie_s_Delta_sigma_c_Changed;

        public event EventHandler Arch_Lamda_Changed;
        public event EventHandler Arch_Lamda_v_Changed;
        public event EventHandler Arch_Gamma_mf_Changed;
        public event EventHandler Arch_Gamma_mf_v_Changed;
        public event EventHandler Arch_Delta_t_c_Changed;
        public event EventHandler Arch_Delta_t_c_v_Changed;
        public event EventHandler Arch_Delta_sigma_c_Changed;

        public event EventHandler Arch_s_Lamda_Changed;
        public event EventHandler Arch_s_Lamda_v_Changed;
        public event EventHandler Arch_s_Gamma_mf_Changed;
        public event EventHandler Arch_s_Gamma_mf_v_Changed;
        public event EventHandler Arch_s_Delta_t_c_Changed;
        public event EventHandler Arch_s_Delta_t_c_v_Changed;
        public event EventHandler Arch_s_Delta_sigma_c_Changed;

        public event EventHandler Hanger_Lamda_Changed;
        public event EventHandler Hanger_Lamda_v_Changed;
        public event EventHandler Hanger_Gamma_mf_Changed;
        public event EventHandler Hanger_Gamma_mf_v_Changed;
        public event EventHandler Hanger_Delta_t_c_Changed;
        public event EventHandler Hanger_Delta_t_c_v_Changed;
        public event EventHandler Hanger_Delta_sigma_c_Changed;

        public event EventHandler Brace1_Lamda_Changed;
        public event EventHandler Brace1_Lamda_v_Changed;
        public event EventHandler Brace1_Gamma_mf_Changed;
        public event EventHandler Brace1_Gamma_mf_v_Changed;
        public event EventHandler Brace1_Delta_t_c_Changed;
        public event EventHandler Brace1_Delta_t_c_v_Changed;
        public event EventHandler Brace1_Delta_sigma_c_Changed;

        public event EventHandler Brace2_Lamda_Changed;
        public event EventHandler Brace2_Lamda_v_Changed;
        public event EventHandler Brace2_Gamma_mf_Changed;
        public event EventHandler Brace2_Gamma_mf_v_Changed;
        public event EventHandler Brace2_Delta_t_c_Changed;
        public event EventHandler Brace2_Delta_t_c_v_Changed;
        public event EventHandler Brace2_Delta_sigma_c_Changed;

        public event EventHandler Brace3_Lamda_Changed;
        public event EventHandler Brace3_Lamda_v_Changed;
        public event EventHandler Brace3_Gamma_mf_Changed;
        public event EventHandler Brace3_Gamma_mf_v_Changed;
        public event EventHandler Brace3_Delta_t_c_Changed;
        public event EventHandler Brace3_Delta_t_c_v_Changed;
        public event EventHandler Brace3_Delta_sigma_c_Changed;

        /// <summary>
        /// This group has only the two Delta events, raised by the combos whose names end in cb2t.
        /// </summary>
        public event EventHandler CrossBeamToTie_Delta_t_c_Changed;
        public event EventHandler CrossBeamToTie_Delta_sigma_c_Changed;
        
        public event EventHandler CB_Lamda_Changed;
        public event EventHandler CB_Lamda_v_Changed;
        public event EventHandler CB_Gamma_mf_Changed;
        public event EventHandler CB_Gamma_mf_v_Changed;
        public event EventHandler CB_Delta_t_c_Changed;
        public event EventHandler CB_Delta_t_c_v_Changed;
        public event EventHandler CB_Delta_sigma_c_Changed;


        public event EventHandler ECB_Lamda_Changed;
        public event EventHandler ECB_Lamda_v_Changed;
        public event EventHandler ECB_Gamma_mf_Changed;
        public event EventHandler ECB_Gamma_mf_v_Changed;
        public event EventHandler ECB_Delta_t_c_Changed;
        public event EventHandler ECB_Delta_t_c_v_Changed;
        public event EventHandler ECB_Delta_sigma_c_Changed;


        /// <summary>
        /// Loaded is raised from the form's load handler. Phi2_Changed and Gammaff_Changed are
        /// raised by spinEdit_Phi2 and spinEdit_gamma_Ff.
        /// </summary>
        public event EventHandler Loaded;
        public event EventHandler Phi2_Changed;
        public event EventHandler Gammaff_Changed;

        /// <summary>
        /// Only records the click in m_ok. This handler neither closes the form nor raises an
        /// event.
        /// </summary>
        private void simpleButton_ok_Click(object sender, EventArgs e)
        {	
            m_ok = true;
        }


        /// <summary>
        /// Modal: blocks the caller until the dialog closes, then disposes the form (its Disposed
        /// listeners may open a box of their own), so it cannot be shown again and the controller
        /// must not use it after ShowDlg returns.
        /// </summary>
        public void ShowDlg()
        {
            // Blocks until the form closes. A form shown with ShowDialog is not disposed
            // automatically on close in WinForms, so the explicit Dispose that follows releases
            // it.
            ShowDialog();
            Dispose();
        }
        /// <summary>
        /// Every handler below follows the same two-step pattern. First it returns if a setter is
        /// writing the control. Then it raises its own event with fresh empty EventArgs, so
        /// listeners cannot tell which value changed except by the event they subscribed to.
        /// </summary>
        private void spinEdit_lamda_tie_EditValueChanged(object sender, EventArgs e)
        {
            // Without this check, each setter assignment would fire the event and could loop back
            // into a listener that reacts by setting the value again.
            if (m_silent) return;
            // An event with no subscribers is null, and invoking it directly would throw
            // NullReferenceException. Hence the check before each raise.
            if (Tie_Lamda_Changed != null)
                Tie_Lamda_Changed(this, new EventArgs());
        }
        /// <summary>
        /// The trailing "s" in the editor name maps to the Tie_s_ event rather than Tie_.
        /// </summary>
        private void spinEdit_lamda_ties_EditValueChanged(object sender, EventArgs e)
        {
            if (m_silent) return;
            if (Tie_s_Lamda_Changed != null)
                Tie_s_Lamda_Changed(this, new EventArgs());
        }
        private void spinEdit_lamda_arch_EditValueChanged(object sender, EventArgs e)
        {
            if (m_silent) return;
            if (Arch_Lamda_Changed != null)
                Arch_Lamda_Changed(this, new EventArgs());
        }
        private void spinEdit_lamda_archs_EditValueChanged(object sender, EventArgs e)
        {
            if (m_silent) return;
            if (Arch_s_Lamda_Changed != null)
                Arch_s_Lamda_Changed(this, new EventArgs());
        }
        /// <summary>
        /// The cb editors map to CB_ events, and the ecb editors just below map to ECB_ events.
        /// </summary>
        private void spinEdit_lamda_cb_EditValueChanged(object sender, EventArgs e)
        {
            if (m_silent) return;
            if (CB_Lamda_Changed != null)
                CB_Lamda_Changed(this, new EventArgs());
        }
        private void spinEdit_lamda_ecb_EditValueChanged(object sender, EventArgs e)
        {
            if (m_silent) return;
            if (ECB_Lamda_Changed != null)
                ECB_Lamda_Changed(this, new EventArgs());
        }
        private void spinEdit_lamda_hang_EditValueChanged(object sender, EventArgs e)
        {
            if (m_silent) return;
            if (Hanger_Lamda_Changed != null)
                Hanger_Lamda_Changed(this, new EventArgs());
        }
        private void spinEdit_lamda_br1_EditValueChanged(object sender, EventArgs e)
        {
            if (m_silent) return;
            if (Brace1_Lamda_Changed != null)
                Brace1_Lamda_Changed(this, new EventArgs());
        }
        private void spinEdit_lamda_br2_EditValueChanged(object sender, EventArgs e)
        {
            if (m_silent) return;
            if (Brace2_Lamda_Changed != null)
                Brace2_Lamda_Changed(this, new EventArgs());
        }
        private void spinEdit_lamda_br3_EditValueChanged(object sender, EventArgs e)
        {
            if (m_silent) return;
            if (Brace3_Lamda_Changed != null)
                Brace3_Lamda_Changed(this, new EventArgs());
        }
        /// <summary>
        /// Combo handlers hang on SelectedIndexChanged, so they fire when the selected position
        /// changes. That includes any change made from code outside an m_silent window.
        /// </summary>
        private void comboBoxEdit_gamma_MF_tie_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (m_silent) return;
            if (Tie_Gamma_mf_Changed != null)
                Tie_Gamma_mf_Changed(this, new EventArgs());
        }
        private void comboBoxEdit_gamma_MF_ties_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (m_silent) return;
            if (Tie_s_Gamma_mf_Changed != null)
                Tie_s_Gamma_mf_Changed(this, new EventArgs());
        }
        private void comboBoxEdit_gamma_MF_arch_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (m_silent) return;
            if (Arch_Gamma_mf_Changed != null)
                Arch_Gamma_mf_Changed(this, new EventArgs());
        }
        private void comboBoxEdit_gamma_MF_archs_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (m_silent) return;
            if (Arch_s_Gamma_mf_Changed != null)
                Arch_s_Gamma_mf_Changed(this, new EventArgs());
        }
        private void comboBoxEdit_gamma_MF_cb_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (m_silent) return;
            if (CB_Gamma_mf_Changed != null)
                CB_Gamma_mf_Changed(this, new EventArgs());
        }
        private void comboBoxEdit_gamma_MF_ecb_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (m_silent) return;
            if (ECB_Gamma_mf_Changed != null)
                ECB_Gamma_mf_Changed(this, new EventArgs());
        }
        
        private void comboBoxEdit_gamma_MF_hang_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (m_silent) return;
            if (Hanger_Gamma_mf_Changed != null)
                Hanger_Gamma_mf_Changed(this, new EventArgs());
        }
        private void comboBoxEdit_gamma_MF_br1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (m_silent) return;
            if (Brace1_Gamma_mf_Changed != null)
                Brace1_Gamma_mf_Changed(this, new EventArgs());
        }
        private void comboBoxEdit_gamma_MF_br2_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (m_silent) return;
            if (Brace2_Gamma_mf_Changed != null)
                Brace2_Gamma_mf_Changed(this, new EventArgs());
        }
        private void comboBoxEdit_gamma_MF_br3_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (m_silent) return;
            if (Brace3_Gamma_mf_Changed != null)
                Brace3_Gamma_mf_Changed(this, new EventArgs());
        }
        /// <summary>
        /// The delta_sc combos map to the Delta_sigma_c events, one per structural group, following
        /// the same suffix scheme as above.
        /// </summary>
        private void comboBoxEdit_delta_sc_tie_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (m_silent) return;
            if (Tie_Delta_sigma_c_Changed != null)
                Tie_Delta_sigma_c_Changed(this, new EventArgs());
        }
        private void comboBoxEdit_delta_sc_ties_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (m_silent) return;
            if (Tie_s_Delta_sigma_c_Changed != null)
                Tie_s_Delta_sigma_c_Changed(this, new EventArgs());
        }
        private void comboBoxEdit_delta_sc_arch_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (m_silent) return;
            if (Arch_Delta_sigma_c_Changed != null)
                Arch_Delta_sigma_c_Changed(this, new EventArgs());
        }
        private void comboBoxEdit_delta_sc_archs_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (m_silent) return;
            if (Arch_s_Delta_sigma_c_Changed != null)
                Arch_s_Delta_sigma_c_Changed(this, new EventArgs());
        }
        private void comboBoxEdit_delta_sc_cb_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (m_silent) return;
            if (CB_Delta_sigma_c_Changed != null)
                CB_Delta_sigma_c_Changed(this, new EventArgs());
        }
        private void comboBoxEdit_delta_sc_ecb_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (m_silent) return;
            if (ECB_Delta_sigma_c_Changed != null)
                ECB_Delta_sigma_c_Changed(this, new EventArgs());
        }
        private void comboBoxEdit_delta_sc_hang_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (m_silent) return;
            if (Hanger_Delta_sigma_c_Changed != null)
                Hanger_Delta_sigma_c_Changed(this, new EventArgs());
        }
        private void comboBoxEdit_delta_sc_br1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (m_silent) return;
            if (Brace1_Delta_sigma_c_Changed != null)
                Brace1_Delta_sigma_c_Changed(this, new EventArgs());
        }
        private void comboBoxEdit_delta_sc_br2_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (m_silent) return;
            if (Brace2_Delta_sigma_c_Changed != null)
                Brace2_Delta_sigma_c_Changed(this, new EventArgs());
        }
        private void comboBoxEdit_delta_sc_br3_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (m_silent) return;
            if (Brace3_Delta_sigma_c_Changed != null)
                Brace3_Delta_sigma_c_Changed(this, new EventArgs());
        }

        /// <summary>
        /// The delta_tc combos map to the Delta_t_c events. The ties/archs suffixes select the _s_
        /// variants.
        /// </summary>
        private void comboBoxEdit_delta_tc_tie_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (m_silent) return;
            if (Tie_Delta_t_c_Changed != null)
                Tie_Delta_t_c_Changed(this, new EventArgs());
        }
        private void comboBoxEdit_delta_tc_ties_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (m_silent) return;
            if (Tie_s_Delta_t_c_Changed != null)
                Tie_s_Delta_t_c_Changed(this, new EventArgs());
        }
        private void comboBoxEdit_delta_tc_arch_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (m_silent) return;
            if (Arch_Delta_t_c_Changed != null)
                Arch_Delta_t_c_Changed(this, new EventArgs());
        }
        private void comboBoxEdit_delta_tc_archs_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (m_silent) return;
            if (Arch_s_Delta_t_c_Changed != null)
                Arch_s_Delta_t_c_Changed(this, new EventArgs());
        }
        private void comboBoxEdit_delta_tc_cb_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (m_silent) return;
            if (CB_Delta_t_c_Changed != null)
                CB_Delta_t_c_Changed(this, new EventArgs());
        }
        private void comboBoxEdit_delta_tc_ecb_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (m_silent) return;
            if (ECB_Delta_t_c_Changed != null)
                ECB_Delta_t_c_Changed(this, new EventArgs());
        }
        private void comboBoxEdit_delta_tc_hang_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (m_silent) return;
            if (Hanger_Delta_t_c_Changed != null)
                Hanger_Delta_t_c_Changed(this, new EventArgs());
        }
        private void comboBoxEdit_delta_tc_br1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (m_silent) return;
            if (Brace1_Delta_t_c_Changed != null)
                Brace1_Delta_t_c_Changed(this, new EventArgs());
        }
        private void comboBoxEdit_delta_tc_br2_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (m_silent) return;
            if (Brace2_Delta_t_c_Changed != null)
                Brace2_Delta_t_c_Changed(this, new EventArgs());
        }
        private void comboBoxEdit_delta_tc_br3_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (m_silent) return;
            if (Brace3_Delta_t_c_Changed != null)
                Brace3_Delta_t_c_Changed(this, new EventArgs());
        }



        /// <summary>
        /// The Mfv spin editors raise the Gamma_mf_v events. Only the cb and ecb variants are
        /// handled here.
        /// </summary>
        private void spinEdit_gamma_Mfv_cb_EditValueChanged(object sender, EventArgs e)
        {
            if (m_silent) return;
            if (CB_Gamma_mf_v_Changed != null)
                CB_Gamma_mf_v_Changed(this, new EventArgs());
        }
        private void spinEdit_gamma_Mfv_ecb_EditValueChanged(object sender, EventArgs e)
        {
            if (m_silent) return;
            if (ECB_Gamma_mf_v_Changed != null)
                ECB_Gamma_mf_v_Changed(this, new EventArgs());
        }

        /// <summary>
        /// Although the editor name contains "gamma", this handler raises CB_Delta_t_c_v_Changed.
        /// </summary>
        private void spinEdit_gamma_deltatcv_cb_EditValueChanged(object sender, EventArgs e)
        {
            if (m_silent) return;
            if (CB_Delta_t_c_v_Changed != null)
                CB_Delta_t_c_v_Changed(this, new EventArgs());
        }

        private void spinEdit_gamma_deltatcv_ecb_EditValueChanged(object sender, EventArgs e)
        {
            if (m_silent) return;
            if (ECB_Delta_t_c_v_Changed != null)
                ECB_Delta_t_c_v_Changed(this, new EventArgs());
        }
        /// <summary>
        /// Phi2 has no group prefix: one editor raises one form-wide event.
        /// </summary>
        private void spinEdit_Phi2_EditValueChanged(object sender, EventArgs e)
        {
            if (m_silent) return;
            if (Phi2_Changed != null)
                Phi2_Changed(this, new EventArgs());
        }

        /// <summary>
        /// spinEdit_gamma_Ff maps to the event spelled Gammaff_Changed.
        /// </summary>
        private void spinEdit_gamma_Ff_EditValueChanged(object sender, EventArgs e)
        {
            if (m_silent) return;
            if (Gammaff_Changed != null)
                Gammaff_Changed(this, new EventArgs());
        }

        /// <summary>
        /// The lamdav editors raise the Lamda_v events for the cb and ecb groups.
        /// </summary>
        private void spinEdit_lamdav_cb_EditValueChanged(object sender, EventArgs e)
        {
            if (m_silent) return;
            if (CB_Lamda_v_Changed != null)
                CB_Lamda_v_Changed(this, new EventArgs());
        }
                
        private void spinEdit_lamdav_ecb_EditValueChanged(object sender, EventArgs e)
        {
            if (m_silent) return;
            if (ECB_Lamda_v_Changed != null)
                ECB_Lamda_v_Changed(this, new EventArgs());
        }

        /// <summary>
        /// The cb2t combos feed the two CrossBeamToTie events declared earlier.
        /// </summary>
        private void comboBoxEdit_delta_tc_cb2t_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (m_silent) return;
            if (CrossBeamToTie_Delta_t_c_Changed != null)
                CrossBeamToTie_Delta_t_c_Changed(this, new EventArgs());
        }

        private void comboBoxEdit_delta_sc_cb2t_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (m_silent) return;
            if (CrossBeamToTie_Delta_sigma_c_Changed != null)
                CrossBeamToTie_Delta_sigma_c_Changed(this, new EventArgs());
        }

        /// <summary>
        /// Unlike the change events, this one carries InfoEventArgs, so the listener learns which
        /// kind of information is requested.
        /// </summary>
        public event EventHandler<PassiveView.Composition.InfoEventArgs> Request_Info;
        /// <summary>
        /// Not gated by m_silent, because no setter triggers a button click. It always asks for the
        /// EquivFrames information kind, and only if someone has subscribed.
        /// </summary>
        private void simpleButton6_Click(object sender, EventArgs e)
        {
            if (Request_Info != null)
                Request_Info(this, new PassiveView.Composition.InfoEventArgs(InfoReqType.EquivFrames));
        }

        /// <summary>
        /// The standard dispose override: on an explicit Dispose (disposing is true), it first
        /// releases the designer container and then lets the base form release its controls and
        /// handle.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // When called from a finalizer (disposing is false), managed components are skipped,
            // because they may already have been finalized.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            // Runs whether or not disposing is true, so the base form always gets to clean up.
            base.Dispose(disposing);
        }
    }
}
