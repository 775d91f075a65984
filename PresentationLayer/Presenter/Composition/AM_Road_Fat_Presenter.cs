/*
 * Presents an editor for a composition's fatigue data. The constructor fills the view's fixed
 * choice lists, subscribes to every view event, and works on a deep copy of the incoming data so
 * the original stays untouched. When the view loads, ShowModel copies the working copy into the
 * view and switches sections on or off from the composition's section, cross-beam and brace
 * settings. Each edit event reads all view values back into the working copy. When the view is
 * disposed, the copy is checked against several limits, warnings are broadcast and shown together,
 * and the copy is stored in the composition's Fat_data only on an OK exit.
 */
using System;
using System.Collections.Generic;

using System.Windows.Forms;

using CalveVia;
using SupervisingController.WorkSpace;
using PassiveView.Composition;
using BowStringApp.Struct;

namespace PresentationLayer.Presenter.Composition
{
    /// <summary>
    /// Holds a working copy of the fatigue data from view load until view disposal; it reaches the
    /// view only through its properties and events, and the state it keeps sits in the fields at
    /// the end of the class.
    /// </summary>
    public class AM_Road_Fat_Presenter
    {
        #region Attribute
        /// <summary>
        /// Localized texts for the warning messages, the section names inserted into them, and the
        /// warning box title.
        /// </summary>
        protected Resourcer m_res;
        #endregion

        #region Construction after creation
        /// <summary>
        /// The composition must be a BPRoad_Composition_Data, because ShowModel, the info request
        /// and the disposal checks all read theSource; with another type the as-cast leaves
        /// theSource null.
        /// </summary>
        public AM_Road_Fat_Presenter(
            IOperator oper, 
            BPRoad_FatData inData,
            CommonComposition_Data s, 
            PassiveView.Composition.AM_Road_Fat_DataVco view, 
            Resourcer res)
        {
            m_operator = oper;
            theSource = s as BPRoad_Composition_Data;
            m_view = view;
            m_res = res;
            m_data = inData;

            // The choice lists are set before the handlers are attached, and the working copy is
            // made last; the handlers read m_data_util, so none of them may fire before the
            // constructor returns.
            _attachViewLists();
            _initBindings();
            // Edits go only to this deep copy and inData itself is never written, so closing
            // without OK leaves the caller's data as it was.
            m_data_util = BPRoad_FatData.DeepCopy(m_data);
        }

        /// <summary>
        /// Filling the view waits for its Loaded event rather than running in the constructor, so
        /// values are pushed once the view raises Loaded.
        /// </summary>
        private void m_view_Loaded(object sender, EventArgs e)
        {
            ShowModel();
        }

        /// <summary>
        /// Supplies the fixed values the view offers for the Gamma_mf, Delta_t_c and Delta_sigma_c
        /// inputs; the lists are built here and not taken from the data, so every instance of this
        /// dialog offers the same choices.
        /// </summary>
        protected void _attachViewLists()
        {
            List<double> gammalist = new List<double>();
            gammalist.Add(1);
            gammalist.Add(1.15);
            gammalist.Add(1.35);

            // Two choices for Delta_t_c and fourteen for Delta_sigma_c, each list in ascending
            // order.
            List<double> delta_t_c = new List<double>();
            delta_t_c.Add(80);
            delta_t_c.Add(100);

            List<double> delta_s_c = new List<double>();
            delta_s_c.Add(36);
            delta_s_c.Add(40);
            delta_s_c.Add(45);
            delta_s_c.Add(50);
            delta_s_c.Add(56);
            delta_s_c.Add(63);
            delta_s_c.Add(71);
            delta_s_c.Add(80);
            delta_s_c.Add(90);
            delta_s_c.Add(100);
            delta_s_c.Add(112);
            delta_s_c.Add(125);
            delta_s_c.Add(140);
            delta_s_c.Add(160);
            m_view.Delta_sigma_c_list = delta_s_c;
            m_view.Delta_t_c_list = delta_t_c;
            m_view.Gamma_mf_list = gammalist;
        }

