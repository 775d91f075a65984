/*
 * Implements a DevExpress dialog as a passive view: a presenter pushes numbers into the form and
 * reads them back through the properties below, and the form does no computing of its own. Most
 * structural rows (tie, ties, arch, archs, hanger, three braces, cross beam) pair a lambda spin
 * editor with gamma Mf, delta sc and delta tc combo boxes, while the cross-beam-to-tie row has
 * only the two delta combos. The list setters first fill the combo boxes with allowed choices, the
 * scalar setters then set a spin value or pick a combo item, and the *_Active setters enable or
 * disable whole rows. Every scalar setter keeps m_silent true while it writes a control and clears
 * it afterwards.
 */
using System.Collections.Generic;
using System.Windows.Forms;

using PassiveView;
using DevExpress.XtraEditors;
using DevExpress.Utils;

namespace ApplicationGUI.Tools
{
    public partial class XtraForm_AM_Road_Fat : XtraForm, AM_Road_Fat_DataForm, PassiveView.Composition.AM_Road_Fat_DataVco, IModelVco, IApplicationForm
    {
        #region VcoProperties

        /// <summary>
        /// Read-only view of m_silent's sibling field m_ok, which is kept outside this part of the
        /// class, so callers can only observe what the rest of the form stores there.
        /// </summary>
        public bool ExitOnOk               {  get { return m_ok; } }
        
        /// <summary>
        /// Spin-editor properties convert between the editor's decimal Value and double. Double to
        /// decimal keeps at most 15 significant digits, so 0.1 arrives as exactly 0.1. NaN,
        /// infinity or magnitudes beyond decimal's range throw OverflowException from the cast, and
        /// that exception leaves the setter before m_silent is cleared again.
        /// </summary>
        public double Phi2
        {
            get { return (double)spinEdit_Phi2.Value; }
            set
            {
                // Raised before the write so that any change handling that checks m_silent treats
                // this as a programmatic update rather than a user edit.
                m_silent = true;
                spinEdit_Phi2.Value = (decimal)value;
                // Cleared right after the single assignment, so a user edit that follows is seen
                // as one again.
                m_silent = false;
            }
        }
        /// <summary>
        /// Form-wide value rather than a per-member one, bound to spinEdit_gamma_Ff with the same
        /// silent-write pattern as Phi2.
        /// </summary>
        public double Gamma_ff
        {
            get { return (double)spinEdit_gamma_Ff.Value; }
            set
            {
                m_silent = true;
                spinEdit_gamma_Ff.Value = (decimal)value;
                m_silent = false;
            }
        }

        /// <summary>
        /// Write-only. It gives the ten gamma Mf combo boxes (tie, ties, arch, archs, cb, ecb,
        /// hang, br1, br2, br3) the same choices, and the cross-beam-to-tie row has no such combo.
        /// Because Clear runs before AddRange, a second call replaces items rather than appending:
        /// setting {1.0, 1.15} and then {1.35} leaves each combo holding only 1.35. Set it before
        /// the per-member Gamma_mf setters, which pick a value from these items. Unlike the scalar
        /// setters it does not raise m_silent.
        /// </summary>
        public List<double> Gamma_mf_list
        {
            set
            {
                comboBoxEdit_gamma_MF_tie.Properties.Items.Clear();
                comboBoxEdit_gamma_MF_tie.Properties.Items.AddRange(value);

                comboBoxEdit_gamma_MF_ties.Properties.Items.Clear();
                comboBoxEdit_gamma_MF_ties.Properties.Items.AddRange(value);

                comboBoxEdit_gamma_MF_arch.Properties.Items.Clear();
                comboBoxEdit_gamma_MF_arch.Properties.Items.AddRange(value);

                comboBoxEdit_gamma_MF_archs.Properties.Items.Clear();
                comboBoxEdit_gamma_MF_archs.Properties.Items.AddRange(value);

                comboBoxEdit_gamma_MF_cb.Properties.Items.Clear();
                comboBoxEdit_gamma_MF_cb.Properties.Items.AddRange(value);

                comboBoxEdit_gamma_MF_ecb.Properties.Items.Clear();
                comboBoxEdit_gamma_MF_ecb.Properties.Items.AddRange(value);

                comboBoxEdit_gamma_MF_hang.Properties.Items.Clear();
                comboBoxEdit_gamma_MF_hang.Properties.Items.AddRange(value);

                comboBoxEdit_gamma_MF_br1.Properties.Items.Clear();
                comboBoxEdit_gamma_MF_br1.Properties.Items.AddRange(value);

                comboBoxEdit_gamma_MF_br2.Properties.Items.Clear();
                comboBoxEdit_gamma_MF_br2.Properties.Items.AddRange(value);

                comboBoxEdit_gamma_MF_br3.Properties.Items.Clear();
                comboBoxEdit_gamma_MF_br3.Properties.Items.AddRange(value);
            }
        }

