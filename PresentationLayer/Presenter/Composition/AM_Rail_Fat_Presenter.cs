/*
 * Lets a view edit a set of rail "fat" values on a working copy and writes that copy back to the
 * composition only when the view closes with OK. The constructor fills the view's choice lists,
 * subscribes to the view's events and deep-copies the incoming data into m_data_util. When the
 * view loads, ShowModel pushes the copy and the activation flags into the view. Every change event
 * then makes _collect read the whole view back into the copy. When the view is disposed, limits
 * are checked and warnings are shown, the copy is committed if ExitOnOk is set, and Disposed is
 * raised.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;


using Orchestrator;

using CalveVia;
using SupervisingController.WorkSpace;

using BowStringApp.Struct;

using PassiveView.Composition;

namespace PresentationLayer.Presenter.Composition
{
    /// <summary>
    /// Holds no state beyond its fields; all reads and writes of the edited values go through
    /// m_data_util, while theSource supplies section, cross beam and brace settings and receives
    /// the committed result.
    /// </summary>
    public class AM_Rail_Fat_Presenter
    {
        /// <summary>
        /// Resource lookup used for message texts, item names and the warning caption; it is also
        /// handed on to the info presenter.
        /// </summary>
        protected Resourcer m_res;

        private AM_Road_Fat_DataVco m_view;
        /// <summary>
        /// The data exactly as passed in; it is read only to build the working copy and is never
        /// written back to.
        /// </summary>
        private BPRail_FatData m_data;
        /// <summary>
        /// Working copy that the view edits; it is a deep copy, so edits stay out of inData until
        /// the disposal handler copies it into theSource.Fat_data.
        /// </summary>
        private BPRail_FatData m_data_util;
        /// <summary>
        /// Composition being edited; its Section_data, Cb_data and Brace_data drive which inputs
        /// are active, and its Fat_data is replaced on an OK exit.
        /// </summary>
        private BPRail_Composition_Data theSource;

        //service
        IOperator m_operator;

        #region EVENTS EMITION
        /// <summary>
        /// Raised once, at the very end of the view's disposal handler, after any commit to
        /// theSource.Fat_data has happened.
        /// </summary>
        public event EventHandler Disposed;
        #endregion

        /// <summary>
        /// Precondition: s must be a BPRail_Composition_Data, because the 'as' cast yields null
        /// otherwise and every later read of theSource.Section_data would throw.
        /// </summary>
        public AM_Rail_Fat_Presenter(IOperator oper, BPRail_FatData inData,
             CommonComposition_Data s, AM_Road_Fat_DataVco view, Resourcer res)
        {
            m_operator = oper;

            theSource = (s as BPRail_Composition_Data);
            m_view = view;
            m_res = res;

            m_data = inData;

            // Lists go to the view before the bindings so the choice controls are filled before
            // any change events are wired.
            _attachViewLists();
            _initBindings();

            // The handlers subscribed above read m_data_util, so they assume the view raises no
            // event before this copy exists; moving this line after a call that shows the view
            // would break that.
            m_data_util = BPRail_FatData.DeepCopy(m_data);
        }

        /// <summary>
        /// Values are pushed only on Loaded, not in the constructor, so the view receives them once
        /// its controls exist.
        /// </summary>
        void m_view_Loaded(object sender, EventArgs e)
        {
            ShowModel();
        }

        /// <summary>
        /// Supplies the fixed choices the view offers for three inputs: three Gamma_mf values, two
        /// Delta_t_c values and fourteen ascending Delta_sigma_c values from 36 to 160. Changing a
        /// list here changes only what the view offers; values already stored in the data are not
        /// checked against these lists.
        /// </summary>
        protected void _attachViewLists()
        {
            List<double> gamma_mf_list = new List<double>();
            gamma_mf_list.Add(1.0);
            gamma_mf_list.Add(1.15);
            gamma_mf_list.Add(1.35);

            List<double> delta_t_c_list = new List<double>();
            delta_t_c_list.Add(80.0);
            delta_t_c_list.Add(100.0);

            List<double> delta_sigma_c_list = new List<double>();
            delta_sigma_c_list.Add(36.0);
            delta_sigma_c_list.Add(40.0);
            delta_sigma_c_list.Add(45.0);
            delta_sigma_c_list.Add(50.0);
            delta_sigma_c_list.Add(56.0);
            delta_sigma_c_list.Add(63.0);
            delta_sigma_c_list.Add(71.0);
            delta_sigma_c_list.Add(80.0);
            delta_sigma_c_list.Add(90.0);
            delta_sigma_c_list.Add(100.0);
            delta_sigma_c_list.Add(112.0);
            delta_sigma_c_list.Add(125.0);
            delta_sigma_c_list.Add(140.0);
            delta_sigma_c_list.Add(160.0); //girder plates

            m_view.Delta_sigma_c_list = delta_sigma_c_list;
            m_view.Delta_t_c_list = delta_t_c_list;
            m_view.Gamma_mf_list = gamma_mf_list;
        }

        /// <summary>
        /// Maps the composition's brace style to which extra brace rows are enabled and how each
        /// row is labelled. Row 1 is never touched here and stays enabled. For example, KI enables
        /// rows 2 and 3 and labels the rows "I", "K 1" and "K 2", while XI enables only row 2 and
        /// labels the rows "I" and "X". A style outside these five leaves the view's previous flags
        /// and labels unchanged.
        /// </summary>
        private void _setBraceAttribs(BP_BRACE_STYLE st)
        {
            if (st == BP_BRACE_STYLE.I)
            {
                m_view.Brace2_Active = false;
                m_view.Brace3_Active = false;

                // Labels of disabled rows are set to empty strings so no stale label remains from
                // an earlier style.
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
            else if (st == BP_BRACE_STYLE.KI)
            {
                m_view.Brace2_Active = true;
                m_view.Brace3_Active = true;

                m_view.BraceDesc = "I";
                m_view.BraceDesc2 = "K 1";
                m_view.BraceDesc3 = "K 2";
            }
            else if (st == BP_BRACE_STYLE.X)
            {
                m_view.Brace2_Active = false;
                m_view.Brace3_Active = false;

                m_view.BraceDesc = "X";
                m_view.BraceDesc2 = "";
                m_view.BraceDesc3 = "";
            }
            else if (st == BP_BRACE_STYLE.XI)
            {
                m_view.Brace2_Active = true;
                m_view.Brace3_Active = false;

                m_view.BraceDesc = "I";
                m_view.BraceDesc2 = "X";
                m_view.BraceDesc3 = "";
            }
        }

        /// <summary>
        /// Copies every editable value from m_data_util into the view and sets which input groups
        /// are enabled. It runs only on Loaded; later edits flow the other way, through _collect.
        /// </summary>
        private void ShowModel()
        {
            // The secondary arch and tie rows are enabled only when the matching cross-section
            // area is strictly positive; an area of 0.0 or below disables them.
            bool arch_s_active = (theSource.Section_data.Aa_cs > 0.0);
            bool tie_s_active = (theSource.Section_data.At_cs > 0.0);

            // Stud inputs apply only to composite cross beams.
            bool studsActive = (theSource.Cb_data.Cb_kind == BP_CB_KIND.Composite);

            m_view.Arch_s_Active = arch_s_active;
            m_view.Tie_s_Active = tie_s_active;
            m_view.StudsActive = studsActive;

            // Only the view's state is affected; hidden or disabled rows are still filled, so
            // their stored values survive a round trip through _collect.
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

            // The cross-beam-to-tie row carries only Delta_sigma_c and Delta_t_c; it has no Lamda
            // or Gamma_mf input.
            m_view.CrossBeamToTie_Delta_sigma_c = m_data_util.Sdata_cb2t.Delta_sigma_c;
            m_view.CrossBeamToTie_Delta_t_c = m_data_util.Sdata_cb2t.Delta_t_c;

            m_view.CB_Lamda = m_data_util.Sdata_cb.Lamda;
            m_view.CB_Gamma_mf = m_data_util.Sdata_cb.Gamma_mf;
            m_view.CB_Delta_t_c = m_data_util.Sdata_cb.Delta_t_c;

            // The _v values form a second set for cross beams. There is no separate vertical
            // Delta_sigma_c, so a single CB_Delta_sigma_c serves both sets.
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

            // Brace labels and enabled rows are set last, from the composition's brace style
            // rather than from the edited data.
            _setBraceAttribs(theSource.Brace_data.Br_style);
        }

        /// <summary>
        /// Routes every value-change event to one handler that rereads the whole view, and wires
        /// load, disposal and info requests. A new editable field needs a subscription here as well
        /// as lines in ShowModel and _collect; otherwise its edits never reach m_data_util.
        /// </summary>
        private void _initBindings()
        {
            m_view.Disposed += new EventHandler(m_view_Disposed);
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

            // There is no Delta_sigma_c_v event, which matches the single shared CB_Delta_sigma_c
            // value.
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

            m_view.Request_Info += new EventHandler<InfoEventArgs>(M_view_Request_Info);
        }

        /// <summary>
        /// Opens an info dialog. It gets a fresh info view from the operator, builds an
        /// AM_Info_Presenter over it with the composition, the resources and the action named in
        /// the event, and then shows the dialog.
        /// </summary>
        private void M_view_Request_Info(object sender, InfoEventArgs e)
        {
            AM_Info_DataVco dv = m_operator.RequireInfo_DataVco();
            AM_Info_Presenter ip = new AM_Info_Presenter(theSource, dv, m_res, e.Action);
            dv.ShowDlg();

        }

        /// <summary>
        /// Any single change triggers a full reread, so m_data_util matches the whole view after
        /// every edit, whichever control raised the event.
        /// </summary>
        private void sthchanged(object sender, EventArgs e)
        {
            _collect();
        }

        /// <summary>
        /// Mirror of ShowModel: it writes every view value into m_data_util, including the values
        /// of disabled rows such as braces 2 and 3 when the style is I. Nothing is checked here;
        /// limits are checked only when the view is disposed.
        /// </summary>
        private void _collect()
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

            m_data_util.Sdata_cb2t.Delta_sigma_c = m_view.CrossBeamToTie_Delta_sigma_c;
            m_data_util.Sdata_cb2t.Delta_t_c = m_view.CrossBeamToTie_Delta_t_c;

            m_data_util.Sdata_cb.Lamda = m_view.CB_Lamda;
            m_data_util.Sdata_cb.Gamma_mf = m_view.CB_Gamma_mf;
            m_data_util.Sdata_cb.Delta_t_c = m_view.CB_Delta_t_c;

            m_data_util.Sdata_cb.Delta_sigma_c = m_view.CB_Delta_sigma_c;

            m_data_util.Sdata_cb.Lamda_v = m_view.CB_Lamda_v;
            m_data_util.Sdata_cb.Gamma_mf_v = m_view.CB_Gamma_mf_v;
            m_data_util.Sdata_cb.Delta_t_c_v = m_view.CB_Delta_t_c_v;

            m_data_util.Sdata_ecb.Lamda = m_view.ECB_Lamda;
            m_data_util.Sdata_ecb.Gamma_mf = m_view.ECB_Gamma_mf;
            m_data_util.Sdata_ecb.Delta_t_c = m_view.ECB_Delta_t_c;

            m_data_util.Sdata_ecb.Delta_sigma_c = m_view.ECB_Delta_sigma_c;

            m_data_util.Sdata_ecb.Lamda_v = m_view.ECB_Lamda_v;
            m_data_util.Sdata_ecb.Gamma_mf_v = m_view.ECB_Gamma_mf_v;
            m_data_util.Sdata_ecb.Delta_t_c_v = m_view.ECB_Delta_t_c_v;
        }

        /// <summary>
        /// Runs on every disposal of the view, whether or not the user confirmed, so the warnings
        /// below appear even when the edits are then discarded. Each warning goes both to
        /// MessageBroadcaster and into msgs for one combined message box.
        /// </summary>
        private void m_view_Disposed(object sender, EventArgs e)
        {
            List<String> msgs = new List<string>();

            //check for cb2tie
            bool tie_s_active = (theSource.Section_data.At_cs > 0.0);

            // Warns when either cross-beam-to-tie value is below the tie's value. For example, a
            // cb2t Delta_sigma_c of 71 against a tie Delta_sigma_c of 80 warns, while equal values
            // pass. With tie_s active, the same comparison is made against the secondary tie.
            if (m_data_util.Sdata_cb2t.Delta_sigma_c < m_data_util.Sdata_tie.Delta_sigma_c || m_data_util.Sdata_cb2t.Delta_t_c < m_data_util.Sdata_tie.Delta_t_c ||
                (tie_s_active && m_data_util.Sdata_cb2t.Delta_sigma_c < m_data_util.Sdata_tie_s.Delta_sigma_c) ||
                (tie_s_active && m_data_util.Sdata_cb2t.Delta_t_c < m_data_util.Sdata_tie_s.Delta_t_c))
            {
                String msgstr = m_res.GetResourceString("_MSG_CB2T_HAS_SMALLER_VAL");
                msgs.Add(msgstr);
                MessageBroadcaster.AddMessage(msgstr, MESSAGE_TYPE.WARNING);
            }

            // Each Lamda is compared strictly against its own LamdaMax, so a value equal to the
            // limit does not warn. The formatted text gets the item name as argument 0 and the
            // limit as argument 1.
            if (m_data_util.Sdata_tie.Lamda > m_data_util.Sdata_tie.LamdaMax)
            {
                String msgstr = String.Format(m_res.GetResourceString("_MSG_LAMDA_MAX_WARNING"), m_res.GetResourceString("NAME_TIES"),  m_data_util.Sdata_tie.LamdaMax);
                msgs.Add(msgstr);
                MessageBroadcaster.AddMessage(msgstr, MESSAGE_TYPE.WARNING);
            }
            // The secondary tie and arch are checked even when their rows are disabled, because
            // the check reads m_data_util directly and ignores the activation flags.
            if (m_data_util.Sdata_tie_s.Lamda > m_data_util.Sdata_tie_s.LamdaMax)
            {
                String msgstr = String.Format(m_res.GetResourceString("_MSG_LAMDA_MAX_WARNING"), m_res.GetResourceString("NAME_TIES_S"),  m_data_util.Sdata_tie_s.LamdaMax);
                msgs.Add(msgstr);
                MessageBroadcaster.AddMessage(msgstr, MESSAGE_TYPE.WARNING);
            }
            if (m_data_util.Sdata_arch.Lamda > m_data_util.Sdata_arch.LamdaMax)
            {
                String msgstr = String.Format(m_res.GetResourceString("_MSG_LAMDA_MAX_WARNING"), m_res.GetResourceString("NAME_ARCHES"),  m_data_util.Sdata_arch.LamdaMax);
                msgs.Add(msgstr);
                MessageBroadcaster.AddMessage(msgstr, MESSAGE_TYPE.WARNING);
            }
            if (m_data_util.Sdata_arch_s.Lamda > m_data_util.Sdata_arch_s.LamdaMax)
            {
                String msgstr = String.Format(m_res.GetResourceString("_MSG_LAMDA_MAX_WARNING"), m_res.GetResourceString("NAME_ARCHES_S"),  m_data_util.Sdata_arch_s.LamdaMax);
                msgs.Add(msgstr);
                MessageBroadcaster.AddMessage(msgstr, MESSAGE_TYPE.WARNING);
            }
            // Only the primary cross beam Lamda is checked; Lamda_v is not compared with any limit
            // here.
            if (m_data_util.Sdata_cb.Lamda > m_data_util.Sdata_cb.LamdaMax)
            {
                String msgstr = String.Format(m_res.GetResourceString("_MSG_LAMDA_MAX_WARNING"), m_res.GetResourceString("NAME_CROSS_BEAMS"),  m_data_util.Sdata_cb.LamdaMax);
                msgs.Add(msgstr);
                MessageBroadcaster.AddMessage(msgstr, MESSAGE_TYPE.WARNING);
            }
            if (m_data_util.Sdata_ecb.Lamda > m_data_util.Sdata_ecb.LamdaMax)
            {
                String msgstr = String.Format(m_res.GetResourceString("_MSG_LAMDA_MAX_WARNING"), m_res.GetResourceString("NAME_END_CROSS_BEAMS"),  m_data_util.Sdata_ecb.LamdaMax);
                msgs.Add(msgstr);
                MessageBroadcaster.AddMessage(msgstr, MESSAGE_TYPE.WARNING);
            }

            // With no warnings, no message box appears. For two messages A and B, the join
            // produces "A\n• B", and the prefix turns it into "• A\n• B", a bulleted list.
            if (msgs.Count > 0)
            {
                String msg = String.Join("\n• ", msgs.ToArray());
                msg = "• " + msg;
                String cap = m_res.GetResourceString("WARNING");
                // The message box is modal, so the commit and the Disposed event below wait until
                // the user dismisses it.
                MessageBox.Show(msg, cap, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }

            // Only an OK exit commits; otherwise the edits in m_data_util are dropped and
            // theSource.Fat_data keeps its earlier object.
            if (m_view.ExitOnOk)
            {
                // A further deep copy is stored, so theSource.Fat_data does not share objects with
                // the working copy that this presenter still holds.
                theSource.Fat_data = BPRail_FatData.DeepCopy(m_data_util);
            }

            // Raised after the commit, so subscribers that read theSource.Fat_data see the new
            // values on an OK exit.
            if (Disposed != null) Disposed(this, new EventArgs());
        }
    }
}