        private void _setBraceAttribs(BP_BRACE_STYLE st)
        {
            if (st == BP_BRACE_STYLE.I) //I
            {
                m_view.Brace2_Active = false;
                m_view.Brace3_Active = false;
                m_view.BraceDesc = "I";
                m_view.BraceDesc2 = "";
                m_view.BraceDesc3 = "";
            }
            else if (st == BP_BRACE_STYLE.K)
            {
                m_view.Brace2_Active = true;
                m_view.Brace3_Active = false;
                m_view.BraceDesc = "K 1";
                m_view.BraceDesc2 = "K 2";
                m_view.BraceDesc3 = "";
            }
            else  if (st == BP_BRACE_STYLE.KI) //K + I
            {
                m_view.Brace2_Active = true;
                m_view.Brace3_Active = true;
                m_view.BraceDesc = "I";
                m_view.BraceDesc2 = "K 1";
                m_view.BraceDesc3 = "K 2";
            }
            else if (st == BP_BRACE_STYLE.X) //X only
            {
                m_view.Brace2_Active = false;
                m_view.Brace3_Active = false;
                m_view.BraceDesc = "X";
                m_view.BraceDesc2 = "";
                m_view.BraceDesc3 = "";
            }
            else if (st == BP_BRACE_STYLE.XI) //X+I
            {
                m_view.Brace2_Active = true;
                m_view.Brace3_Active = false;
                m_view.BraceDesc = "I";
                m_view.BraceDesc2 = "X";
                m_view.BraceDesc3 = "";
            }
        }