        /// <summary>
        /// Same replace-all pattern as Gamma_mf_list, but over eleven combo boxes. The extra cb2t
        /// box feeds CrossBeamToTie_Delta_sigma_c. Every *_Delta_sigma_c getter reads a combo
        /// filled here.
        /// </summary>
        public List<double> Delta_sigma_c_list
        {
            set
            {
                comboBoxEdit_delta_sc_tie.Properties.Items.Clear();
                comboBoxEdit_delta_sc_tie.Properties.Items.AddRange(value);

                comboBoxEdit_delta_sc_ties.Properties.Items.Clear();
                comboBoxEdit_delta_sc_ties.Properties.Items.AddRange(value);

                comboBoxEdit_delta_sc_arch.Properties.Items.Clear();
                comboBoxEdit_delta_sc_arch.Properties.Items.AddRange(value);

                comboBoxEdit_delta_sc_archs.Properties.Items.Clear();
                comboBoxEdit_delta_sc_archs.Properties.Items.AddRange(value);

                comboBoxEdit_delta_sc_cb.Properties.Items.Clear();
                comboBoxEdit_delta_sc_cb.Properties.Items.AddRange(value);

                comboBoxEdit_delta_sc_ecb.Properties.Items.Clear();
                comboBoxEdit_delta_sc_ecb.Properties.Items.AddRange(value);

                comboBoxEdit_delta_sc_hang.Properties.Items.Clear();
                comboBoxEdit_delta_sc_hang.Properties.Items.AddRange(value);

                comboBoxEdit_delta_sc_br1.Properties.Items.Clear();
                comboBoxEdit_delta_sc_br1.Properties.Items.AddRange(value);

                comboBoxEdit_delta_sc_br2.Properties.Items.Clear();
                comboBoxEdit_delta_sc_br2.Properties.Items.AddRange(value);

                comboBoxEdit_delta_sc_br3.Properties.Items.Clear();
                comboBoxEdit_delta_sc_br3.Properties.Items.AddRange(value);

                // Only the delta lists reach the cb2t combos, and Gamma_mf_list leaves them alone.
                comboBoxEdit_delta_sc_cb2t.Properties.Items.Clear();
                comboBoxEdit_delta_sc_cb2t.Properties.Items.AddRange(value);
            }
        }

        /// <summary>
        /// Mirrors Delta_sigma_c_list for the eleven delta tc combo boxes. The two delta lists are
        /// set independently, so the two columns can offer different choices.
        /// </summary>
        public List<double> Delta_t_c_list
        {
            set
            {
                comboBoxEdit_delta_tc_tie.Properties.Items.Clear();
                comboBoxEdit_delta_tc_tie.Properties.Items.AddRange(value);

                comboBoxEdit_delta_tc_ties.Properties.Items.Clear();
                comboBoxEdit_delta_tc_ties.Properties.Items.AddRange(value);

                comboBoxEdit_delta_tc_arch.Properties.Items.Clear();
                comboBoxEdit_delta_tc_arch.Properties.Items.AddRange(value);

                comboBoxEdit_delta_tc_archs.Properties.Items.Clear();
                comboBoxEdit_delta_tc_archs.Properties.Items.AddRange(value);

                comboBoxEdit_delta_tc_cb.Properties.Items.Clear();
                comboBoxEdit_delta_tc_cb.Properties.Items.AddRange(value);

                comboBoxEdit_delta_tc_ecb.Properties.Items.Clear();
                comboBoxEdit_delta_tc_ecb.Properties.Items.AddRange(value);

                comboBoxEdit_delta_tc_hang.Properties.Items.Clear();
                comboBoxEdit_delta_tc_hang.Properties.Items.AddRange(value);

                comboBoxEdit_delta_tc_br1.Properties.Items.Clear();
                comboBoxEdit_delta_tc_br1.Properties.Items.AddRange(value);

                comboBoxEdit_delta_tc_br2.Properties.Items.Clear();
                comboBoxEdit_delta_tc_br2.Properties.Items.AddRange(value);

                comboBoxEdit_delta_tc_br3.Properties.Items.Clear();
                comboBoxEdit_delta_tc_br3.Properties.Items.AddRange(value);

                comboBoxEdit_delta_tc_cb2t.Properties.Items.Clear();
                comboBoxEdit_delta_tc_cb2t.Properties.Items.AddRange(value);
            }
        }