        /// <summary>
        /// Pushes every value of the working copy into the view. Optional sections are enabled from
        /// the composition, not from the fatigue data: the secondary arch when Aa_cs is above zero,
        /// the secondary tie when At_cs is above zero, and studs when the cross beams are
        /// Composite. Values of a disabled section are still written to the view.
        /// </summary>
        private void ShowModel()
        {
            bool aa_cs_active = theSource.Section_data.Aa_cs > 0;
            bool at_cs_active = theSource.Section_data.At_cs > 0;
            bool stud_active = theSource.Cb_data.Cb_kind == BP_CB_KIND.Composite;
            
            m_view.Arch_s_Active = aa_cs_active;
            m_view.Tie_s_Active = at_cs_active;
            m_view.StudsActive = stud_active;
            
            m_view.Phi2 = m_data_util.Phi2;
            m_view.Gamma_ff = m_data_util.Gamma_ff;
            
            m_view.Tie_Lamda = m_data_util.Sdata_tie.Lamda;
            m_view.Tie_Delta_sigma_c = m_data_util.Sdata_tie.Delta_sigma_c;
            m_view.Tie_Gamma_mf = m_data_util.Sdata_tie.Gamma_mf;
            m_view.Tie_Delta_t_c = m_data_util.Sdata_tie.Delta_t_c;

            m_view.Tie_s_Lamda = m_data_util.Sdata_tie_s.Lamda;
            m_view.Tie_s_Delta_sigma_c = m_data_util.Sdata_tie_s.Delta_sigma_c;
            m_view.Tie_s_Gamma_mf = m_data_util.Sdata_tie_s.Gamma_mf;
            m_view.Tie_s_Delta_t_c = m_data_util.Sdata_tie_s.Delta_t_c;

            m_view.Arch_Lamda = m_data_util.Sdata_arch.Lamda;
            m_view.Arch_Delta_sigma_c = m_data_util.Sdata_arch.Delta_sigma_c;
            m_view.Arch_Gamma_mf = m_data_util.Sdata_arch.Gamma_mf;
            m_view.Arch_Delta_t_c = m_data_util.Sdata_arch.Delta_t_c;

            m_view.Arch_s_Lamda = m_data_util.Sdata_arch_s.Lamda;
            m_view.Arch_s_Delta_sigma_c = m_data_util.Sdata_arch_s.Delta_sigma_c;
            m_view.Arch_s_Gamma_mf = m_data_util.Sdata_arch_s.Gamma_mf;
            m_view.Arch_s_Delta_t_c = m_data_util.Sdata_arch_s.Delta_t_c;

            m_view.Hanger_Lamda = m_data_util.Sdata_hanger.Lamda;
            m_view.Hanger_Delta_sigma_c = m_data_util.Sdata_hanger.Delta_sigma_c;
            m_view.Hanger_Gamma_mf = m_data_util.Sdata_hanger.Gamma_mf;
            m_view.Hanger_Delta_t_c = m_data_util.Sdata_hanger.Delta_t_c;

            m_view.Brace1_Lamda = m_data_util.Sdata_brace1.Lamda;
            m_view.Brace1_Delta_sigma_c = m_data_util.Sdata_brace1.Delta_sigma_c;
            m_view.Brace1_Gamma_mf = m_data_util.Sdata_brace1.Gamma_mf;
            m_view.Brace1_Delta_t_c = m_data_util.Sdata_brace1.Delta_t_c;

            m_view.Brace2_Lamda = m_data_util.Sdata_brace2.Lamda;
            m_view.Brace2_Delta_sigma_c = m_data_util.Sdata_brace2.Delta_sigma_c;
            m_view.Brace2_Gamma_mf = m_data_util.Sdata_brace2.Gamma_mf;
            m_view.Brace2_Delta_t_c = m_data_util.Sdata_brace2.Delta_t_c;

            m_view.Brace3_Lamda = m_data_util.Sdata_brace3.Lamda;
            m_view.Brace3_Delta_sigma_c = m_data_util.Sdata_brace3.Delta_sigma_c;
            m_view.Brace3_Gamma_mf = m_data_util.Sdata_brace3.Gamma_mf;
            m_view.Brace3_Delta_t_c = m_data_util.Sdata_brace3.Delta_t_c;

            // The cross-beam-to-tie connection has only Delta_sigma_c and Delta_t_c; no Lamda or
            // Gamma_mf is shown for it.
            m_view.CrossBeamToTie_Delta_sigma_c = m_data_util.Sdata_cb2t.Delta_sigma_c;
            m_view.CrossBeamToTie_Delta_t_c = m_data_util.Sdata_cb2t.Delta_t_c;

            // Cross beams and end cross beams carry a second set of Lamda, Gamma_mf and Delta_t_c
            // in the _v fields beside the plain ones.
            m_view.CB_Lamda = m_data_util.Sdata_cb.Lamda;
            m_view.CB_Gamma_mf = m_data_util.Sdata_cb.Gamma_mf;
            m_view.CB_Delta_t_c = m_data_util.Sdata_cb.Delta_t_c;
            m_view.CB_Lamda_v = m_data_util.Sdata_cb.Lamda_v;
            m_view.CB_Gamma_mf_v = m_data_util.Sdata_cb.Gamma_mf_v;
            m_view.CB_Delta_t_c_v = m_data_util.Sdata_cb.Delta_t_c_v;
            m_view.CB_Delta_sigma_c = m_data_util.Sdata_cb.Delta_sigma_c;

            m_view.ECB_Lamda = m_data_util.Sdata_ecb.Lamda;
            m_view.ECB_Gamma_mf = m_data_util.Sdata_ecb.Gamma_mf;
            m_view.ECB_Delta_t_c = m_data_util.Sdata_ecb.Delta_t_c;
            m_view.ECB_Lamda_v = m_data_util.Sdata_ecb.Lamda_v;
            m_view.ECB_Gamma_mf_v = m_data_util.Sdata_ecb.Gamma_mf_v;
            m_view.ECB_Delta_t_c_v = m_data_util.Sdata_ecb.Delta_t_c_v;
            m_view.ECB_Delta_sigma_c = m_data_util.Sdata_ecb.Delta_sigma_c;

            // Brace labels and row switches come last, from the composition's brace style, once
            // all brace values are in place.
            this._setBraceAttribs(theSource.Brace_data.Br_style);
        }