        /// <summary>
        /// Disables the studs group as a whole. In WinForms, controls inside a disabled container
        /// become unavailable too, without their own Enabled flags changing.
        /// </summary>
        public bool StudsActive { set { groupControl_Studs.Enabled = value; } }

        /// <summary>
        /// Switches the whole ties row together: its label, lambda spin and three combos. Only the
        /// ties, archs, br2 and br3 rows have such a switch here, and the getters still read a
        /// disabled row's controls.
        /// </summary>
        public bool Tie_s_Active             {  set
            {
                labelControl_Ties.Enabled = value;
                spinEdit_lamda_ties.Enabled = value;
                comboBoxEdit_gamma_MF_ties.Enabled = value;
                comboBoxEdit_delta_sc_ties.Enabled = value;
                comboBoxEdit_delta_tc_ties.Enabled = value;
            }
        }
        /// <summary>
        /// Same row switch as Tie_s_Active, applied to the archs label, spin and combos.
        /// </summary>
        public bool Arch_s_Active            {  set
            {
                labelControl_Archs.Enabled = value;
                spinEdit_lamda_archs.Enabled = value;
                comboBoxEdit_gamma_MF_archs.Enabled = value;
                comboBoxEdit_delta_sc_archs.Enabled = value;
                comboBoxEdit_delta_tc_archs.Enabled = value;
            }
        }
        /// <summary>
        /// Row switch for the second brace. The first brace row has no matching setter in this
        /// code.
        /// </summary>
        public bool Brace2_Active            {  set
            {
                labelControl_Br2.Enabled = value;
                spinEdit_lamda_br2.Enabled = value;
                comboBoxEdit_gamma_MF_br2.Enabled = value;
                comboBoxEdit_delta_sc_br2.Enabled = value;
                comboBoxEdit_delta_tc_br2.Enabled = value;
            }
        }
        /// <summary>
        /// Row switch for the third brace, with the same five controls as the other row switches.
        /// </summary>
        public bool Brace3_Active            {  set
            {
                labelControl_Br3.Enabled = value;
                spinEdit_lamda_br3.Enabled = value;
                comboBoxEdit_gamma_MF_br3.Enabled = value;
                comboBoxEdit_delta_sc_br3.Enabled = value;
                comboBoxEdit_delta_tc_br3.Enabled = value;
            }
        }

        /// <summary>
        /// Tie row: lambda comes from a spin editor, and the other three values come from combo
        /// selections.
        /// </summary>
        public double Tie_Lamda
        {
            get { return (double)spinEdit_lamda_tie.Value; }
            set
            {
                m_silent = true;
                spinEdit_lamda_tie.Value = (decimal)value;
                m_silent = false;
            }
        }
        /// <summary>
        /// The getter unboxes SelectedItem, so it works only when the selection is a boxed double,
        /// as the items added from the List&lt;double&gt; are. With nothing selected SelectedItem
        /// is null and the cast throws. The setter boxes the double to assign it as the selected
        /// item.
        /// </summary>
        public double Tie_Gamma_mf
        {
            get { return (double)comboBoxEdit_gamma_MF_tie.SelectedItem; }
            set
            {
                m_silent = true;
                comboBoxEdit_gamma_MF_tie.SelectedItem = value;
                m_silent = false;
            }
        }
        /// <summary>
        /// Reads the tie delta tc combo, whose items come from Delta_t_c_list.
        /// </summary>
        public double Tie_Delta_t_c
        {
            get { return (double)comboBoxEdit_delta_tc_tie.SelectedItem; }
            set
            {
                m_silent = true;
                comboBoxEdit_delta_tc_tie.SelectedItem = value;
                m_silent = false;
            }
        }
        /// <summary>
        /// Reads the tie delta sc combo, whose items come from Delta_sigma_c_list. Note the names:
        /// Delta_sigma_c pairs with the delta_sc controls and Delta_t_c with the delta_tc controls.
        /// </summary>
        public double Tie_Delta_sigma_c
        {
            get { return (double)comboBoxEdit_delta_sc_tie.SelectedItem; }
            set
            {
                m_silent = true;
                comboBoxEdit_delta_sc_tie.SelectedItem = value;
                m_silent = false;
            }
        }
        /// <summary>
        /// The ties row can be greyed out through Tie_s_Active, but this getter reads the spin
        /// value whatever the Enabled state.
        /// </summary>
        public double Tie_s_Lamda
        {
            get { return (double)spinEdit_lamda_ties.Value; }
            set
            {
                m_silent = true;
                spinEdit_lamda_ties.Value = (decimal)value;
                m_silent = false;
            }
        }
        /// <summary>
        /// Same unboxing rule as Tie_Gamma_mf, applied to the ties gamma Mf combo.
        /// </summary>
        public double Tie_s_Gamma_mf
        {
            get { return (double)comboBoxEdit_gamma_MF_ties.SelectedItem; }
            set
            {
                m_silent = true;
                comboBoxEdit_gamma_MF_ties.SelectedItem = value;
                m_silent = false;
            }
        }
        public double Tie_s_Delta_t_c
        {
            get { return (double)comboBoxEdit_delta_tc_ties.SelectedItem; }
            set
            {
                m_silent = true;
                comboBoxEdit_delta_tc_ties.SelectedItem = value;
                m_silent = false;
            }
        }
        public double Tie_s_Delta_sigma_c
        {
            get { return (double)comboBoxEdit_delta_sc_ties.SelectedItem; }
            set
            {
                m_silent = true;
                comboBoxEdit_delta_sc_ties.SelectedItem = value;
                m_silent = false;
            }
        }
        /// <summary>
        /// Arch row, with the same spin-plus-three-combos layout as the tie row.
        /// </summary>
        public double Arch_Lamda
        {
            get { return (double)spinEdit_lamda_arch.Value; }
            set
            {
                m_silent = true;
                spinEdit_lamda_arch.Value = (decimal)value;
                m_silent = false;
            }
        }
        /// <summary>
        /// Unboxes the arch gamma Mf selection, and throws when nothing is selected.
        /// </summary>
        public double Arch_Gamma_mf
        {
            get { return (double)comboBoxEdit_gamma_MF_arch.SelectedItem; }
            set
            {
                m_silent = true;
                comboBoxEdit_gamma_MF_arch.SelectedItem = value;
                m_silent = false;
            }
        }
        public double Arch_Delta_t_c
        {
            get { return (double)comboBoxEdit_delta_tc_arch.SelectedItem; }
            set
            {
                m_silent = true;
                comboBoxEdit_delta_tc_arch.SelectedItem = value;
                m_silent = false;
            }
        }
        public double Arch_Delta_sigma_c
        {
            get { return (double)comboBoxEdit_delta_sc_arch.SelectedItem; }
            set
            {
                m_silent = true;
                comboBoxEdit_delta_sc_arch.SelectedItem = value;
                m_silent = false;
            }
        }
        /// <summary>
        /// Archs row, which Arch_s_Active can disable as a unit.
        /// </summary>
        public double Arch_s_Lamda
        {
            get { return (double)spinEdit_lamda_archs.Value; }
            set
            {
                m_silent = true;
                spinEdit_lamda_archs.Value = (decimal)value;
                m_silent = false;
            }
        }
        /// <summary>
        /// Reads the archs gamma Mf combo with the same unboxing rule as the other combo getters.
        /// </summary>
        public double Arch_s_Gamma_mf
        {
            get { return (double)comboBoxEdit_gamma_MF_archs.SelectedItem; }
            set
            {
                m_silent = true;
                comboBoxEdit_gamma_MF_archs.SelectedItem = value;
                m_silent = false;
            }
        }
        public double Arch_s_Delta_t_c
        {
            get { return (double)comboBoxEdit_delta_tc_archs.SelectedItem; }
            set
            {
                m_silent = true;
                comboBoxEdit_delta_tc_archs.SelectedItem = value;
                m_silent = false;
            }
        }
        public double Arch_s_Delta_sigma_c
        {
            get { return (double)comboBoxEdit_delta_sc_archs.SelectedItem; }
            set
            {
                m_silent = true;
                comboBoxEdit_delta_sc_archs.SelectedItem = value;
                m_silent = false;
            }
        }
        /// <summary>
        /// Hanger row, with no row switch in this code.
        /// </summary>
        public double Hanger_Lamda
        {
            get { return (double)spinEdit_lamda_hang.Value; }
            set
            {
                m_silent = true;
                spinEdit_lamda_hang.Value = (decimal)value;
                m_silent = false;
            }
        }
        /// <summary>
        /// Unboxes the hanger gamma Mf selection.
        /// </summary>
        public double Hanger_Gamma_mf
        {
            get { return (double)comboBoxEdit_gamma_MF_hang.SelectedItem; }
            set
            {
                m_silent = true;
                comboBoxEdit_gamma_MF_hang.SelectedItem = value;
                m_silent = false;
            }
        }
        public double Hanger_Delta_t_c
        {
            get { return (double)comboBoxEdit_delta_tc_hang.SelectedItem; }
            set
            {
                m_silent = true;
                comboBoxEdit_delta_tc_hang.SelectedItem = value;
                m_silent = false;
            }
        }
        public double Hanger_Delta_sigma_c
        {
            get { return (double)comboBoxEdit_delta_sc_hang.SelectedItem; }
            set
            {
                m_silent = true;
                comboBoxEdit_delta_sc_hang.SelectedItem = value;
                m_silent = false;
            }
        }