        /// <summary>
        /// Every value field of the view routes its change event to the same handler, which
        /// re-reads the whole form; a value added to the view needs a line here, in _collect and in
        /// ShowModel, or its edits are not stored.
        /// </summary>
        void  _initBindings()
        {
            // Disposal is where edits are checked and handed back, so this subscription is what
            // lets an OK exit take effect.
            this.m_view.Disposed += new EventHandler(m_view_Disposed);
            m_view.Loaded += new EventHandler(m_view_Loaded);
            m_view.Phi2_Changed += new EventHandler(sthchanged);
            m_view.Gammaff_Changed += new EventHandler(sthchanged);
            m_view.Tie_Delta_t_c_Changed += new EventHandler(sthchanged);
            m_view.Tie_Delta_sigma_c_Changed += new EventHandler(sthchanged);
            m_view.Tie_Lamda_Changed += new EventHandler(sthchanged);
            m_view.Tie_Gamma_mf_Changed += new EventHandler(sthchanged);
            m_view.Tie_s_Delta_t_c_Changed += new EventHandler(sthchanged);
            m_view.Tie_s_Delta_sigma_c_Changed += new EventHandler(sthchanged);
            m_view.Tie_s_Lamda_Changed += new EventHandler(sthchanged);
            m_view.Tie_s_Gamma_mf_Changed += new EventHandler(sthchanged);
            m_view.Arch_Delta_t_c_Changed += new EventHandler(sthchanged);
            m_view.Arch_Delta_sigma_c_Changed += new EventHandler(sthchanged);
            m_view.Arch_Lamda_Changed += new EventHandler(sthchanged);
            m_view.Arch_Gamma_mf_Changed += new EventHandler(sthchanged);
            m_view.Arch_s_Delta_t_c_Changed += new EventHandler(sthchanged);
            m_view.Arch_s_Delta_sigma_c_Changed += new EventHandler(sthchanged);
            m_view.Arch_s_Lamda_Changed += new EventHandler(sthchanged);
            m_view.Arch_s_Gamma_mf_Changed += new EventHandler(sthchanged);
            m_view.Hanger_Delta_t_c_Changed += new EventHandler(sthchanged);
            m_view.Hanger_Delta_sigma_c_Changed += new EventHandler(sthchanged);
            m_view.Hanger_Lamda_Changed += new EventHandler(sthchanged);
            m_view.Hanger_Gamma_mf_Changed += new EventHandler(sthchanged);
            m_view.Brace1_Delta_t_c_Changed += new EventHandler(sthchanged);
            m_view.Brace1_Delta_sigma_c_Changed += new EventHandler(sthchanged);
            m_view.Brace1_Lamda_Changed += new EventHandler(sthchanged);
            m_view.Brace1_Gamma_mf_Changed += new EventHandler(sthchanged);
            m_view.Brace2_Delta_t_c_Changed += new EventHandler(sthchanged);
            m_view.Brace2_Delta_sigma_c_Changed += new EventHandler(sthchanged);
            m_view.Brace2_Lamda_Changed += new EventHandler(sthchanged);
            m_view.Brace2_Gamma_mf_Changed += new EventHandler(sthchanged);
            m_view.Brace3_Delta_t_c_Changed += new EventHandler(sthchanged);
            m_view.Brace3_Delta_sigma_c_Changed += new EventHandler(sthchanged);
            m_view.Brace3_Lamda_Changed += new EventHandler(sthchanged);
            m_view.Brace3_Gamma_mf_Changed += new EventHandler(sthchanged);
            m_view.CrossBeamToTie_Delta_t_c_Changed += new EventHandler(sthchanged);
            m_view.CrossBeamToTie_Delta_sigma_c_Changed += new EventHandler(sthchanged);
            m_view.CB_Delta_t_c_Changed += new EventHandler(sthchanged);
            m_view.CB_Delta_sigma_c_Changed += new EventHandler(sthchanged);
            m_view.CB_Lamda_Changed += new EventHandler(sthchanged);
            m_view.CB_Gamma_mf_Changed += new EventHandler(sthchanged);
            m_view.CB_Delta_t_c_v_Changed += new EventHandler(sthchanged);
            m_view.CB_Lamda_v_Changed += new EventHandler(sthchanged);
            m_view.CB_Gamma_mf_v_Changed += new EventHandler(sthchanged);
            m_view.ECB_Delta_t_c_Changed += new EventHandler(sthchanged);
            m_view.ECB_Delta_sigma_c_Changed += new EventHandler(sthchanged);
            m_view.ECB_Lamda_Changed += new EventHandler(sthchanged);
            m_view.ECB_Gamma_mf_Changed += new EventHandler(sthchanged);
            m_view.ECB_Delta_t_c_v_Changed += new EventHandler(sthchanged);
            m_view.ECB_Lamda_v_Changed += new EventHandler(sthchanged);
            m_view.ECB_Gamma_mf_v_Changed += new EventHandler(sthchanged);

            // Help requests get their own handler because they carry an InfoEventArgs with the
            // requested action.
            m_view.Request_Info += new EventHandler<InfoEventArgs>(M_view_Request_Info);
        }