        /// <summary>
        /// First brace row, the only brace row without an *_Active setter here.
        /// </summary>
        public double Brace1_Lamda
        {
            get { return (double)spinEdit_lamda_br1.Value; }
            set
            {
                m_silent = true;
                spinEdit_lamda_br1.Value = (decimal)value;
                m_silent = false;
            }
        }
        /// <summary>
        /// Reads the br1 gamma Mf combo filled by Gamma_mf_list.
        /// </summary>
        public double Brace1_Gamma_mf
        {
            get { return (double)comboBoxEdit_gamma_MF_br1.SelectedItem; }
            set
            {
                m_silent = true;
                comboBoxEdit_gamma_MF_br1.SelectedItem = value;
                m_silent = false;
            }
        }
        public double Brace1_Delta_t_c
        {
            get { return (double)comboBoxEdit_delta_tc_br1.SelectedItem; }
            set
            {
                m_silent = true;
                comboBoxEdit_delta_tc_br1.SelectedItem = value;
                m_silent = false;
            }
        }
        public double Brace1_Delta_sigma_c
        {
            get { return (double)comboBoxEdit_delta_sc_br1.SelectedItem; }
            set
            {
                m_silent = true;
                comboBoxEdit_delta_sc_br1.SelectedItem = value;
                m_silent = false;
            }
        }
        /// <summary>
        /// Second brace row, which Brace2_Active can disable as a unit.
        /// </summary>
        public double Brace2_Lamda
        {
            get { return (double)spinEdit_lamda_br2.Value; }
            set
            {
                m_silent = true;
                spinEdit_lamda_br2.Value = (decimal)value;
                m_silent = false;
            }
        }
        /// <summary>
        /// Unboxes the br2 gamma Mf selection.
        /// </summary>
        public double Brace2_Gamma_mf
        {
            get { return (double)comboBoxEdit_gamma_MF_br2.SelectedItem; }
            set
            {
                m_silent = true;
                comboBoxEdit_gamma_MF_br2.SelectedItem = value;
                m_silent = false;
            }
        }
        public double Brace2_Delta_t_c
        {
            get { return (double)comboBoxEdit_delta_tc_br2.SelectedItem; }
            set
            {
                m_silent = true;
                comboBoxEdit_delta_tc_br2.SelectedItem = value;
                m_silent = false;
            }
        }
        public double Brace2_Delta_sigma_c
        {
            get { return (double)comboBoxEdit_delta_sc_br2.SelectedItem; }
            set
            {
                m_silent = true;
                comboBoxEdit_delta_sc_br2.SelectedItem = value;
                m_silent = false;
            }
        }