        /// <summary>
        /// Gets an info dialog from the operator, connects it to the composition and the requested
        /// action through a new AM_Info_Presenter, then shows the dialog.
        /// </summary>
        private void M_view_Request_Info(object sender, InfoEventArgs e)
        {
            AM_Info_DataVco vco = m_operator.RequireInfo_DataVco();
            AM_Info_Presenter pr = new AM_Info_Presenter(theSource, vco, m_res, e.Action);
            vco.ShowDlg();
        }
        /// <summary>
        /// Ignores which control raised the event: any single change runs a full _collect, so the
        /// working copy mirrors the whole form after each edit.
        /// </summary>
        void sthchanged(object sender, EventArgs e)
        {
            _collect();
        }
        /// <summary>
        /// Reads the view back into m_data_util field by field, mirroring ShowModel; only the
        /// working copy is written here, never m_data or theSource.
        /// </summary>
        void _collect()
        {
            m_data_util.Phi2 = m_view.Phi2;
            m_data_util.Gamma_ff = m_view.Gamma_ff;

            m_data_util.Sdata_tie.Lamda = m_view.Tie_Lamda;
            m_data_util.Sdata_tie.Delta_sigma_c = m_view.Tie_Delta_sigma_c;
            m_data_util.Sdata_tie.Gamma_mf = m_view.Tie_Gamma_mf;
            m_data_util.Sdata_tie.Delta_t_c = m_view.Tie_Delta_t_c;

            m_data_util.Sdata_tie_s.Lamda = m_view.Tie_s_Lamda;
            m_data_util.Sdata_tie_s.Delta_sigma_c = m_view.Tie_s_Delta_sigma_c;
            m_data_util.Sdata_tie_s.Gamma_mf = m_view.Tie_s_Gamma_mf;
            m_data_util.Sdata_tie_s.Delta_t_c = m_view.Tie_s_Delta_t_c;

            m_data_util.Sdata_arch.Lamda = m_view.Arch_Lamda;
            m_data_util.Sdata_arch.Delta_sigma_c = m_view.Arch_Delta_sigma_c;
            m_data_util.Sdata_arch.Gamma_mf = m_view.Arch_Gamma_mf;
            m_data_util.Sdata_arch.Delta_t_c = m_view.Arch_Delta_t_c;

            m_data_util.Sdata_arch_s.Lamda = m_view.Arch_s_Lamda;
            m_data_util.Sdata_arch_s.Delta_sigma_c = m_view.Arch_s_Delta_sigma_c;
            m_data_util.Sdata_arch_s.Gamma_mf = m_view.Arch_s_Gamma_mf;
            m_data_util.Sdata_arch_s.Delta_t_c = m_view.Arch_s_Delta_t_c;

            m_data_util.Sdata_hanger.Lamda = m_view.Hanger_Lamda;
            m_data_util.Sdata_hanger.Delta_sigma_c = m_view.Hanger_Delta_sigma_c;
            m_data_util.Sdata_hanger.Gamma_mf = m_view.Hanger_Gamma_mf;
            m_data_util.Sdata_hanger.Delta_t_c = m_view.Hanger_Delta_t_c;

            m_data_util.Sdata_brace1.Lamda = m_view.Brace1_Lamda;
            m_data_util.Sdata_brace1.Delta_sigma_c = m_view.Brace1_Delta_sigma_c;
            m_data_util.Sdata_brace1.Gamma_mf = m_view.Brace1_Gamma_mf;
            m_data_util.Sdata_brace1.Delta_t_c = m_view.Brace1_Delta_t_c;

            m_data_util.Sdata_brace2.Lamda = m_view.Brace2_Lamda;
            m_data_util.Sdata_brace2.Delta_sigma_c = m_view.Brace2_Delta_sigma_c;
            m_data_util.Sdata_brace2.Gamma_mf = m_view.Brace2_Gamma_mf;
            m_data_util.Sdata_brace2.Delta_t_c = m_view.Brace2_Delta_t_c;

            m_data_util.Sdata_brace3.Lamda = m_view.Brace3_Lamda;
            m_data_util.Sdata_brace3.Delta_sigma_c = m_view.Brace3_Delta_sigma_c;
            m_data_util.Sdata_brace3.Gamma_mf = m_view.Brace3_Gamma_mf;
            m_data_util.Sdata_brace3.Delta_t_c = m_view.Brace3_Delta_t_c;

            // As in ShowModel, the cross-beam-to-tie connection takes only these two values.
            m_data_util.Sdata_cb2t.Delta_sigma_c = m_view.CrossBeamToTie_Delta_sigma_c;
            m_data_util.Sdata_cb2t.Delta_t_c = m_view.CrossBeamToTie_Delta_t_c;

            m_data_util.Sdata_cb.Lamda = m_view.CB_Lamda;
            m_data_util.Sdata_cb.Gamma_mf = m_view.CB_Gamma_mf;
            m_data_util.Sdata_cb.Delta_t_c = m_view.CB_Delta_t_c;
            m_data_util.Sdata_cb.Lamda_v = m_view.CB_Lamda_v;
            m_data_util.Sdata_cb.Gamma_mf_v = m_view.CB_Gamma_mf_v;
            m_data_util.Sdata_cb.Delta_t_c_v = m_view.CB_Delta_t_c_v;
            m_data_util.Sdata_cb.Delta_sigma_c = m_view.CB_Delta_sigma_c;

            m_data_util.Sdata_ecb.Lamda = m_view.ECB_Lamda;
            m_data_util.Sdata_ecb.Gamma_mf = m_view.ECB_Gamma_mf;
            m_data_util.Sdata_ecb.Delta_t_c = m_view.ECB_Delta_t_c;
            m_data_util.Sdata_ecb.Lamda_v = m_view.ECB_Lamda_v;
            m_data_util.Sdata_ecb.Gamma_mf_v = m_view.ECB_Gamma_mf_v;
            m_data_util.Sdata_ecb.Delta_t_c_v = m_view.ECB_Delta_t_c_v;
            m_data_util.Sdata_ecb.Delta_sigma_c = m_view.ECB_Delta_sigma_c;
        }
        #endregion