        /// <summary>
        /// Third brace row, which Brace3_Active can disable as a unit.
        /// </summary>
        public double Brace3_Lamda
        {
            get { return (double)spinEdit_lamda_br3.Value; }
            set
            {
                m_silent = true;
                spinEdit_lamda_br3.Value = (decimal)value;
                m_silent = false;
            }
        }
        /// <summary>
        /// Unboxes the br3 gamma Mf selection.
        /// </summary>
        public double Brace3_Gamma_mf
        {
            get { return (double)comboBoxEdit_gamma_MF_br3.SelectedItem; }
            set
            {
                m_silent = true;
                comboBoxEdit_gamma_MF_br3.SelectedItem = value;
                m_silent = false;
            }
        }
        public double Brace3_Delta_t_c
        {
            get { return (double)comboBoxEdit_delta_tc_br3.SelectedItem; }
            set
            {
                m_silent = true;
                comboBoxEdit_delta_tc_br3.SelectedItem = value;
                m_silent = false;
            }
        }
        public double Brace3_Delta_sigma_c
        {
            get { return (double)comboBoxEdit_delta_sc_br3.SelectedItem; }
            set
            {
                m_silent = true;
                comboBoxEdit_delta_sc_br3.SelectedItem = value;
                m_silent = false;
            }
        }

        /// <summary>
        /// The cross-beam-to-tie connection exposes only the two delta values. Its combos are the
        /// cb2t ones, which only the two delta list setters fill.
        /// </summary>
        public double CrossBeamToTie_Delta_t_c
        {
            get { return (double)comboBoxEdit_delta_tc_cb2t.SelectedItem; }
            set
            {
                m_silent = true;
                comboBoxEdit_delta_tc_cb2t.SelectedItem = value;
                m_silent = false;
            }
        }
        /// <summary>
        /// Unboxes the cb2t delta sc selection, with the same null and type requirements as the
        /// other combo getters.
        /// </summary>
        public double CrossBeamToTie_Delta_sigma_c
        {
            get { return (double)comboBoxEdit_delta_sc_cb2t.SelectedItem; }
            set
            {
                m_silent = true;
                comboBoxEdit_delta_sc_cb2t.SelectedItem = value;
                m_silent = false;
            }
        }
        
        /// <summary>
        /// The cross-beam row pairs its combo-backed values with free numeric *_v entries taken
        /// from spin editors.
        /// </summary>
        public double CB_Lamda
        {
            get { return (double)spinEdit_lamda_cb.Value; }
            set
            {
                m_silent = true;
                spinEdit_lamda_cb.Value = (decimal)value;
                m_silent = false;
            }
        }
        /// <summary>
        /// Backed by spinEdit_lamdav_cb, a separate spin editor from CB_Lamda's, so the two can
        /// differ.
        /// </summary>
        public double CB_Lamda_v
        {
            get { return (double)spinEdit_lamdav_cb.Value; }
            set
            {
                m_silent = true;
                spinEdit_lamdav_cb.Value = (decimal)value;
                m_silent = false;
            }
        }
        /// <summary>
        /// Combo-backed gamma Mf for the cross beam, restricted to the choices from Gamma_mf_list.
        /// </summary>
        public double CB_Gamma_mf
        {
            get { return (double)comboBoxEdit_gamma_MF_cb.SelectedItem; }
            set
            {
                m_silent = true;
                comboBoxEdit_gamma_MF_cb.SelectedItem = value;
                m_silent = false;
            }
        }
        /// <summary>
        /// Unlike CB_Gamma_mf, this reads a spin editor, so any value within the editor's range can
        /// be entered, not just a list item.
        /// </summary>
        public double CB_Gamma_mf_v
        {
            get { return (double)spinEdit_gamma_Mfv_cb.Value; }
            set
            {
                m_silent = true;
                spinEdit_gamma_Mfv_cb.Value = (decimal)value;
                m_silent = false;
            }
        }
        /// <summary>
        /// Combo-backed delta tc for the cross beam, restricted to the Delta_t_c_list choices.
        /// </summary>
        public double CB_Delta_t_c
        {
            get { return (double)comboBoxEdit_delta_tc_cb.SelectedItem; }
            set
            {
                m_silent = true;
                comboBoxEdit_delta_tc_cb.SelectedItem = value;
                m_silent = false;
            }
        }
        /// <summary>
        /// Backed by spinEdit_gamma_deltatcv_cb. Despite the gamma in the control name, this is the
        /// spin editor that carries CB_Delta_t_c_v.
        /// </summary>
        public double CB_Delta_t_c_v
        {
            get { return (double)spinEdit_gamma_deltatcv_cb.Value; }
            set
            {
                m_silent = true;
                spinEdit_gamma_deltatcv_cb.Value = (decimal)value;
                m_silent = false;
            }
        }
        /// <summary>
        /// Combo-backed delta sc for the cross beam, and the last of the presenter-facing values in
        /// this part of the class.
        /// </summary>
        public double CB_Delta_sigma_c
        {
            get { return (double)comboBoxEdit_delta_sc_cb.SelectedItem; }
            set
            {
                m_silent = true;
                comboBoxEdit_delta_sc_cb.SelectedItem = value;
                m_silent = false;
            }
        }
        #endregion