        /// <summary>
        /// set user input values to source data
        /// store the source data here
        /// 
        /// send the data back to source
        /// </summary>
        void m_view_Disposed(object sender, EventArgs e)
        {
            //check critility of the model
            List<string> Warnings = new List<string>();
            
            // The secondary-tie comparisons below apply only when At_cs is above zero, the same
            // test ShowModel uses to enable that section.
            bool has_tie_s = theSource.Section_data.At_cs > 0;

            // Neither cross-beam-to-tie value may be lower than the matching tie value, nor the
            // secondary-tie value when that tie exists. Example: tie Delta_sigma_c 71 with
            // cross-beam-to-tie 63 fails; the four tests share one message, so several failures
            // still add it once.
            if (m_data_util.Sdata_cb2t.Delta_sigma_c < m_data_util.Sdata_tie.Delta_sigma_c
                || m_data_util.Sdata_cb2t.Delta_t_c < m_data_util.Sdata_tie.Delta_t_c
                || (has_tie_s && m_data_util.Sdata_cb2t.Delta_sigma_c < m_data_util.Sdata_tie_s.Delta_sigma_c)
                || (has_tie_s && m_data_util.Sdata_cb2t.Delta_t_c < m_data_util.Sdata_tie_s.Delta_t_c))
            {
                // Each problem goes to the shared message list as an error and into the local list
                // shown in the box below.
                string info = m_res.GetResourceString("_MSG_CB2T_HAS_SMALLER_VAL");
                Warnings.Add(info);
                MessageBroadcaster.AddMessage(info, MESSAGE_TYPE.ERROR);
            }
            // Each member group's Lamda is checked against its own LamdaMax, and the message
            // template receives the localized group name and the limit. These checks run for the
            // secondary tie and arch as well, whether or not their sections are enabled.
            if (m_data_util.Sdata_tie.Lamda > m_data_util.Sdata_tie.LamdaMax)
            {
                string info = string.Format(m_res.GetResourceString("_MSG_LAMDA_MAX_WARNING"), m_res.GetResourceString("NAME_TIES"), m_data_util.Sdata_tie.LamdaMax);
                Warnings.Add(info);
                MessageBroadcaster.AddMessage(info, MESSAGE_TYPE.ERROR);
            }
            if (m_data_util.Sdata_tie_s.Lamda > m_data_util.Sdata_tie_s.LamdaMax)
            {
                string info = string.Format(m_res.GetResourceString("_MSG_LAMDA_MAX_WARNING"), m_res.GetResourceString("NAME_TIES_S"), m_data_util.Sdata_tie_s.LamdaMax);
                Warnings.Add(info);
                MessageBroadcaster.AddMessage(info, MESSAGE_TYPE.ERROR);
            }
            if (m_data_util.Sdata_arch.Lamda > m_data_util.Sdata_arch.LamdaMax)
            {
                string info = string.Format(m_res.GetResourceString("_MSG_LAMDA_MAX_WARNING"), m_res.GetResourceString("NAME_ARCHES"), m_data_util.Sdata_arch.LamdaMax);
                Warnings.Add(info);
                MessageBroadcaster.AddMessage(info, MESSAGE_TYPE.ERROR);
            }
            if (m_data_util.Sdata_arch_s.Lamda > m_data_util.Sdata_arch_s.LamdaMax)
            {
                string info = string.Format(m_res.GetResourceString("_MSG_LAMDA_MAX_WARNING"), m_res.GetResourceString("NAME_ARCHES_S"), m_data_util.Sdata_arch_s.LamdaMax);
                Warnings.Add(info);
                MessageBroadcaster.AddMessage(info, MESSAGE_TYPE.ERROR);
            }
            if (m_data_util.Sdata_cb.Lamda > m_data_util.Sdata_cb.LamdaMax)
            {
                string info = string.Format(m_res.GetResourceString("_MSG_LAMDA_MAX_WARNING"), m_res.GetResourceString("NAME_CROSS_BEAMS"), m_data_util.Sdata_cb.LamdaMax);
                Warnings.Add(info);
                MessageBroadcaster.AddMessage(info, MESSAGE_TYPE.ERROR);
            }
            if (m_data_util.Sdata_ecb.Lamda > m_data_util.Sdata_ecb.LamdaMax)
            {
                string info = string.Format(m_res.GetResourceString("_MSG_LAMDA_MAX_WARNING"), m_res.GetResourceString("NAME_END_CROSS_BEAMS"), m_data_util.Sdata_ecb.LamdaMax);
                Warnings.Add(info);
                MessageBroadcaster.AddMessage(info, MESSAGE_TYPE.ERROR);
            }
                

            // All warnings appear in one box, one bullet per line: warnings A and B become a
            // bullet before A, a newline, then a bullet before B, because Join puts the bullet
            // only between items and the first one is prefixed here.
            if (Warnings.Count > 0)
            {
                string fullWarningInfo = string.Join("\n• ", Warnings.ToArray());
                fullWarningInfo = "• " + fullWarningInfo;
                string titleWarnings = m_res.GetResourceString("WARNING");
                // The box only informs; warnings do not stop the write-back below or the Disposed
                // event.
                MessageBox.Show(fullWarningInfo, titleWarnings, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }

            // Only an OK exit writes back, and a fresh deep copy is stored so the composition
            // receives its own object rather than the presenter's working copy.
            if (m_view.ExitOnOk)
            {
                theSource.Fat_data = BPRoad_FatData.DeepCopy(m_data_util);
            }

            // Raised after the write-back, so listeners see the composition already updated.
            if (Disposed != null)
                Disposed(this, new EventArgs());
        }

        /// <summary>
        /// The input as passed in; used only as the source of the working copy.
        /// </summary>
        private BPRoad_FatData m_data;
        /// <summary>
        /// Working copy filled from the form on each change and checked on disposal.
        /// </summary>
        private BPRoad_FatData m_data_util;
        /// <summary>
        /// Composition whose section, cross-beam and brace data drive ShowModel and whose Fat_data
        /// receives the result on OK.
        /// </summary>
        private BPRoad_Composition_Data theSource;
        private PassiveView.Composition.AM_Road_Fat_DataVco m_view;
        /// <summary>
        /// Supplies the info dialog for help requests.
        /// </summary>
        private IOperator m_operator;
        /// <summary>
        /// Lets the owner react once this presenter has finished its disposal checks and
        /// write-back.
        /// </summary>
        public event EventHandler Disposed;
    }
}