        #region Variables
        /// <summary>
        /// Designer-created controls. The properties above read and write only some of them, and
        /// the remaining labels, images and style controller set the form's look.
        /// </summary>
        private SimpleButton simpleButton_ok;
        private DevExpress.XtraEditors.StyleController styleController1;
        private ImageCollection imageCollection4;
        private LabelControl labelControl8;
        private LabelControl labelControl_Ties;
        private LabelControl labelControl1;
        /// <summary>
        /// Lambda spin editors, one per row. The ecb editor has no property in this part of the
        /// class.
        /// </summary>
        private SpinEdit spinEdit_lamda_tie;
        private LabelControl labelControl_Archs;
        private LabelControl labelControl3;
        private LabelControl labelControl5;
        private LabelControl labelControl6;
        private LabelControl labelControl_Br1;
        private LabelControl labelControl9;
        private LabelControl labelControl_Br3;
        private LabelControl labelControl_Br2;
        private SpinEdit spinEdit_lamda_ties;
        private SpinEdit spinEdit_lamda_arch;
        private SpinEdit spinEdit_lamda_archs;
        private SpinEdit spinEdit_lamda_cb;
        private SpinEdit spinEdit_lamda_ecb;
        private SpinEdit spinEdit_lamda_hang;
        private SpinEdit spinEdit_lamda_br1;
        private SpinEdit spinEdit_lamda_br2;
        private SpinEdit spinEdit_lamda_br3;
        /// <summary>
        /// Backs Phi2. It and spinEdit_gamma_Ff are the two form-wide inputs.
        /// </summary>
        private SpinEdit spinEdit_Phi2;
        private LabelControl labelControl2;
        private SpinEdit spinEdit_gamma_Ff;
        private LabelControl labelControl4;
        private LabelControl labelControl7;
        /// <summary>
        /// Gamma Mf combo boxes, in the same order Gamma_mf_list fills them.
        /// </summary>
        private ComboBoxEdit comboBoxEdit_gamma_MF_tie;
        private ComboBoxEdit comboBoxEdit_gamma_MF_ties;
        private ComboBoxEdit comboBoxEdit_gamma_MF_arch;
        private ComboBoxEdit comboBoxEdit_gamma_MF_archs;
        private ComboBoxEdit comboBoxEdit_gamma_MF_cb;
        private ComboBoxEdit comboBoxEdit_gamma_MF_ecb;
        private ComboBoxEdit comboBoxEdit_gamma_MF_hang;
        private ComboBoxEdit comboBoxEdit_gamma_MF_br1;
        private ComboBoxEdit comboBoxEdit_gamma_MF_br2;
        private ComboBoxEdit comboBoxEdit_gamma_MF_br3;
        /// <summary>
        /// Delta sc combo boxes, listed here in reverse row order. Delta_sigma_c_list fills all of
        /// them, plus comboBoxEdit_delta_sc_cb2t.
        /// </summary>
        private ComboBoxEdit comboBoxEdit_delta_sc_br3;
        private ComboBoxEdit comboBoxEdit_delta_sc_br2;
        private ComboBoxEdit comboBoxEdit_delta_sc_br1;
        private ComboBoxEdit comboBoxEdit_delta_sc_hang;
        private ComboBoxEdit comboBoxEdit_delta_sc_ecb;
        private ComboBoxEdit comboBoxEdit_delta_sc_cb;
        private ComboBoxEdit comboBoxEdit_delta_sc_archs;
        private ComboBoxEdit comboBoxEdit_delta_sc_arch;
        private ComboBoxEdit comboBoxEdit_delta_sc_ties;
        private ComboBoxEdit comboBoxEdit_delta_sc_tie;
        private LabelControl labelControl10;
        /// <summary>
        /// Delta tc combo boxes, filled by Delta_t_c_list together with comboBoxEdit_delta_tc_cb2t.
        /// </summary>
        private ComboBoxEdit comboBoxEdit_delta_tc_br3;
        private ComboBoxEdit comboBoxEdit_delta_tc_br2;
        private ComboBoxEdit comboBoxEdit_delta_tc_br1;
        private ComboBoxEdit comboBoxEdit_delta_tc_hang;
        private ComboBoxEdit comboBoxEdit_delta_tc_ecb;
        private ComboBoxEdit comboBoxEdit_delta_tc_cb;
        private ComboBoxEdit comboBoxEdit_delta_tc_archs;
        private ComboBoxEdit comboBoxEdit_delta_tc_arch;
        private ComboBoxEdit comboBoxEdit_delta_tc_ties;
        private ComboBoxEdit comboBoxEdit_delta_tc_tie;
        private LabelControl labelControl11;
        /// <summary>
        /// Spin editors behind the free numeric *_v values. The cb ones back CB_Gamma_mf_v,
        /// CB_Delta_t_c_v and CB_Lamda_v.
        /// </summary>
        private SpinEdit spinEdit_gamma_Mfv_ecb;
        private SpinEdit spinEdit_gamma_Mfv_cb;
        private LabelControl labelControl_gamma_mf_v;
        /// <summary>
        /// Container that StudsActive enables or disables in one step.
        /// </summary>
        private GroupControl groupControl_Studs;
        private SpinEdit spinEdit_gamma_deltatcv_ecb;
        private SpinEdit spinEdit_gamma_deltatcv_cb;
        private LabelControl labelControl14;
        private LabelControl labelControl12;
        private LabelControl labelControl13;
        private GroupControl groupControl1;
        private SpinEdit spinEdit_lamdav_ecb;
        private SpinEdit spinEdit_lamdav_cb;
        private LabelControl labelControl15;
        private LabelControl labelControl16;
        private LabelControl labelControl17;
        private LabelControl labelControl18;
        /// <summary>
        /// The two cb2t combos behind the CrossBeamToTie properties, filled only by the delta list
        /// setters.
        /// </summary>
        private ComboBoxEdit comboBoxEdit_delta_tc_cb2t;
        private ComboBoxEdit comboBoxEdit_delta_sc_cb2t;
        private LabelControl labelControl19;

        /// <summary>
        /// Additional designer button and image collection, which none of the properties above
        /// touch.
        /// </summary>
        private SimpleButton simpleButton6;
        private ImageCollection imageCollection2;
        #endregion
    }
}
