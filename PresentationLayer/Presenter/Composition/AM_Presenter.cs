/*
 * Edits a bridge composition through the AM_DataVco view, while every change goes to m_data_util,
 * a deep copy that is handed back to the bridge only when the view closes with OK. Scalar values
 * pass through an AM_DataSet. _generateDataSet fills it in display units and rebuilds the option
 * lists, and _generateData reads it back in internal units, clamping values and repairing type
 * combinations. Event handlers write sections, materials and ratios straight into the copy, and
 * _showSections redraws them. Unit changes use two handlers that share m_util_dataset; they are
 * registered on Loaded, after the constructor has hooked every view event.
 */
using System;
using System.Linq;
using SupervisingController.WorkSpace;
using System.Data;
using PassiveView.Composition;
using CalveVia;
using System.Collections;
using BowStringApp;

using TP_Common.Enums;
using BowStringApp.Struct;
using CCES.SectionsDBAccess;
using SteelChars;
using PelraNex;
using System.Collections.Generic;
using PelraNex.Database_Access;
using BowstringStaticAnalysis;
using CCES_BasicStructuralElements;
using BowStringShell;
using AnalysisManagement;
using BridgeType = TP_Common.Enums.AppTypes.BridgeType;

namespace PresentationLayer.Presenter.Composition
{
    /// <summary>
    /// Holds no reference to whoever created it. Callers learn that the dialog has finished through
    /// the Disposed event, and find the result on the bridge reference of the data they passed in.
    /// </summary>
    public class AM_Presenter
    {
        /// <summary>
        /// Raised at the end of m_view_Disposed for every exit mode, after the OK write-back. On an
        /// OK exit, a subscriber therefore already sees the updated bridge data.
        /// </summary>
        public event System.EventHandler Disposed;

        #region Members

        /// <summary>
        /// Created from the convoys directory on first read and then cached in m_lib, so the
        /// library is loaded only if something reads this property.
        /// </summary>
        protected ConvoyLib.ConvoyLib _lib
        {
            get
            {
                if (m_lib == null)
                    m_lib = new ConvoyLib.ConvoyLib(DirectoriesManager.Instance.ConvoysDir);
                return m_lib;
            }
        }

        /// <summary>
        /// Turns resource keys into display text. The view lists and the text-to-enum maps both
        /// take their strings from this one instance, so every list entry finds its map key.
        /// </summary>
        protected Resourcer m_res;

        /// <summary>
        /// Supplies every sub-dialog view, the section change dialog and the geometry used for
        /// previews. This presenter creates sub-presenters but never creates a view itself.
        /// </summary>
        protected IOperator m_operator;
        /// <summary>
        /// The main dialog. Its Data property carries the AM_DataSet in both directions, and its
        /// events drive every handler hooked in _initBindings.
        /// </summary>
        protected AM_DataVco m_view;

        /// <summary>
        /// The caller's object. Besides seeding the first dataset, it is read only for Na in
        /// _setTitle and for Bridge_reference when the view is disposed. Its own fields are not
        /// written here.
        /// </summary>
        private CommonComposition_Data m_data;
        /// <summary>
        /// The working copy that every handler reads and writes. Sub-dialogs receive it, or parts
        /// of it, directly, so their edits land here too.
        /// </summary>
        protected CommonComposition_Data m_data_util;

        /// <summary>
        /// Handlers replace this with m_view.Data before they read values, and ShowModel pushes it
        /// to the view.
        /// </summary>
        private AM_DataSet m_data_set;
        /// <summary>
        /// Holds the shown values in internal units only between OnBeforeUnitsChanged and
        /// OnUnitsChanged. It stays null until the first unit change.
        /// </summary>
        private AM_DataSet m_util_dataset;


        /// <summary>
        /// Backing field of _lib; it stays null until that property is first read.
        /// </summary>
        private ConvoyLib.ConvoyLib m_lib;

        /// <summary>
        /// Passed only to AM_Ecce_Presenter; nothing else in this presenter reads it.
        /// </summary>
        private bool m_expert = true;

        /// <summary>
        /// A national annex that is not listed here falls back to the default in _setTitle. EC and
        /// PT_LG share one resource key, so both show the same annex name.
        /// </summary>
        private readonly Dictionary<NA, string> _naResourceKeys = new Dictionary<NA, string>
        {
            { NA.EC, "IDS_NA_EC" },
            { NA.PT_LG, "IDS_NA_EC" },
            { NA.LUX, "IDS_NA_LUX" },
            { NA.FR, "IDS_NA_FR" },
            { NA.BEL, "IDS_NA_BEL" },
            { NA.GE, "IDS_NA_GE" },
            { NA.IT, "IDS_NA_IT" },
            { NA.UK, "IDS_NA_UK" },
            { NA.POL, "IDS_NA_POL" }
        };

        /// <summary>
        /// Built during field initialization, before the constructor body runs, from the section
        /// profile and AM database directories. It serves the AM material list, the material grades
        /// and the profile visitors.
        /// </summary>
        private CCES.SectionsDBAccess.SectionsDBAccess m_sdb = new CCES.SectionsDBAccess.SectionsDBAccess(PelraNex.DirectoriesManager.Instance.DirSectionProfiles,
                                PelraNex.DirectoriesManager.Instance.DirAMDB);

        /// <summary>
        /// Id of the single tblAMBridge row that _generateDataSet writes.
        /// </summary>
        private string str_bridge = "bp_bridge";


        #endregion Members

        /// <summary>
        /// Creates the dialog presenter. Edits go to m_data_util, a deep copy of the input, and are
        /// copied back to the input only when the dialog closes with OK.
        /// </summary>
        public AM_Presenter(CommonComposition_Data inData, AM_DataVco view, Resourcer res, IOperator oper, bool expert = true)
        {

            // Stored here and read only when the Ecce dialog is requested.
            m_expert = expert;

            m_view = view;
            m_res = res;
            m_operator = oper;

            // Kept because _setTitle and m_view_Disposed both read it after the constructor has
            // returned.
            m_data = inData;
            // The view events are hooked up before the dataset is built, so Loaded can still be
            // received.
            _initBindings();

            // The dataset is only kept here. The view first receives it in ShowModel, which
            // m_view_Loaded calls.
            m_data_set = new AM_DataSet();
            // _generateDataSet is virtual, so an override in a derived presenter runs here, before
            // the body of the derived constructor. It also calls _attachViewLists, so the view's
            // option lists are filled before Loaded.
            _generateDataSet(m_data_set, m_data);

            // The copy is taken after the dataset is built, so both start from the same values.
            m_data_util = (CommonComposition_Data)Composition_Data.DeepCopy(m_data);
        }

        #region Initialization

        /// <summary>
        /// The unit handlers are registered on load and removed in m_view_Disposed, so they never
        /// outlive the view.
        /// </summary>
        private void m_view_Loaded(object sender, EventArgs e)
        {
            // Registered on every Loaded event and removed in m_view_Disposed. VELVORIX_UNITS
            // decides which of the two events fires first; the order of these lines does not.
            VELVORIX_UNITS.OnBeforeUnitsChanged += OnBeforeUnitsChanged;
            VELVORIX_UNITS.OnUnitsChanged += this.OnUnitsChanged;

            // A zero At_cs or Aa_cs means the section is constant, so the secondary section starts
            // disabled.
            m_view.TieSection_S_Const = (m_data_util.Section_data.At_cs == 0);
            m_view.ArchSection_S_Const = (m_data_util.Section_data.Aa_cs == 0);


            // The title reads Na from m_data rather than from the copy, and it is set only here,
            // on Loaded.
            _setTitle();

            // ShowModel pushes the dataset built in the constructor and then reads the two
            // constant flags set just above, so those assignments have to come first.
            ShowModel();
        }

        /// <summary>
        /// If the national annex has no entry in the map, the title falls back to the generic
        /// IDS_NA_EC text.
        /// </summary>
        private void _setTitle()
        {
            // This default stays when Na has no entry in _naResourceKeys.
            string descri = "IDS_NA_EC";

            string key;
            // On a miss, TryGetValue leaves key null and descri keeps its default.
            if (_naResourceKeys.TryGetValue(m_data.Na, out key))
            {
                descri = key;
            }

            string natxt = m_res.GetResourceString("IDS_NA");
            string nantxt = m_res.GetResourceString(descri);
            // For example, if IDS_NA yields "Annex" and the annex key yields "EC", the title is "
            // [Annex: EC]", including the leading space.
            m_view.NationalAnnexTitle = " [" + natxt + ": " + nantxt + "]";
            // The enum value goes to the view separately from the text.
            m_view.NationalAnnex = m_data.Na;
        }

        /// <summary>
        /// Builds the option lists that the view shows and the maps from display text back to enum
        /// values. Which entries appear depends on Ab, the cross beam kind and type, and the hanger
        /// and brace types, so the lists have to be rebuilt whenever the data changes.
        /// </summary>
        protected virtual void _attachViewLists(CommonComposition_Data data)
        {
            // hangers
            bool hastie = (data.Ab == 0) || (data.Ab != 0) && (data.Cb_data.Cb_type == BP_CB_TYPE.FREE);
            // noties controls the first cross beam entry (FIXED). It needs Ab equal to zero, a
            // hanger other than NETWORK and a kind other than Filler. hastie, above, reduces to Ab
            // == 0 or a FREE cross beam type, and it controls the NETWORK hanger entry.
            bool noties = (data.Ab == 0) && (data.Hanger_data.Hanger_type != BP_HANGER_TYPE.NETWORK)
                                && !(data.Cb_data.Cb_kind == BP_CB_KIND.Filler);
            // hasint, hasdip and hasdop use the same test, so FIXED1, FIXED2 and FREALLIGNED are
            // offered together, and only with a nonzero Ab and a kind other than Filler.
            bool hasint = (data.Ab != 0) && !(data.Cb_data.Cb_kind == BP_CB_KIND.Filler);
            bool hasdip = (data.Ab != 0) && !(data.Cb_data.Cb_kind == BP_CB_KIND.Filler);
            bool hasdop = (data.Ab != 0) && !(data.Cb_data.Cb_kind == BP_CB_KIND.Filler);
            // hastype4 offers the FIXED brace type unless the hanger is NETWORK. hasferms offers
            // FIXEDORTHO only when Ab is nonzero.
            bool hastype4 = !(data.Hanger_data.Hanger_type == BP_HANGER_TYPE.NETWORK);
            bool hasferms = !(data.Ab == 0);
            // braces
            bool has1 = !(data.Brace_data.Br_type == BP_BRACE_TYPE.FIXEDORTHO);
            bool has2 = (data.Brace_data.Br_type == BP_BRACE_TYPE.FREE);
            bool has3 = (data.Brace_data.Br_type == BP_BRACE_TYPE.FIXED);
            bool has4 = (data.Ab == 0 && data.Brace_data.Br_type == BP_BRACE_TYPE.FREE);

            // For example, with Ab = 10 and a cross beam type other than FREE, hastie is false.
            // The list then holds only the first four entries, so NETWORK cannot be picked.
            string s1 = m_res.GetResourceString("IDS_HangerA");
            string s2 = m_res.GetResourceString("IDS_HangerB");
            string s3 = m_res.GetResourceString("IDS_HangerC");
            string s4 = m_res.GetResourceString("IDS_HangerD");
            string s5 = m_res.GetResourceString("IDS_HangerE");
            List<string> values = new List<string>();
            values.Add(s1);
            values.Add(s2);
            values.Add(s3);
            values.Add(s4);
            if (hastie) values.Add(s5);

            // The view gets a new list object on every call; nothing is carried over from the
            // previous rebuild.
            m_view.HangerTypes_List = values;
            // The maps always hold every entry, even ones missing from the list. A value stored
            // earlier can therefore still be mapped back. They are keyed by translated text, so
            // two resources with the same text would make Add throw.
            Hashtable ht = new Hashtable();
            ht.Add(s1, BP_HANGER_TYPE.VERTICAL);
            ht.Add(s2, BP_HANGER_TYPE.RADIAL);
            ht.Add(s3, BP_HANGER_TYPE.FAN);
            ht.Add(s4, BP_HANGER_TYPE.TRUSS);
            ht.Add(s5, BP_HANGER_TYPE.NETWORK);
            m_view.HangerTypeToEnum = ht;

            // All six LDS layouts are always offered; no flag in this method filters them.
            s1 = m_res.GetResourceString("IDS_LDS_A");
            s2 = m_res.GetResourceString("IDS_LDS_B");
            s3 = m_res.GetResourceString("IDS_LDS_C");
            s4 = m_res.GetResourceString("IDS_LDS_D");
            s5 = m_res.GetResourceString("IDS_LDS_E");
            string s6 = m_res.GetResourceString("IDS_LDS_F");
            values = new List<string>();
            values.Add(s1);
            values.Add(s2);
            values.Add(s3);
            values.Add(s4);
            values.Add(s5);
            values.Add(s6);
            m_view.LDSTypes_List = values;
            ht = new Hashtable();
            // The map covers all six layouts, A to F, so it matches the unfiltered list entry for
            // entry.
            ht.Add(s1, BP_LDS_TYPE.A);
            ht.Add(s2, BP_LDS_TYPE.B);
            ht.Add(s3, BP_LDS_TYPE.C);
            ht.Add(s4, BP_LDS_TYPE.D);
            ht.Add(s5, BP_LDS_TYPE.E);
            ht.Add(s6, BP_LDS_TYPE.F);
            m_view.LDSTypeToEnum = ht;

            // The arrangement texts are read here but added to their list only after the kind list
            // is built. Their filtering uses noties, hasint, hasdip and hasdop.
            s1 = m_res.GetResourceString("IDS_CB_A");
            s2 = m_res.GetResourceString("IDS_CB_B");
            s3 = m_res.GetResourceString("IDS_CB_C");
            s4 = m_res.GetResourceString("IDS_CB_D");
            // This is a separate variable, so s5 keeps the hanger text. s5 is reused above for the
            // LDS list.
            string s5E = m_res.GetResourceString("IDS_CB_E");
            // CB TYPES
            string t1 = m_res.GetResourceString("IDS_CB_STEEL");
            string t2 = m_res.GetResourceString("IDS_CB_COMPOSITE");
            string t3 = m_res.GetResourceString("IDS_CB_FILLER");

            // The kind list is not filtered. Steel, Composite and Filler are always offered, in
            // that order.
            List<string> cbtypes = new List<string>();
            cbtypes.Add(t1);
            cbtypes.Add(t2);
            cbtypes.Add(t3);
            m_view.CrossBeamKinds_List = cbtypes;
            Hashtable ht_kinds = new Hashtable();
            ht_kinds.Add(t1, BP_CB_KIND.Steel);
            ht_kinds.Add(t2, BP_CB_KIND.Composite);
            ht_kinds.Add(t3, BP_CB_KIND.Filler);
            m_view.CBKindToEnum = ht_kinds;

            // With Ab = 0, a VERTICAL hanger and the Steel kind, only noties is true, so the list
            // is FIXED and FREE. With Ab = 10 and Steel, noties is false and the other three are
            // true, which gives FREE, FIXED1, FIXED2 and FREALLIGNED. With Filler only FREE
            // remains, which matches the Filler rule in _generateData.
            values = new List<string>();
            if (noties) values.Add(s1);
            values.Add(s2);
            if (hasint) values.Add(s3);
            if (hasdip) values.Add(s4);
            if (hasdop) values.Add(s5E);

            m_view.CrossBeamTypes_List = values;
            ht = new Hashtable();
            // All five arrangement texts are keys here, including those left out of the list, so
            // an arrangement that is no longer offered still maps back to its enum.
            ht.Add(s1, BP_CB_TYPE.FIXED);
            ht.Add(s2, BP_CB_TYPE.FREE);
            ht.Add(s3, BP_CB_TYPE.FIXED1);
            ht.Add(s4, BP_CB_TYPE.FIXED2);
            ht.Add(s5E, BP_CB_TYPE.FREALLIGNED);
            m_view.CBTypeToEnum = ht;

            // braces
            s1 = m_res.GetResourceString("IDS_Brace_A");
            s2 = m_res.GetResourceString("IDS_Brace_B");
            s3 = m_res.GetResourceString("IDS_Brace_C");
            // For example, a NETWORK hanger with Ab = 0 yields only the FREE type. The same hanger
            // with Ab = 10 yields FREE and FIXEDORTHO.
            values = new List<string>();
            if (hastype4) values.Add(s1);
            values.Add(s2);
            if (hasferms) values.Add(s3);
            m_view.BraceTypes_List = values;

            // Like the other maps, this one holds every brace type, whatever the list shows.
            ht = new Hashtable();
            ht.Add(s1, BP_BRACE_TYPE.FIXED);
            ht.Add(s2, BP_BRACE_TYPE.FREE);
            ht.Add(s3, BP_BRACE_TYPE.FIXEDORTHO);
            m_view.BraceTypeToEnum = ht;

            // The style labels are literal strings rather than resources. They read the same in
            // every language, and the five of them are distinct, so the Add calls below cannot
            // collide.
            s1 = "X";
            string s2b = "I";
            string s3b = "K";
            string s4b = "IX";
            string s5b = "IK";

            values = new List<string>();
            if (has1) values.Add(s1);
            values.Add(s2b);
            if (has2) values.Add(s3b);
            if (has3) values.Add(s4b);
            if (has4) values.Add(s5b);
            m_view.BraceStyles_List = values;
            // The labels "IX" and "IK" map to XI and KI, so their letters are in the reverse order
            // of the enum names.
            ht = new Hashtable();
            ht.Add(s1, BP_BRACE_STYLE.X);
            ht.Add(s2b, BP_BRACE_STYLE.I);
            ht.Add(s3b, BP_BRACE_STYLE.K);
            ht.Add(s4b, BP_BRACE_STYLE.XI);
            ht.Add(s5b, BP_BRACE_STYLE.KI);
            m_view.BraceStyleToEnum = ht;


            values = new List<string>();

            // Concrete classes and reinforcement grades come from the database as strings, so any
            // other element type in the list would throw in the cast.
            ArrayList stn = DatabaseFacade.Instance.GetConcreteStrengthClassValueList();
            foreach (string ele in stn) values.Add(ele);
            // The concrete list is not filtered by the cross beam kind. matReinf_active in
            // _generateDataSet decides whether the reinforcement field can be edited.
            m_view.MaterialConcrete_List = values;


            values = new List<string>();
            // This is queried again on every call, like the concrete list, so each rebuild of the
            // lists reads both database lists.
            ArrayList grn = DatabaseFacade.Instance.GetConcreteReinfSteelGradeValues();
            foreach (string ele in grn) values.Add(ele);
            m_view.MaterialReinf_List = values;

        }

        /// <summary>
        /// Called once, from the constructor. Later on, only the unit handlers are removed
        /// explicitly; nothing removes the view subscriptions made here.
        /// </summary>
        private void _initBindings()
        {
            // Register event callbacks
            m_view.Disposed += m_view_Disposed;
            // Loaded does the first display, so it has to be hooked before the view is shown. The
            // constructor calls this method before anything else touches the view.
            m_view.Loaded += m_view_Loaded;
            m_view.BeforeTriggeredAction_Applied += m_view_BeforeTriggeredAction_Applied;
            // Close requests run the consistency check and report back through CanCloseSaveUpdate.
            // The write-back to the bridge happens only later, in the Disposed handler.
            m_view.Requested_CloseSaveUpdate += m_view_Requested_CloseSaveUpdate;


            // Each section request opens the section dialog for one member and replaces that
            // member's profile in m_data_util.
            m_view.Request_Change_TieSection += m_view_Request_Change_TieSection;
            m_view.Request_Change_TieSection_S += m_view_Request_Change_TieSection_S;
            m_view.Request_Change_ArchSection += m_view_Request_Change_ArchSection;
            m_view.Request_Change_ArchSection_S += m_view_Request_Change_ArchSection_S;
            m_view.Request_Change_BraceSection += m_view_Request_Change_BraceSection;
            m_view.Request_Change_Brace2Section += m_view_Request_Change_Brace2Section;
            m_view.Request_Change_Brace3Section += m_view_Request_Change_Brace3Section;
            m_view.Request_Change_CBSection += m_view_Request_Change_CBSection;
            m_view.Request_Change_ECBSection += m_view_Request_Change_ECBSection;
            m_view.Request_Change_HangerSection += m_view_Request_Change_HangerSection;

            // The two ratio events write At_cs and Aa_cs directly and bypass the dataset.
            m_view.Atcs_Changed += new System.EventHandler(this.m_view_Atcs_Changed);
            m_view.Aacs_Changed += new System.EventHandler(this.m_view_Aacs_Changed);

            // Each material event replaces one material object in m_data_util and does not redraw
            // the view.
            m_view.Mat_Arch_Changed += new System.EventHandler(this.m_view_Mat_Arch_Changed);
            m_view.Mat_Arch_s_Changed += new System.EventHandler(this.m_view_Mat_Arch_s_Changed);
            m_view.Mat_Brace_Changed += new System.EventHandler(this.m_view_Mat_Brace_Changed);
            m_view.Mat_Brace2_Changed += new System.EventHandler(this.m_view_Mat_Brace2_Changed);
            m_view.Mat_Brace3_Changed += new System.EventHandler(this.m_view_Mat_Brace3_Changed);
            m_view.Mat_CB_Changed += new System.EventHandler(this.m_view_Mat_CB_Changed);
            m_view.Mat_ECB_Changed += new System.EventHandler(this.m_view_Mat_ECB_Changed);
            m_view.Mat_Hanger_Changed += new System.EventHandler(this.m_view_Mat_Hanger_Changed);
            m_view.Mat_Tie_Changed += new System.EventHandler(this.m_view_Mat_Tie_Changed);
            m_view.Mat_Tie_s_Changed += new System.EventHandler(this.m_view_Mat_Tie_s_Changed);

            // Preview and prestress requests first write the view values into m_data_util, then
            // build geometry from the copy.
            m_view.BuildingPreview_Requested += m_view_BuildingPreview_Requested;
            m_view.HangerPrestress_Requested += m_view_HangerPrestress_Requested;

            // Draw_Fy and Request_Inert choose the member from the text that the sender's ToString
            // returns, such as "tie" or "ecb".
            m_view.Request_Draw_Fy += m_view_Request_Draw_Fy;
            m_view.Request_Inert += M_view_Request_Inert;
            // The load, info and other data requests open sub-dialogs that receive m_data_util.
            // FatData and CombCoeffData do nothing here unless a derived presenter overrides them.
            m_view.Request_PSF += M_view_Request_PSF;
            m_view.Request_SLS += M_view_Request_SLS;
            m_view.Request_QuakeData += M_view_Request_QuakeData;
            m_view.Request_EcceData += M_view_Request_EcceData;
            m_view.Request_CombCoeffData += M_view_Request_CombCoeffData;
            m_view.Request_FatData += M_view_Request_FatData;
            m_view.Request_WindData += M_view_Request_WindData;
            m_view.Request_Info += M_view_Request_Info;

            // Toggling a constant flag clears the matching ratio when the flag is checked, then
            // redraws the sections.
            m_view.TieSection_S_Const_Changed += M_view_TieSection_S_Const_Changed;
            m_view.ArchSection_S_Const_Changed += M_view_ArchSection_S_Const_Changed;
        }


        /// <summary>
        /// Reads the current view values into m_data_util first, so the preview shows unsaved edits
        /// too. The preview is built for the bridge type of the data being edited.
        /// </summary>
        protected virtual void m_view_BuildingPreview_Requested(object sender, BuildingPreviewEventArgs e)
        {
            // The view's dataset becomes m_data_set before its values are written into the copy.
            m_data_set = m_view.Data;
            // _generateData repairs values in m_data_util, but the view is not redrawn here, so it
            // can keep showing a value that was clamped in the copy until the next redraw.
            _generateData(m_data_set, m_data_util);

            // Rail and Road are chosen from the runtime class of the copy. Any other class,
            // including a plain CommonComposition_Data, is previewed as Foot.
            BridgeType type = m_data_util is BPRail_Composition_Data ? BridgeType.Rail : m_data_util is BPRoad_Composition_Data ? BridgeType.Road : BridgeType.Foot;
            // The geometry is built again on every request and is not stored.
            Construction modelLocal = m_operator.RequestBuildingGeometry(type, m_data_util);
            IBuildingPreviewModel previewModel = new BuildingPreviewModelFacade(modelLocal);

            IBuildingPreviewVco view = m_operator.Request_BuildingPreview_DataVco();

            // The sub-presenter is created before ShowDlg and is held only in this local. Nothing
            // is read back here after the dialog closes.
            AM_BuildingPreview_Presenter presenter
                = new AM_BuildingPreview_Presenter(view, previewModel, m_res, e.Option);
            view.ShowDlg();
        }

        /// <summary>
        /// The prestress values are stored internally. They are converted to display force units
        /// for the sub-dialog and converted back only when that dialog closes with OK.
        /// </summary>
        protected virtual void m_view_HangerPrestress_Requested(object sender, HangerPrestressEventArgs e)
        {
            // Same write-through as for the preview, so hanger values that were typed but not yet
            // applied count when the geometry is built.
            m_data_set = m_view.Data;
            _generateData(m_data_set, m_data_util);

            BridgeType type = m_data_util is BPRail_Composition_Data ? BridgeType.Rail : m_data_util is BPRoad_Composition_Data ? BridgeType.Road : BridgeType.Foot;
            // The geometry is built to count the hangers and to feed the preview inside the
            // prestress dialog.
            Construction modelLocal = m_operator.RequestBuildingGeometry(type, m_data_util);
            IBuildingPreviewModel previewModel = new BuildingPreviewModelFacade(modelLocal);

            IHangerPrestressVco view = m_operator.Request_HangerPrestress_DataVco();

            // The hanger count comes from the built geometry, not from Nh, so it reflects the
            // layout actually generated.
            int hCount = modelLocal.ActiveBridge.Hangers.NumberOfChildren;
            // Each stored prestress is converted to display force units. The list length is
            // whatever was stored, so it can differ from hCount; the sub-presenter receives both.
            List<double> current = m_data_util.LoadData.HangersPrestress.Select(v => _getOutFor(v)).ToList();
            AM_HangerPrestress_Presenter presenter
                = new AM_HangerPrestress_Presenter(hCount, current, view, previewModel, m_res);
            view.ShowDlg();

            // On cancel the stored values stay as they were. On OK the whole list is replaced by
            // the dialog's values, converted back, with whatever length the dialog returned.
            if (view.ExitOnOk)
            {
                m_data_util.LoadData.HangersPrestress = view.values.Select(v => _getInFor(v)).ToList();
            }
        }


        /// <summary>
        /// Does nothing here; a derived presenter can override it to handle the request.
        /// </summary>
        protected virtual void M_view_Request_FatData(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Also empty; an override decides what this request does.
        /// </summary>
        protected virtual void M_view_Request_CombCoeffData(object sender, EventArgs e)
        {
        }

        private void M_view_Request_EcceData(object sender, EventArgs e)
        {
            // The sub-presenter gets the constraint data, the whole copy and m_expert. No result
            // is read back, so any change reaches m_data_util only through the objects passed in.
            AM_EcceConstraint_DataVco ecceview = m_operator.RequireEcce_DataVco();
            AM_Ecce_Presenter prez = new AM_Ecce_Presenter(m_operator, m_data_util.Constraint_ecce_Data, m_data_util, ecceview, m_res, m_expert);
            ecceview.ShowDlg();
        }

        private void M_view_Request_Info(object sender, InfoEventArgs e)
        {
            // e.Action is forwarded unchanged, and the info dialog works on m_data_util.
            AM_Info_DataVco infoview = m_operator.RequireInfo_DataVco();
            AM_Info_Presenter prez = new AM_Info_Presenter(m_data_util, infoview, m_res, e.Action);
            infoview.ShowDlg();
        }

        /// <summary>
        /// Checking "constant" clears Aa_cs. Unchecking it leaves the ratio at zero until the user
        /// enters a new one.
        /// </summary>
        private void M_view_ArchSection_S_Const_Changed(object sender, EventArgs e)
        {
            bool cs = m_view.ArchSection_S_Const;
            if (cs) m_data_util.Section_data.Aa_cs = 0;
            // _showSections reads the flag again to enable or disable the secondary arch field. It
            // runs after the ratio is cleared, so the field then shows 0.
            _showSections();
        }

        private void M_view_TieSection_S_Const_Changed(object sender, EventArgs e)
        {
            bool cs = m_view.TieSection_S_Const;
            // Same as the arch case: a checked flag sets At_cs to zero before the redraw.
            if (cs) m_data_util.Section_data.At_cs = 0;
            _showSections();
        }

        private void M_view_Request_PSF(object sender, EventArgs e)
        {
            // Every load request follows one pattern: get a view from the operator, build a
            // presenter with one part of m_data_util and the whole copy, then show the dialog.
            // Nothing is read back afterwards.
            AM_PSF_DataVco loadview = m_operator.RequirePSFLoad_DataVco();
            AM_PSF_Presenter prez = new AM_PSF_Presenter(m_data_util.General_data, m_data_util, loadview, m_res);
            loadview.ShowDlg();
        }

        private void M_view_Request_SLS(object sender, EventArgs e)
        {
            // The SLS presenter receives Sls_data as its part, along with the full copy.
            AM_SLS_DataVco loadview = m_operator.RequireSLS_DataVco();
            AM_SLS_Presenter prez = new AM_SLS_Presenter(m_data_util.Sls_data, m_data_util, loadview, m_res);
            loadview.ShowDlg();
        }

        private void M_view_Request_QuakeData(object sender, EventArgs e)
        {
            // The quake presenter receives General_data, as the PSF presenter does.
            AM_Quake_DataVco loadview = m_operator.RequireQuakeLoad_DataVco();
            AM_Quake_Presenter prez = new AM_Quake_Presenter(m_data_util.General_data, m_data_util, loadview, m_res);
            loadview.ShowDlg();
        }

        private void M_view_Request_WindData(object sender, EventArgs e)
        {
            // The wind presenter receives LoadData, the same object whose prestress list the
            // hanger dialog edits.
            AM_Wind_DataVco loadview = m_operator.RequireWindLoad_DataVco();
            AM_Wind_Presenter prez = new AM_Wind_Presenter(m_data_util.LoadData, m_data_util, loadview, m_res);
            loadview.ShowDlg();
        }

        /// <summary>
        /// The sender's text chooses the member. An unknown text leaves the profile null, and the
        /// view is then not updated.
        /// </summary>
        private void M_view_Request_Inert(object sender, EventArgs e)
        {
            // The sender is expected to be a string key, or an object whose ToString gives one.
            // The comparisons below are exact and case-sensitive, so "Tie" matches nothing.
            string s = sender.ToString();

            // When no key matches, mat stays empty and prof stays null.
            string mat = "";
            BowStringApp.Struct.Section.SteelProfile prof = null;

            // Each branch pairs the material text the view currently shows with the profile stored
            // in m_data_util for the same member.
            if (s == "tie")
            {
                mat = m_view.Mat_Tie;
                prof = m_data_util.Section_data.Tie_section;
            }
            else if (s == "ties")
            {
                mat = m_view.Mat_Tie_s;
                prof = m_data_util.Section_data.Tie_s_section;
            }
            else if (s == "arch")
            {
                mat = m_view.Mat_Arch;
                prof = m_data_util.Section_data.Arch_section;
            }
            else if (s == "archs")
            {
                mat = m_view.Mat_Arch_s;
                prof = m_data_util.Section_data.Arch_s_section;
            }
            else if (s == "brace")
            {
                mat = m_view.Mat_Brace;
                prof = m_data_util.Section_data.Brace_section;
            }
            else if (s == "brace2")
            {
                mat = m_view.Mat_Brace2;
                prof = m_data_util.Section_data.Brace_2_section;
            }
            else if (s == "brace3")
            {
                mat = m_view.Mat_Brace3;
                prof = m_data_util.Section_data.Brace_3_section;
            }
            else if (s == "hanger")
            {
                mat = m_view.Mat_Hanger;
                prof = m_data_util.Section_data.Hanger_section;
            }
            else if (s == "cb")
            {
                mat = m_view.Mat_CB;
                prof = m_data_util.Section_data.Cb_section;
            }
            else if (s == "ecb")
            {
                mat = m_view.Mat_ECB;
                prof = m_data_util.Section_data.End_cb_section;
            }

            // The visitor is built even without a profile, but it is used only when one exists.
            // Its arguments differ from those in m_view_Request_Draw_Fy only in the fourth value.
            SteelProfilesCharsVisitor_X vis = new SteelProfilesCharsVisitor_X(m_res, mat, m_sdb, false, true);
            vis.External = true;
            if (prof != null)
            {
                // Accept lets the profile call back into the visitor, which fills Ds for the
                // chosen material.
                prof.Accept(vis);
                m_view.Ds = vis.Ds;
                // The section type shown beside the values comes from the profile class, through
                // TypeFromProfile.
                m_view.ProfDisp = TypeFromProfile(prof);
            }
        }

        /// <summary>
        /// Shows the yield strength and thickness for the chosen member and material. With no
        /// profile, both are shown as zero.
        /// </summary>
        private void m_view_Request_Draw_Fy(object sender, EventArgs e)
        {
            // Uses the same key matching as M_view_Request_Inert: the exact, case-sensitive text
            // from sender.ToString().
            string s = sender.ToString();

            string mat = "";
            BowStringApp.Struct.Section.SteelProfile prof = null;

            if (s == "tie")
            {
                mat = m_view.Mat_Tie;
                prof = m_data_util.Section_data.Tie_section;
            }
            else if (s == "ties")
            {
                mat = m_view.Mat_Tie_s;
                prof = m_data_util.Section_data.Tie_s_section;
            }
            else if (s == "arch")
            {
                mat = m_view.Mat_Arch;
                prof = m_data_util.Section_data.Arch_section;
            }
            else if (s == "archs")
            {
                mat = m_view.Mat_Arch_s;
                prof = m_data_util.Section_data.Arch_s_section;
            }
            else if (s == "brace")
            {
                mat = m_view.Mat_Brace;
                prof = m_data_util.Section_data.Brace_section;
            }
            else if (s == "brace2")
            {
                mat = m_view.Mat_Brace2;
                prof = m_data_util.Section_data.Brace_2_section;
            }
            else if (s == "brace3")
            {
                mat = m_view.Mat_Brace3;
                prof = m_data_util.Section_data.Brace_3_section;
            }
            else if (s == "hanger")
            {
                mat = m_view.Mat_Hanger;
                prof = m_data_util.Section_data.Hanger_section;
            }
            else if (s == "cb")
            {
                mat = m_view.Mat_CB;
                prof = m_data_util.Section_data.Cb_section;
            }
            else if (s == "ecb")
            {
                mat = m_view.Mat_ECB;
                prof = m_data_util.Section_data.End_cb_section;
            }

            // Built with the fourth argument true, unlike the one for the inertia request.
            SteelProfilesCharsVisitor_X vis = new SteelProfilesCharsVisitor_X(m_res, mat, m_sdb, true, true);

            vis.External = true;
            // Stays empty without a profile, so Name_Fy then holds the material text followed by a
            // single space.
            string pdesc = "";
            if (prof != null)
            {
                prof.Accept(vis);
                double d1 = 0, d2 = 0;
                // GetFyThick fills d1 and d2 by reference. d1 goes to Val_Thick and d2 goes to
                // Val_Fy.
                vis.GetFyThick(prof, mat, ref d1, ref d2);
                m_view.Val_Fy = d2;
                m_view.Val_Thick = d1;
                pdesc = prof.GetDescription();
            }
            else
            {
                // Without a profile both values are shown as 0, but the grade list below is still
                // read for the material.
                m_view.Val_Fy = 0;
                m_view.Val_Thick = 0;
            }

            // The grades are fetched for the material text alone. With an unknown sender that text
            // is empty.
            Dictionary<double, double> hash = m_sdb.Get_Material_Grades(mat);

            // Grades with the keys 250 and 400 are not offered for circular hollow sections.
            if (_isCirc(prof))
            {
                // _isCirc(null) is false, so nothing is removed when there is no profile.
                // Dictionary.Remove changes nothing when the key is absent, and the double keys
                // are compared exactly.
                hash.Remove(250);
                hash.Remove(400);
            }

            // For example, the material "S355" with a profile described as "CHS 100" gives the
            // name "S355 CHS 100".
            m_view.Name_Fy = mat + " " + pdesc;
            m_view.List_Fy = hash;
            // DrawFy runs last, after every value it might read has been set.
            m_view.DrawFy();
        }


        private bool _isCirc(BowStringApp.Struct.Section.SteelProfile prof)
        {
            // The is test is false for null, so a null profile never counts as circular.
            return (prof is BowStringApp.Struct.Section.SteelProfileCHS) ||
                    (prof is BowStringApp.Struct.Section.SteelProfileCHSWelded);
        }

        /// <summary>
        /// Builds a steel material from the selected name. Names in the AM material list take their
        /// values from the sections database; all other names are split into designation and
        /// quality. The caller passes the existing ID, so the material keeps its ID.
        /// </summary>
        private BowStringApp.Struct.Material.MaterialSteel _makeMat(string d, string id)
        {
            // The list is read from the sections database on every call. The match below is an
            // exact, case-sensitive List.Contains.
            List<string> a = m_sdb.Get_AM_MaterialList();

            // The two null arguments are passed as given. The fields below are then filled from
            // one of two sources.
            BowStringApp.Struct.Material.MaterialSteel ret = new BowStringApp.Struct.Material.MaterialSteel(id, null, null);
            if (a.Contains(d))
            {
                ret.Is_AM = true;
                string qual = "";
                string coat = "";
                string grad = "";
                // stnd starts at -1 and keeps whatever Get_AM_Material_Values leaves in it.
                int stnd = -1;

                // All four values come back by reference and are stored as returned.
                m_sdb.Get_AM_Material_Values(d, ref stnd, ref grad, ref qual, ref coat);
                ret.AM_Quality = qual;
                ret.AM_iStandard = stnd;
                ret.AM_Grade = grad;
                ret.AM_Curve = coat;
            }
            else
            {
                ret.Is_AM = false;
                string qual = "";
                string desi = "";
                // For names outside the AM list, only Designation and AM_Quality are set here.
                // AM_iStandard, AM_Grade and AM_Curve are not assigned in this branch.
                BowStringApp.Struct.BP_Section_Data.Get_CCES_Mat(d, ref desi, ref qual);
                ret.Designation = desi;
                ret.AM_Quality = qual;
            }
            // The new object replaces the stored material, and only the ID is carried over from
            // the old one.
            return ret;
        }

        private void m_view_Mat_Tie_s_Changed(object sender, EventArgs e)
        {
            // The old material's ID is read before it is replaced, so the stored material must not
            // be null. No redraw follows, and the view keeps the name it already shows.
            m_data_util.Section_data.Tie_s_material = _makeMat(m_view.Mat_Tie_s, m_data_util.Section_data.Tie_s_material.ID);
        }

        private void m_view_Mat_Tie_Changed(object sender, EventArgs e)
        {
            // Same pattern for the main tie; the new material takes the old tie material's ID.
            m_data_util.Section_data.Tie_material = _makeMat(m_view.Mat_Tie, m_data_util.Section_data.Tie_material.ID);
        }

        private void m_view_Mat_Hanger_Changed(object sender, EventArgs e)
        {
            m_data_util.Section_data.Hanger_material = _makeMat(m_view.Mat_Hanger, m_data_util.Section_data.Hanger_material.ID);
        }

        private void m_view_Mat_ECB_Changed(object sender, EventArgs e)
        {
            m_data_util.Section_data.Ecb_material = _makeMat(m_view.Mat_ECB, m_data_util.Section_data.Ecb_material.ID);
        }

        private void m_view_Mat_CB_Changed(object sender, EventArgs e)
        {
            // The cross beam material is built the same way whatever Cb_kind is. The kind matters
            // only in the section dialog.
            m_data_util.Section_data.Cb_material = _makeMat(m_view.Mat_CB, m_data_util.Section_data.Cb_material.ID);
        }

        private void m_view_Mat_Brace_Changed(object sender, EventArgs e)
        {
            m_data_util.Section_data.Brace_material = _makeMat(m_view.Mat_Brace, m_data_util.Section_data.Brace_material.ID);
        }

        private void m_view_Mat_Brace2_Changed(object sender, EventArgs e)
        {
            m_data_util.Section_data.Brace_2_material = _makeMat(m_view.Mat_Brace2, m_data_util.Section_data.Brace_2_material.ID);
        }

        private void m_view_Mat_Brace3_Changed(object sender, EventArgs e)
        {
            m_data_util.Section_data.Brace_3_material = _makeMat(m_view.Mat_Brace3, m_data_util.Section_data.Brace_3_material.ID);
        }

        private void m_view_Mat_Arch_s_Changed(object sender, EventArgs e)
        {
            m_data_util.Section_data.Arch_s_material = _makeMat(m_view.Mat_Arch_s, m_data_util.Section_data.Arch_s_material.ID);
        }

        private void m_view_Mat_Arch_Changed(object sender, EventArgs e)
        {
            m_data_util.Section_data.Arch_material = _makeMat(m_view.Mat_Arch, m_data_util.Section_data.Arch_material.ID);
        }

        /// <summary>
        /// Cross-section ratios outside [0, 0.5] are ignored and the old value stays. The view is
        /// refreshed anyway, so the field shows the stored value again.
        /// </summary>
        private void m_view_Aacs_Changed(object sender, EventArgs e)
        {
            // For example, 0.3 is stored, while 0.6 or -0.1 is ignored. NaN fails both
            // comparisons, so it is ignored as well.
            double val = m_view.Aacs;
            if ((val >= 0) && (val <= 0.5))
                m_data_util.Section_data.Aa_cs = val;
            // The redraw writes Aa_cs back into the field, which is how an ignored value
            // disappears from the view.
            _showSections();
        }

        private void m_view_Atcs_Changed(object sender, EventArgs e)
        {
            // Same inclusive bounds as Aa_cs, so 0.5 itself is accepted.
            double val = m_view.Atcs;
            if ((val >= 0) && (val <= 0.5))
                m_data_util.Section_data.At_cs = val;
            _showSections();
        }

        /// <summary>
        /// Each section change edits a temporary section type seeded with the current profile. The
        /// stored profile is replaced by a clone of its start profile even when the user cancels.
        /// The view is refreshed only when the change was accepted.
        /// </summary>
        private void m_view_Request_Change_HangerSection(object sender, EventArgs e)
        {
            // res starts false, and only RequestChangeSection can set it to true.
            bool res = false;
            // The temporary section type receives the current hanger profile, and _changeSection
            // reads its ProfileStart afterwards.
            BowStringApp.Struct.Section.HangerSectionType val
                = new BowStringApp.Struct.Section.HangerSectionType("dummy",
                    false, m_data_util.Section_data.Hanger_section, null);
            // The returned profile is a clone, so m_data_util does not share a profile object with
            // the temporary type.
            m_data_util.Section_data.Hanger_section = _changeSection(val, ref res);
            if (res)
            {
                // Only an accepted change redraws the sections and the material lists that depend
                // on them.
                _showSections();
            }
        }

        private void m_view_Request_Change_ECBSection(object sender, EventArgs e)
        {
            bool res = false;
            BowStringApp.Struct.Section.EndCrossBeamSectionType val
                = new BowStringApp.Struct.Section.EndCrossBeamSectionType("dummy",
                    false, m_data_util.Section_data.End_cb_section, null);
            // Same pattern as the hanger handler, applied to the end cross beam section.
            m_data_util.Section_data.End_cb_section = _changeSection(val, ref res);
            if (res)
            {
                _showSections();
            }

        }

        private void m_view_Request_Change_CBSection(object sender, EventArgs e)
        {
            bool res = false;
            BowStringApp.Struct.Section.CrossBeamSectionType val = new BowStringApp.Struct.Section.CrossBeamSectionType("dummy",
                    false, m_data_util.Section_data.Cb_section, null);
            // Only this handler passes a kind, so the cross beam section dialog receives Steel,
            // Composite or Filler. Every other member passes the default, Steel.
            m_data_util.Section_data.Cb_section = _changeSection(val, ref res, m_data_util.Cb_data.Cb_kind);
            if (res)
            {
                _showSections();
            }
        }

        private void m_view_Request_Change_BraceSection(object sender, EventArgs e)
        {
            bool res = false;
            BowStringApp.Struct.Section.BraceSectionType val = new BowStringApp.Struct.Section.BraceSectionType("dummy",
                    false, m_data_util.Section_data.Brace_section, null);
            // The three brace handlers follow the same pattern, each on its own stored profile.
            m_data_util.Section_data.Brace_section = _changeSection(val, ref res);
            if (res)
            {
                _showSections();
            }
        }

        private void m_view_Request_Change_Brace2Section(object sender, EventArgs e)
        {
            bool res = false;
            BowStringApp.Struct.Section.BraceSectionType val = new BowStringApp.Struct.Section.BraceSectionType("dummy",
                    false, m_data_util.Section_data.Brace_2_section, null);
            m_data_util.Section_data.Brace_2_section = _changeSection(val, ref res);
            if (res)
            {
                _showSections();
            }
        }

        private void m_view_Request_Change_Brace3Section(object sender, EventArgs e)
        {
            bool res = false;
            BowStringApp.Struct.Section.BraceSectionType val = new BowStringApp.Struct.Section.BraceSectionType("dummy",
                    false, m_data_util.Section_data.Brace_3_section, null);
            m_data_util.Section_data.Brace_3_section = _changeSection(val, ref res);
            if (res)
            {
                _showSections();
            }
        }

        private void m_view_Request_Change_ArchSection_S(object sender, EventArgs e)
        {
            bool res = false;
            BowStringApp.Struct.Section.ArchSectionType val = new BowStringApp.Struct.Section.ArchSectionType("dummy",
                    false, m_data_util.Section_data.Arch_s_section, null);
            // The secondary arch section can be changed here even while the constant flag disables
            // its field; this handler does not check the flag.
            m_data_util.Section_data.Arch_s_section = _changeSection(val, ref res);
            if (res)
            {
                _showSections();
            }
        }

        private void m_view_Request_Change_ArchSection(object sender, EventArgs e)
        {
            bool res = false;
            BowStringApp.Struct.Section.ArchSectionType val = new BowStringApp.Struct.Section.ArchSectionType("dummy",
                    false, m_data_util.Section_data.Arch_section, null);
            m_data_util.Section_data.Arch_section = _changeSection(val, ref res);
            if (res)
            {
                _showSections();
            }
        }

        private void m_view_Request_Change_TieSection_S(object sender, EventArgs e)
        {
            bool res = false;
            BowStringApp.Struct.Section.TieSectionType val = new BowStringApp.Struct.Section.TieSectionType("dummy",
                    false, m_data_util.Section_data.Tie_s_section, null);
            // Likewise, the secondary tie section is changed without checking TieSection_S_Const.
            m_data_util.Section_data.Tie_s_section = _changeSection(val, ref res);
            if (res)
            {
                _showSections();
            }
        }

        private void m_view_Request_Change_TieSection(object sender, EventArgs e)
        {
            bool res = false;
            BowStringApp.Struct.Section.TieSectionType val = new BowStringApp.Struct.Section.TieSectionType("dummy",
                    false, m_data_util.Section_data.Tie_section, null);
            m_data_util.Section_data.Tie_section = _changeSection(val, ref res);
            if (res)
            {
                _showSections();
            }
        }

        /// <summary>
        /// The dummy must be a BeamSectionTypeBase, otherwise the cast yields null and the access
        /// throws. The cross beam kind is passed only for cross beam changes; all others use
        /// Steel.
        /// </summary>
        private BowStringApp.Struct.Section.SteelProfile _changeSection(SectionTypeBase dummy, ref bool res, BP_CB_KIND kind = BP_CB_KIND.Steel
)
        {
            // RequestChangeSection receives the temporary type and the kind, and its boolean
            // result is passed back through res.
            res = m_operator.RequestChangeSection(dummy, kind);
            // Every caller stores this return value, whatever res says.
            return ((dummy as BowStringApp.Struct.Section.BeamSectionTypeBase).ProfileStart.Clone() as BowStringApp.Struct.Section.SteelProfile);
        }

        #endregion Init

        #region System events callbacks

        /// <summary>
        /// Saving is allowed only when the consistency check returns BP_OK. Each known error shows
        /// its own message, and any other error shows the generic geometry message.
        /// </summary>
        private void m_view_Requested_CloseSaveUpdate(object sender, EventArgs e)
        {
            // The view values are written into m_data_util before the check, so they stay in the
            // copy even when saving is refused.
            m_data_set = m_view.Data;
            _generateData(m_data_set, m_data_util);
            // CheckConsistency sees the values after _generateData has clamped and repaired them.
            BP_Composition_Error err = m_data_util.CheckConsistency();
            bool can = err == BP_Composition_Error.OK;
            if (!can)
            {

                // Each known error maps to one message resource, and only the first matching
                // branch shows a message. ERROR_COMP gets the section message rather than a
                // geometry one.
                if (err == BP_Composition_Error.ERROR_ROAD_DATA)
                    m_view.ShowMessageError(m_res.GetResourceString("_MSG_INCOMPATIBLE_GEOMDATA_ROAD")
                        );
                else if (err == BP_Composition_Error.ERROR_RAIL_DATA)
                    m_view.ShowMessageError(m_res.GetResourceString("_MSG_INCOMPATIBLE_GEOMDATA_RAIL")
                        );
                else if (err == BP_Composition_Error.ERROR_FOOT_DATA)
                    m_view.ShowMessageError(m_res.GetResourceString("_MSG_INCOMPATIBLE_GEOMDATA_FOOT")
                        );
                else if (err == BP_Composition_Error.ERROR_ABNORMAL_WIDTH)
                    m_view.ShowMessageError(m_res.GetResourceString("_MSG_INCOMPATIBLE_GEOMDATA_ABN_WIDTH")
                       );

                else if (err == BP_Composition_Error.ERROR_TRAM)
                    m_view.ShowMessageError(m_res.GetResourceString("_MSG_INCOMPATIBLE_GEOMDATA_TRAM")
                      );

                else if (err == BP_Composition_Error.ERROR_SV_WIDTH)
                    m_view.ShowMessageError(m_res.GetResourceString("_MSG_INCOMPATIBLE_GEOMDATA_SV_WIDTH")
                      );

                else if (err == BP_Composition_Error.ERROR_COMP)
                    m_view.ShowMessageError(m_res.GetResourceString("_MSG_INCOMPATIBLE_SECTION")
                        );

                else if (err == BP_Composition_Error.ERROR_CB_FILLER_HEIGHT)
                    m_view.ShowMessageError(m_res.GetResourceString("_MSG_ERROR_CB_FILLER_HEIGHT")
                        );

                else if (err == BP_Composition_Error.ERROR_ECB_FILLER_HEIGHT)
                    m_view.ShowMessageError(m_res.GetResourceString("_MSG_ERROR_ECB_FILLER_HEIGHT")
                        );
                else
                    m_view.ShowMessageError(m_res.GetResourceString("_MSG_INCOMPATIBLE_GEOMDATA")
                        );
            }
            // Set on both paths; what the view does with false is up to the view.
            m_view.CanCloseSaveUpdate = can;
        }
        #endregion System events callbacks

        #region Standard dispose

        /// <summary>
        /// On OK, a deep copy of the edited data replaces the bridge's composition data, so later
        /// edits to m_data_util do not reach it.
        /// </summary>
        private void m_view_Disposed(object sender, EventArgs e)
        {
            // This dataset is not passed through _generateData here, so only the values that
            // earlier handlers wrote into m_data_util reach the bridge.
            m_data_set = m_view.Data;
            // Both unit handlers are removed before the write-back, so later unit changes no
            // longer reach this presenter.
            VELVORIX_UNITS.OnUnitsChanged -= OnUnitsChanged;

            VELVORIX_UNITS.OnBeforeUnitsChanged -= OnBeforeUnitsChanged;

            // Any other exit mode leaves the bridge's composition data as it was.
            if (m_view.ExitMode == ExitMode.EXIT_ON_OK)
            {
                // The bridge reference receives a new object; the fields of m_data itself are not
                // written.
                m_data.Bridge_reference.Composition_data
                    = BowStringApp.Struct.Composition_Data.DeepCopy(m_data_util);
            }

            // Raised for every exit mode, after the write-back.
            if (Disposed != null) Disposed(this, new System.EventArgs());
        }
        #endregion Standard dispose


        #region Convertions

        /// <summary>
        /// Lengths are rounded to the number of decimals configured for the length unit. Other
        /// quantities below are rounded in internal units to a fixed number of places before
        /// conversion: 3 for force per length, 5 for pressure, 9 for density.
        /// </summary>
        protected double _getOutLen(double inval)
        {
            // Internal to display: the value is set as internal and read back as external.
            UnitNumber un = new UnitNumber(CalveVia.DERIVATIVE_PHYSICAL_UNITS.ULENGTH);
            un.InternalValue = inval;
            // For example, with 2 decimals configured, 12.3456 becomes 12.35. Math.Round uses
            // banker's rounding here, so 0.125 becomes 0.12.
            int numdec = VELVORIX_UNITS.U_Format(DERIVATIVE_PHYSICAL_UNITS.ULENGTH);
            return System.Math.Round(un.ExternalValue, numdec);
        }


        /// <summary>
        /// Display to internal, with no rounding in this direction.
        /// </summary>
        protected double _getInForLen(double val)
        {
            UnitNumber un = new UnitNumber(CalveVia.DERIVATIVE_PHYSICAL_UNITS.UFORLEN);
            un.ExternalValue = val;
            return un.InternalValue;
        }

        /// <summary>
        /// The rounding happens in internal units before conversion: 1.23456 becomes 1.235 and is
        /// then converted, so the displayed value itself is not rounded.
        /// </summary>
        protected double _getOutForLen(double inval)
        {
            UnitNumber un = new UnitNumber(CalveVia.DERIVATIVE_PHYSICAL_UNITS.UFORLEN);
            un.InternalValue = System.Math.Round(inval, 3);
            return un.ExternalValue;
        }

        /// <summary>
        /// Display to internal pressure, without rounding.
        /// </summary>
        protected double _getInPressure(double val)
        {
            UnitNumber un = new UnitNumber(CalveVia.DERIVATIVE_PHYSICAL_UNITS.UPRESSURE);
            un.ExternalValue = val;
            return un.InternalValue;
        }

        /// <summary>
        /// Rounded to five places in internal units, so for example 0.0000123456 becomes 0.00001
        /// before conversion.
        /// </summary>
        protected double _getOutPressure(double inval)
        {
            UnitNumber un = new UnitNumber(CalveVia.DERIVATIVE_PHYSICAL_UNITS.UPRESSURE);
            un.InternalValue = System.Math.Round(inval, 5);
            return un.ExternalValue;
        }

        /// <summary>
        /// Display to internal density, without rounding.
        /// </summary>
        protected double _getInDensity(double val)
        {
            UnitNumber un = new UnitNumber(CalveVia.DERIVATIVE_PHYSICAL_UNITS.UDENSITY);
            un.ExternalValue = val;
            return un.InternalValue;
        }

        /// <summary>
        /// Rounded to nine places in internal units before conversion.
        /// </summary>
        protected double _getOutDensity(double inval)
        {
            UnitNumber un = new UnitNumber(CalveVia.DERIVATIVE_PHYSICAL_UNITS.UDENSITY);
            un.InternalValue = System.Math.Round(inval, 9);
            return un.ExternalValue;
        }


        /// <summary>
        /// Forces convert in both directions without rounding, so prestress values pass to the
        /// sub-dialog and back without being rounded in this presenter.
        /// </summary>
        protected double _getInFor(double val)
        {
            UnitNumber un = new UnitNumber(CalveVia.DERIVATIVE_PHYSICAL_UNITS.UFORCE);
            un.ExternalValue = val;
            return un.InternalValue;
        }

        protected double _getOutFor(double inval)
        {
            UnitNumber un = new UnitNumber(CalveVia.DERIVATIVE_PHYSICAL_UNITS.UFORCE);
            un.InternalValue = inval;
            return un.ExternalValue;
        }

        #endregion Convertions

        #region Conversions data layer

        /// <summary>
        /// Writes the view values into m_data_util without redrawing; _bind_to_view does the
        /// reverse.
        /// </summary>
        private void _bind_from_view()
        {

            m_data_set = m_view.Data;
            _generateData(m_data_set, m_data_util);

        }

        /// <summary>
        /// Before a unit change, the view values are converted to internal units with the old unit
        /// settings. After the change, they are converted back with the new ones. The two handlers
        /// must run in this order, because m_util_dataset carries the values between them.
        /// </summary>
        public void OnBeforeUnitsChanged(object anObj, System.EventArgs args)
        {
            // Captures what the view shows, including edits not yet written to m_data_util.
            m_data_set = m_view.Data;
            // Converted with the unit settings that are still in force before the change.
            m_util_dataset = _getInternalDataSet(m_data_set);
        }

        public void OnUnitsChanged(object anObj, System.EventArgs args)
        {

            // Converted back with the new settings. m_util_dataset stays as it is until the next
            // unit change overwrites it.
            m_data_set = _getExternalDataSet(this.m_util_dataset);
            // A unit change does not touch m_data_util; only the dataset carries unsaved edits
            // across it.
            ShowModel();

        }


        private void ShowModel()
        {
            // The dataset goes to the view first, then the section texts and materials from
            // m_data_util.
            m_view.Data = m_data_set;
            _showSections();
            // The brace labels follow the style stored in m_data_util, not a style that was picked
            // in the view but not yet applied.
            _setBraceAttribs(m_data_util.Brace_data.Br_style);
        }


        /// <summary>
        /// Maps the profile class to the section type shown in the view. Unknown classes and null
        /// give STYPE_NONE. Each test is an exact-class check only if no listed class derives from
        /// another listed class.
        /// </summary>
        private CalveVia.STYPE TypeFromProfile(BowStringApp.Struct.Section.SteelProfile p)
        {
            // Starts as STYPE.UNDEF. Null and any unlisted class return this value, because the is
            // tests are false for null.
            STYPE type = STYPE.UNDEF;


            // The tests run in order and the first match wins. For example, a SteelProfileRod
            // gives RODROLLED and a SteelProfileRHSWelded gives RWELDED.
            if (p is BowStringApp.Struct.Section.SteelProfileBar)
                type = STYPE.BARROLLED;
            else
                if (p is BowStringApp.Struct.Section.SteelProfileBarWelded)
                type = STYPE.BARWELDED;
            else
                    if (p is BowStringApp.Struct.Section.SteelProfileCHS)
                type = STYPE.CROLLED;
            else
                        if (p is BowStringApp.Struct.Section.SteelProfileCross)
                type = STYPE.CROSS;
            else
                            if (p is BowStringApp.Struct.Section.SteelProfileCHSWelded)
                type = STYPE.CWELDED;
            else
                                if (p is BowStringApp.Struct.Section.SteelProfileIRolled)
                type = STYPE.IROLLED;
            else
                                    if (p is BowStringApp.Struct.Section.SteelProfileHRolled)
                type = STYPE.HROLLED;
            else
                                        if (p is BowStringApp.Struct.Section.SteelProfileI2BarRolled)
                type = STYPE.IROLLED2BARS;
            else
                                            if (p is BowStringApp.Struct.Section.SteelProfileIBarRolled)
                type = STYPE.IROLLEDBAR;
            else
                                                if (p is BowStringApp.Struct.Section.SteelProfileI2Rolled)
                type = STYPE.IROLLEDDOUBLE;
            else
                                                    if (p is BowStringApp.Struct.Section.SteelProfileH2Rolled)
                type = STYPE.HROLLEDDOUBLE;
            else
                                                        if (p is BowStringApp.Struct.Section.SteelProfileIWelded)
                type = STYPE.IWELDED;
            else
                                                            if (p is BowStringApp.Struct.Section.SteelProfileHWelded)
                type = STYPE.HWELDED;
            else
                                                                if (p is BowStringApp.Struct.Section.SteelProfileI2BarWelded)
                type = STYPE.IWELDED2BARS;
            else
                                                                    if (p is BowStringApp.Struct.Section.SteelProfileIBarWelded)
                type = STYPE.IWELDEDBAR;
            else
                                                                        if (p is BowStringApp.Struct.Section.SteelProfileL2)
                type = STYPE.L2ROLLED;
            else
                                                                        if (p is BowStringApp.Struct.Section.SteelProfileL2Welded)
                type = STYPE.L2WELDED;
            else
                                                                        if (p is BowStringApp.Struct.Section.SteelProfileRod)
                type = STYPE.RODROLLED;
            else
                                                                            if (p is BowStringApp.Struct.Section.SteelProfileRodWelded)
                type = STYPE.RODWELDED;
            else
                                                                            if (p is BowStringApp.Struct.Section.SteelProfileRHS)
                type = STYPE.RROLLED;
            else
                                                                            if (p is BowStringApp.Struct.Section.SteelProfileRHSWelded)
                type = STYPE.RWELDED;
            else
                                                                            if (p is BowStringApp.Struct.Section.SteelProfileTWelded)
                type = STYPE.TCONST;
            else
                                                                            if (p is BowStringApp.Struct.Section.SteelProfileTVARWelded)
                type = STYPE.TVARIA;
            else
                                                                            if (p is BowStringApp.Struct.Section.SteelProfileBoxWelded)
                type = STYPE.WELDEDBOX;
            else
                                                                            if (p is BowStringApp.Struct.Section.SteelProfileTableWelded)
                type = STYPE.WELDEDTABLE;
            // Only one type is returned, even if the profile matches more than one test.
            return type;
        }

        /// <summary>
        /// Every section and material must be non-null here, because GetDescription and Name are
        /// called without checks. Prestress is enabled only for rod hangers.
        /// </summary>
        private void _showSections()
        {
            // Each of the ten members shows a description text and a section type, written in a
            // fixed order.
            m_view.TieSection = m_data_util.Section_data.Tie_section.GetDescription();
            m_view.TieSectionType = TypeFromProfile(m_data_util.Section_data.Tie_section);
            m_view.TieSection_S = m_data_util.Section_data.Tie_s_section.GetDescription();
            m_view.TieSectionType_S = TypeFromProfile(m_data_util.Section_data.Tie_s_section);
            m_view.ArchSection = m_data_util.Section_data.Arch_section.GetDescription();
            m_view.ArchSectionType = TypeFromProfile(m_data_util.Section_data.Arch_section);
            m_view.ArchSection_S = m_data_util.Section_data.Arch_s_section.GetDescription();
            m_view.ArchSectionType_S = TypeFromProfile(m_data_util.Section_data.Arch_s_section);
            m_view.CBSection = m_data_util.Section_data.Cb_section.GetDescription();
            m_view.CBSectionType = TypeFromProfile(m_data_util.Section_data.Cb_section);
            m_view.ECBSection = m_data_util.Section_data.End_cb_section.GetDescription();
            m_view.ECBSectionType = TypeFromProfile(m_data_util.Section_data.End_cb_section);
            m_view.HangerSection = m_data_util.Section_data.Hanger_section.GetDescription();
            m_view.HangerSectionType = TypeFromProfile(m_data_util.Section_data.Hanger_section);
            m_view.BraceSection = m_data_util.Section_data.Brace_section.GetDescription();
            m_view.BraceSectionType = TypeFromProfile(m_data_util.Section_data.Brace_section);
            m_view.Brace2Section = m_data_util.Section_data.Brace_2_section.GetDescription();
            m_view.Brace2SectionType = TypeFromProfile(m_data_util.Section_data.Brace_2_section);
            m_view.Brace3Section = m_data_util.Section_data.Brace_3_section.GetDescription();
            m_view.Brace3SectionType = TypeFromProfile(m_data_util.Section_data.Brace_3_section);

            // Writing the ratios back overwrites whatever the view holds, which is how a stored
            // ratio replaces an out-of-range one.
            m_view.Aacs = m_data_util.Section_data.Aa_cs;
            m_view.Atcs = m_data_util.Section_data.At_cs;

            // The flags are read from the view, so they must be set before this runs, as
            // m_view_Loaded does.
            m_view.TieSection_S_Enabled = !m_view.TieSection_S_Const;
            m_view.ArchSection_S_Enabled = !m_view.ArchSection_S_Const;

            // Each member's material list comes from its profile, so a new section can change
            // which materials are offered.
            m_view.ListMat_Arch = _getMatList(m_data_util.Section_data.Arch_section);
            m_view.ListMat_Arch_s = _getMatList(m_data_util.Section_data.Arch_s_section);
            m_view.ListMat_Brace = _getMatList(m_data_util.Section_data.Brace_section);
            m_view.ListMat_Brace2 = _getMatList(m_data_util.Section_data.Brace_2_section);
            m_view.ListMat_Brace3 = _getMatList(m_data_util.Section_data.Brace_3_section);
            m_view.ListMat_CB = _getMatList(m_data_util.Section_data.Cb_section);
            m_view.ListMat_ECB = _getMatList(m_data_util.Section_data.End_cb_section);
            m_view.ListMat_Hanger = _getMatList(m_data_util.Section_data.Hanger_section);
            m_view.ListMat_Tie = _getMatList(m_data_util.Section_data.Tie_section);
            m_view.ListMat_Tie_s = _getMatList(m_data_util.Section_data.Tie_s_section);
            // The names are set after the lists, so each selection is made against the list that
            // was just supplied.
            m_view.Mat_Arch = m_data_util.Section_data.Arch_material.Name;
            m_view.Mat_Arch_s = m_data_util.Section_data.Arch_s_material.Name;
            m_view.Mat_Brace = m_data_util.Section_data.Brace_material.Name;
            m_view.Mat_Brace2 = m_data_util.Section_data.Brace_2_material.Name;
            m_view.Mat_Brace3 = m_data_util.Section_data.Brace_3_material.Name;
            m_view.Mat_CB = m_data_util.Section_data.Cb_material.Name;
            m_view.Mat_ECB = m_data_util.Section_data.Ecb_material.Name;
            m_view.Mat_Hanger = m_data_util.Section_data.Hanger_material.Name;
            m_view.Mat_Tie = m_data_util.Section_data.Tie_material.Name;
            m_view.Mat_Tie_s = m_data_util.Section_data.Tie_s_material.Name;
            // Rod and welded rod hangers enable the prestress request; every other profile class
            // disables it.
            m_view.Hanger_Prestress_Enabled
                = (m_data_util.Section_data.Hanger_section is BowStringApp.Struct.Section.SteelProfileRod) ||
                  (m_data_util.Section_data.Hanger_section is BowStringApp.Struct.Section.SteelProfileRodWelded);
        }

        private List<string> _getMatList(BowStringApp.Struct.Section.SteelProfile sec)
        {
            // The list comes entirely from BP_Section_Data.GetMatList for the given profile.
            return BowStringApp.Struct.BP_Section_Data.GetMatList(sec);
        }


        /// <summary>
        /// Rounds to 3 places without any unit conversion; for example, 2.34567 becomes 2.346.
        /// </summary>
        protected double _getOutVal(double p)
        {
            return System.Math.Round(p, 3);
        }

        protected double _getOutAngle(double inval)
        {
            UnitNumber un = new UnitNumber(CalveVia.DERIVATIVE_PHYSICAL_UNITS.UANGLE);
            un.InternalValue = inval;
            // Angles are rounded to a fixed 2 places after conversion, while the number of places
            // for lengths comes from the unit format.
            return System.Math.Round(un.ExternalValue, 2);
        }


        /// <summary>
        /// Display length to internal, without rounding.
        /// </summary>
        protected double _getInLen(double val)
        {
            UnitNumber un = new UnitNumber(CalveVia.DERIVATIVE_PHYSICAL_UNITS.ULENGTH);
            un.ExternalValue = val;
            return un.InternalValue;
        }

        /// <summary>
        /// Display angle to internal, without rounding.
        /// </summary>
        protected double _getInAngle(double val)
        {
            UnitNumber un = new UnitNumber(CalveVia.DERIVATIVE_PHYSICAL_UNITS.UANGLE);
            un.ExternalValue = val;
            return un.InternalValue;
        }
        #endregion Conversions

        #region Events

        /// <summary>
        /// Before a view action is applied, the view values go through _generateData and are shown
        /// again, so repaired values and rebuilt lists appear at once.
        /// </summary>
        private void m_view_BeforeTriggeredAction_Applied(object sender, EventArgs e)
        {
            // The read has to come first. _bind_to_view rebuilds the dataset from m_data_util, so
            // without the read the view's last edits would be replaced by the stored values.
            _bind_from_view();
            _bind_to_view();
        }
        #endregion Events

        #region Dataset operations

        private void _bind_to_view()
        {
            // A new dataset each time, so rows never pile up across rebuilds. _generateDataSet
            // also rebuilds the option lists from the repaired data.
            AM_DataSet ds = new AM_DataSet();
            _generateDataSet(ds, m_data_util);
            m_data_set = ds;
            ShowModel();


        }


        /// <summary>
        /// Works on a copy, so the dataset shown in the view is never changed in place. The field
        /// lists here and in _getExternalDataSet must stay in step, or a value would be converted
        /// only one way.
        /// </summary>
        private AM_DataSet _getInternalDataSet(AM_DataSet inds)
        {
            // DataSet.Copy copies both the structure and the rows, so converting the clone leaves
            // inds unchanged.
            AM_DataSet clone = (AM_DataSet)inds.Copy();
            // Every table is visited, but only the geometry, cross beam, LDS and the three load
            // tables are converted. Any other table, such as tblLoads, tblHanger or tblBrace,
            // passes through unchanged.
            foreach (DataTable tab in clone.Tables)
            {
                foreach (DataRow row in tab.Rows)
                {

                    // The table test runs for each row. A table with no rows never enters the
                    // body.
                    if (tab is AM_DataSet.tblGeometryDataTable)
                    {
                        AM_DataSet.tblGeometryRow lrow = row as AM_DataSet.tblGeometryRow;
                        lrow.Lb = _getInLen(lrow.Lb);
                        lrow.ast_cb = _getInLen(lrow.ast_cb);
                        lrow.ast_t = _getInLen(lrow.ast_t);
                        lrow.ast_a = _getInLen(lrow.ast_a);
                        lrow.bb = _getInLen(lrow.bb);
                        lrow.Hb = _getInLen(lrow.Hb);
                        lrow.ArchLen = _getInLen(lrow.ArchLen);
                    }

                    if (tab is AM_DataSet.tblCrossBeamDataTable)
                    {
                        AM_DataSet.tblCrossBeamRow lrow = row as AM_DataSet.tblCrossBeamRow;

                        // xcmbax and the stud sizes are lengths, and stud_fu is a pressure.
                        lrow.xcmbax = _getInLen(lrow.xcmbax);
                        lrow.stud_d = _getInLen(lrow.stud_d);
                        lrow.stud_h = _getInLen(lrow.stud_h);
                        lrow.stud_fu = _getInPressure(lrow.stud_fu);
                    }

                    if (tab is AM_DataSet.tblLDSDataTable)
                    {
                        AM_DataSet.tblLDSRow lrow = row as AM_DataSet.tblLDSRow;

                        // The heights shown are the Hcmean and Hsmean values from
                        // _generateDataSet, and they convert like any other length.
                        lrow.hc = _getInLen(lrow.hc);
                        lrow.hcmin = _getInLen(lrow.hcmin);
                        lrow.hs = _getInLen(lrow.hs);
                        lrow.hsmin = _getInLen(lrow.hsmin);
                        lrow.hi = _getInLen(lrow.hi);
                        lrow.hfL = _getInLen(lrow.hfL);
                        lrow.ytr = _getInLen(lrow.ytr);
                    }

                    if (tab is AM_DataSet.tblRoadLoadsDataTable)
                    {
                        AM_DataSet.tblRoadLoadsRow lrow = row as AM_DataSet.tblRoadLoadsRow;
                        // Restraint distances are lengths and restraint forces are force per
                        // length. The same split holds for every sdl2 item below.
                        lrow.restraint_dg = _getInLen(lrow.restraint_dg);
                        lrow.restraint_dd = _getInLen(lrow.restraint_dd);
                        lrow.restraint_fg = _getInForLen(lrow.restraint_fg);
                        lrow.restraint_fd = _getInForLen(lrow.restraint_fd);


                        lrow.expansion_joints_dist = _getInLen(lrow.expansion_joints_dist);
                        lrow.lane_l = _getInLen(lrow.lane_l);
                        lrow.lane_rem = _getInLen(lrow.lane_rem);
                        lrow.lane_width = _getInLen(lrow.lane_width);
                        lrow.left_slow_lane_dist = _getInLen(lrow.left_slow_lane_dist);
                        lrow.right_slow_lane_dist = _getInLen(lrow.right_slow_lane_dist);
                        lrow.slow_lane_width = _getInLen(lrow.slow_lane_width);
                        lrow.left_footway_width = _getInLen(lrow.left_footway_width);
                        lrow.left_overhang_width = _getInLen(lrow.left_overhang_width);
                        lrow.left_rs_dist = _getInLen(lrow.left_rs_dist);
                        lrow.right_footway_width = _getInLen(lrow.right_footway_width);
                        lrow.right_overhang_width = _getInLen(lrow.right_overhang_width);
                        lrow.right_rs_dist = _getInLen(lrow.right_rs_dist);

                        // The layer densities use the density conversion.
                        lrow.sdl1_footways_density = _getInDensity(lrow.sdl1_footways_density);
                        lrow.sdl1_surfacing_density = _getInDensity(lrow.sdl1_surfacing_density);
                        lrow.sdl1_waterproofing_density = _getInDensity(lrow.sdl1_waterproofing_density);

                        lrow.sdl2_cornices_dd = _getInLen(lrow.sdl2_cornices_dd);
                        lrow.sdl2_cornices_dg = _getInLen(lrow.sdl2_cornices_dg);
                        lrow.sdl2_cornices_fd = _getInForLen(lrow.sdl2_cornices_fd);
                        lrow.sdl2_cornices_fg = _getInForLen(lrow.sdl2_cornices_fg);
                        lrow.sdl2_parapets_h = _getInLen(lrow.sdl2_parapets_h);
                        lrow.sdl2_parapets_dd = _getInLen(lrow.sdl2_parapets_dd);
                        lrow.sdl2_parapets_dg = _getInLen(lrow.sdl2_parapets_dg);
                        lrow.sdl2_parapets_fd = _getInForLen(lrow.sdl2_parapets_fd);
                        lrow.sdl2_parapets_fg = _getInForLen(lrow.sdl2_parapets_fg);
                        lrow.sdl2_drains_dd = _getInLen(lrow.sdl2_drains_dd);
                        lrow.sdl2_drains_dg = _getInLen(lrow.sdl2_drains_dg);
                        lrow.sdl2_drains_fd = _getInForLen(lrow.sdl2_drains_fd);
                        lrow.sdl2_drains_fg = _getInForLen(lrow.sdl2_drains_fg);
                        lrow.sdl2_utils_dd = _getInLen(lrow.sdl2_utils_dd);
                        lrow.sdl2_utils_dg = _getInLen(lrow.sdl2_utils_dg);
                        lrow.sdl2_utils_fd = _getInForLen(lrow.sdl2_utils_fd);
                        lrow.sdl2_utils_fg = _getInForLen(lrow.sdl2_utils_fg);
                        lrow.sdl2_other_dd = _getInLen(lrow.sdl2_other_dd);
                        lrow.sdl2_other_dg = _getInLen(lrow.sdl2_other_dg);
                        lrow.sdl2_other_fd = _getInForLen(lrow.sdl2_other_fd);
                        lrow.sdl2_other_fg = _getInForLen(lrow.sdl2_other_fg);

                        // live_distr is a pressure; the live load widths and distances are
                        // lengths.
                        lrow.live_distr = _getInPressure(lrow.live_distr);
                        lrow.live_LH_dist = _getInLen(lrow.live_LH_dist);
                        lrow.live_LH_width = _getInLen(lrow.live_LH_width);
                        lrow.live_RH_dist = _getInLen(lrow.live_RH_dist);
                        lrow.live_RH_width = _getInLen(lrow.live_RH_width);

                        // The truck and abnormal weights are forces.
                        lrow.fat_truck_w = _getInFor(lrow.fat_truck_w);
                        lrow.abn_lm1_dist = _getInLen(lrow.abn_lm1_dist);
                        lrow.lm3_lm1_dist = _getInLen(lrow.lm3_lm1_dist);
                        lrow.abn_weight = _getInFor(lrow.abn_weight);
                        lrow.abn_width = _getInLen(lrow.abn_width);

                        lrow.tram_ped_w1 = _getInLen(lrow.tram_ped_w1);
                        lrow.tram_ped_w2 = _getInLen(lrow.tram_ped_w2);
                        lrow.tram_voie_pos = _getInLen(lrow.tram_voie_pos);
                        lrow.tram_voie_pos_v1 = _getInLen(lrow.tram_voie_pos_v1);
                        lrow.tram_voie_pos_v2 = _getInLen(lrow.tram_voie_pos_v2);
                        lrow.tram_voie_w = _getInLen(lrow.tram_voie_w);
                        lrow.tram_density = _getInDensity(lrow.tram_density);
                        // tram_h uses the density conversion in both directions, so it at least
                        // round-trips consistently.
                        lrow.tram_h = _getInDensity(lrow.tram_h);
                    }

                    if (tab is AM_DataSet.tblFootLoadsDataTable)
                    {
                        // Footbridge rows convert the same kinds of values. sv_weight is a force
                        // and uni_force is a pressure.
                        AM_DataSet.tblFootLoadsRow lrow = row as AM_DataSet.tblFootLoadsRow;

                        lrow.restraint_dg = _getInLen(lrow.restraint_dg);
                        lrow.restraint_dd = _getInLen(lrow.restraint_dd);
                        lrow.restraint_fg = _getInForLen(lrow.restraint_fg);
                        lrow.restraint_fd = _getInForLen(lrow.restraint_fd);

                        lrow.sdl1_surfacing_density = _getInDensity(lrow.sdl1_surfacing_density);
                        lrow.sdl1_waterproofing_density = _getInDensity(lrow.sdl1_waterproofing_density);
                        lrow.sdl1_foot_density = _getInDensity(lrow.sdl1_foot_density);

                        lrow.sdl2_cornices_dd = _getInLen(lrow.sdl2_cornices_dd);
                        lrow.sdl2_cornices_dg = _getInLen(lrow.sdl2_cornices_dg);
                        lrow.sdl2_cornices_fd = _getInForLen(lrow.sdl2_cornices_fd);
                        lrow.sdl2_cornices_fg = _getInForLen(lrow.sdl2_cornices_fg);

                        lrow.sdl2_parapets_h = _getInLen(lrow.sdl2_parapets_h);
                        lrow.sdl2_parapets_dd = _getInLen(lrow.sdl2_parapets_dd);
                        lrow.sdl2_parapets_dg = _getInLen(lrow.sdl2_parapets_dg);
                        lrow.sdl2_parapets_fd = _getInForLen(lrow.sdl2_parapets_fd);
                        lrow.sdl2_parapets_fg = _getInForLen(lrow.sdl2_parapets_fg);

                        lrow.sdl2_drains_dd = _getInLen(lrow.sdl2_drains_dd);
                        lrow.sdl2_drains_dg = _getInLen(lrow.sdl2_drains_dg);
                        lrow.sdl2_drains_fd = _getInForLen(lrow.sdl2_drains_fd);
                        lrow.sdl2_drains_fg = _getInForLen(lrow.sdl2_drains_fg);

                        lrow.sdl2_utils_dd = _getInLen(lrow.sdl2_utils_dd);
                        lrow.sdl2_utils_dg = _getInLen(lrow.sdl2_utils_dg);
                        lrow.sdl2_utils_fd = _getInForLen(lrow.sdl2_utils_fd);
                        lrow.sdl2_utils_fg = _getInForLen(lrow.sdl2_utils_fg);

                        lrow.sdl2_other_dd = _getInLen(lrow.sdl2_other_dd);
                        lrow.sdl2_other_dg = _getInLen(lrow.sdl2_other_dg);
                        lrow.sdl2_other_fd = _getInForLen(lrow.sdl2_other_fd);
                        lrow.sdl2_other_fg = _getInForLen(lrow.sdl2_other_fg);

                        lrow.sv_weight = _getInFor(lrow.sv_weight);
                        lrow.sv_width = _getInLen(lrow.sv_width);

                        lrow.uni_force = _getInPressure(lrow.uni_force);
                    }

                    if (tab is AM_DataSet.tblRailLoadsDataTable)
                    {
                        // Rail rows add a sleeper load, converted as force per length, and the
                        // sdl2_nb group; live_distr is again a pressure.
                        AM_DataSet.tblRailLoadsRow lrow = row as AM_DataSet.tblRailLoadsRow;
                        lrow.rail_ball_d = _getInLen(lrow.rail_ball_d);
                        lrow.rail_ball_LH = _getInLen(lrow.rail_ball_LH);
                        lrow.rail_ball_RH = _getInLen(lrow.rail_ball_RH);
                        lrow.rail_sleep_load = _getInForLen(lrow.rail_sleep_load);
                        lrow.rail_t1 = _getInLen(lrow.rail_t1);
                        lrow.rail_t2 = _getInLen(lrow.rail_t2);
                        lrow.rail_uncert = _getInLen(lrow.rail_uncert);

                        lrow.walk_left_overhang_width = _getInLen(lrow.walk_left_overhang_width);
                        lrow.walk_left_way_width = _getInLen(lrow.walk_left_way_width);
                        lrow.walk_right_overhang_width = _getInLen(lrow.walk_right_overhang_width);
                        lrow.walk_right_way_width = _getInLen(lrow.walk_right_way_width);

                        lrow.sdl1_walkways_density = _getInDensity(lrow.sdl1_walkways_density);
                        lrow.sdl1_ballast_density = _getInDensity(lrow.sdl1_ballast_density);
                        lrow.sdl1_waterproofing_density = _getInDensity(lrow.sdl1_waterproofing_density);

                        lrow.sdl2_cornices_dd = _getInLen(lrow.sdl2_cornices_dd);
                        lrow.sdl2_cornices_dg = _getInLen(lrow.sdl2_cornices_dg);
                        lrow.sdl2_cornices_fd = _getInForLen(lrow.sdl2_cornices_fd);
                        lrow.sdl2_cornices_fg = _getInForLen(lrow.sdl2_cornices_fg);

                        lrow.sdl2_parapets_h = _getInLen(lrow.sdl2_parapets_h);
                        lrow.sdl2_parapets_dd = _getInLen(lrow.sdl2_parapets_dd);
                        lrow.sdl2_parapets_dg = _getInLen(lrow.sdl2_parapets_dg);
                        lrow.sdl2_parapets_fd = _getInForLen(lrow.sdl2_parapets_fd);
                        lrow.sdl2_parapets_fg = _getInForLen(lrow.sdl2_parapets_fg);

                        lrow.sdl2_drains_dd = _getInLen(lrow.sdl2_drains_dd);
                        lrow.sdl2_drains_dg = _getInLen(lrow.sdl2_drains_dg);
                        lrow.sdl2_drains_fd = _getInForLen(lrow.sdl2_drains_fd);
                        lrow.sdl2_drains_fg = _getInForLen(lrow.sdl2_drains_fg);

                        lrow.sdl2_utils_dd = _getInLen(lrow.sdl2_utils_dd);
                        lrow.sdl2_utils_dg = _getInLen(lrow.sdl2_utils_dg);
                        lrow.sdl2_utils_fd = _getInForLen(lrow.sdl2_utils_fd);
                        lrow.sdl2_utils_fg = _getInForLen(lrow.sdl2_utils_fg);

                        lrow.sdl2_other_dd = _getInLen(lrow.sdl2_other_dd);
                        lrow.sdl2_other_dg = _getInLen(lrow.sdl2_other_dg);
                        lrow.sdl2_other_fd = _getInForLen(lrow.sdl2_other_fd);
                        lrow.sdl2_other_fg = _getInForLen(lrow.sdl2_other_fg);

                        lrow.sdl2_nb_dd = _getInLen(lrow.sdl2_nb_dd);
                        lrow.sdl2_nb_dg = _getInLen(lrow.sdl2_nb_dg);
                        lrow.sdl2_nb_fd = _getInForLen(lrow.sdl2_nb_fd);
                        lrow.sdl2_nb_fg = _getInForLen(lrow.sdl2_nb_fg);

                        lrow.live_distr = _getInPressure(lrow.live_distr);
                    }
                }
            }
            return clone;
        }

        private AM_DataSet _getExternalDataSet(AM_DataSet inds)
        {
            // Mirror of _getInternalDataSet, covering the same tables and fields, with the
            // rounding of each _getOut function applied on the way out.
            AM_DataSet clone = (AM_DataSet)inds.Copy();
            foreach (DataTable tab in clone.Tables)
            {
                foreach (DataRow row in tab.Rows)
                {

                    if (tab is AM_DataSet.tblGeometryDataTable)
                    {
                        AM_DataSet.tblGeometryRow lrow = row as AM_DataSet.tblGeometryRow;

                        // The field order differs from _getInternalDataSet in places, for example
                        // ast_a comes before ast_t. Each field is converted on its own, so the
                        // order has no effect.
                        lrow.Lb = _getOutLen(lrow.Lb);
                        lrow.ast_cb = _getOutLen(lrow.ast_cb);
                        lrow.ast_a = _getOutLen(lrow.ast_a);
                        lrow.ast_t = _getOutLen(lrow.ast_t);
                        lrow.bb = _getOutLen(lrow.bb);
                        lrow.Hb = _getOutLen(lrow.Hb);
                        lrow.ArchLen = _getOutLen(lrow.ArchLen);
                    }

                    if (tab is AM_DataSet.tblCrossBeamDataTable)
                    {
                        AM_DataSet.tblCrossBeamRow lrow = row as AM_DataSet.tblCrossBeamRow;

                        lrow.xcmbax = _getOutLen(lrow.xcmbax);
                        lrow.stud_d = _getOutLen(lrow.stud_d);
                        lrow.stud_h = _getOutLen(lrow.stud_h);
                        lrow.stud_fu = _getOutPressure(lrow.stud_fu);
                    }

                    if (tab is AM_DataSet.tblLDSDataTable)
                    {
                        AM_DataSet.tblLDSRow lrow = row as AM_DataSet.tblLDSRow;
                        {
                            lrow.hc = _getOutLen(lrow.hc);
                            lrow.hcmin = _getOutLen(lrow.hcmin);
                            lrow.hs = _getOutLen(lrow.hs);
                            lrow.hsmin = _getOutLen(lrow.hsmin);
                            lrow.hi = _getOutLen(lrow.hi);
                            lrow.hfL = _getOutLen(lrow.hfL);
                            lrow.ytr = _getOutLen(lrow.ytr);
                        }
                    }

                    if (tab is AM_DataSet.tblRoadLoadsDataTable)
                    {
                        AM_DataSet.tblRoadLoadsRow lrow = row as AM_DataSet.tblRoadLoadsRow;
                        lrow.restraint_dg = _getOutLen(lrow.restraint_dg);
                        lrow.restraint_dd = _getOutLen(lrow.restraint_dd);
                        lrow.restraint_fg = _getOutForLen(lrow.restraint_fg);
                        lrow.restraint_fd = _getOutForLen(lrow.restraint_fd);

                        lrow.expansion_joints_dist = _getOutLen(lrow.expansion_joints_dist);
                        lrow.lane_l = _getOutLen(lrow.lane_l);
                        lrow.lane_rem = _getOutLen(lrow.lane_rem);
                        lrow.lane_width = _getOutLen(lrow.lane_width);
                        lrow.left_slow_lane_dist = _getOutLen(lrow.left_slow_lane_dist);
                        lrow.right_slow_lane_dist = _getOutLen(lrow.right_slow_lane_dist);
                        lrow.slow_lane_width = _getOutLen(lrow.slow_lane_width);
                        lrow.left_footway_width = _getOutLen(lrow.left_footway_width);
                        lrow.left_overhang_width = _getOutLen(lrow.left_overhang_width);
                        lrow.left_rs_dist = _getOutLen(lrow.left_rs_dist);
                        lrow.right_footway_width = _getOutLen(lrow.right_footway_width);
                        lrow.right_overhang_width = _getOutLen(lrow.right_overhang_width);
                        lrow.right_rs_dist = _getOutLen(lrow.right_rs_dist);

                        lrow.sdl1_footways_density = _getOutDensity(lrow.sdl1_footways_density);
                        lrow.sdl1_surfacing_density = _getOutDensity(lrow.sdl1_surfacing_density);
                        lrow.sdl1_waterproofing_density = _getOutDensity(lrow.sdl1_waterproofing_density);


                        lrow.sdl2_cornices_dd = _getOutLen(lrow.sdl2_cornices_dd);
                        lrow.sdl2_cornices_dg = _getOutLen(lrow.sdl2_cornices_dg);
                        lrow.sdl2_cornices_fd = _getOutForLen(lrow.sdl2_cornices_fd);
                        lrow.sdl2_cornices_fg = _getOutForLen(lrow.sdl2_cornices_fg);
                        lrow.sdl2_parapets_h = _getOutLen(lrow.sdl2_parapets_h);
                        lrow.sdl2_parapets_dd = _getOutLen(lrow.sdl2_parapets_dd);
                        lrow.sdl2_parapets_dg = _getOutLen(lrow.sdl2_parapets_dg);
                        lrow.sdl2_parapets_fd = _getOutForLen(lrow.sdl2_parapets_fd);
                        lrow.sdl2_parapets_fg = _getOutForLen(lrow.sdl2_parapets_fg);
                        lrow.sdl2_drains_dd = _getOutLen(lrow.sdl2_drains_dd);
                        lrow.sdl2_drains_dg = _getOutLen(lrow.sdl2_drains_dg);
                        lrow.sdl2_drains_fd = _getOutForLen(lrow.sdl2_drains_fd);
                        lrow.sdl2_drains_fg = _getOutForLen(lrow.sdl2_drains_fg);
                        lrow.sdl2_utils_dd = _getOutLen(lrow.sdl2_utils_dd);
                        lrow.sdl2_utils_dg = _getOutLen(lrow.sdl2_utils_dg);
                        lrow.sdl2_utils_fd = _getOutForLen(lrow.sdl2_utils_fd);
                        lrow.sdl2_utils_fg = _getOutForLen(lrow.sdl2_utils_fg);
                        lrow.sdl2_other_dd = _getOutLen(lrow.sdl2_other_dd);
                        lrow.sdl2_other_dg = _getOutLen(lrow.sdl2_other_dg);
                        lrow.sdl2_other_fd = _getOutForLen(lrow.sdl2_other_fd);
                        lrow.sdl2_other_fg = _getOutForLen(lrow.sdl2_other_fg);

                        lrow.live_distr = _getOutPressure(lrow.live_distr);
                        lrow.live_LH_dist = _getOutLen(lrow.live_LH_dist);
                        lrow.live_LH_width = _getOutLen(lrow.live_LH_width);
                        lrow.live_RH_dist = _getOutLen(lrow.live_RH_dist);
                        lrow.live_RH_width = _getOutLen(lrow.live_RH_width);

                        lrow.fat_truck_w = _getOutFor(lrow.fat_truck_w);
                        lrow.abn_lm1_dist = _getOutLen(lrow.abn_lm1_dist);
                        lrow.lm3_lm1_dist = _getOutLen(lrow.lm3_lm1_dist);
                        lrow.abn_weight = _getOutFor(lrow.abn_weight);
                        lrow.abn_width = _getOutLen(lrow.abn_width);

                        lrow.tram_h = _getOutDensity(lrow.tram_h);
                        lrow.tram_density = _getOutDensity(lrow.tram_density);
                        lrow.tram_ped_w1 = _getOutLen(lrow.tram_ped_w1);
                        lrow.tram_ped_w2 = _getOutLen(lrow.tram_ped_w2);
                        lrow.tram_voie_pos = _getOutLen(lrow.tram_voie_pos);
                        lrow.tram_voie_pos_v1 = _getOutLen(lrow.tram_voie_pos_v1);
                        lrow.tram_voie_pos_v2 = _getOutLen(lrow.tram_voie_pos_v2);
                        lrow.tram_voie_w = _getOutLen(lrow.tram_voie_w);
                    }

                    if (tab is AM_DataSet.tblFootLoadsDataTable)
                    {
                        AM_DataSet.tblFootLoadsRow lrow = row as AM_DataSet.tblFootLoadsRow;

                        lrow.restraint_dg = _getOutLen(lrow.restraint_dg);
                        lrow.restraint_dd = _getOutLen(lrow.restraint_dd);
                        lrow.restraint_fg = _getOutForLen(lrow.restraint_fg);
                        lrow.restraint_fd = _getOutForLen(lrow.restraint_fd);

                        lrow.sdl1_surfacing_density = _getOutDensity(lrow.sdl1_surfacing_density);
                        lrow.sdl1_waterproofing_density = _getOutDensity(lrow.sdl1_waterproofing_density);
                        lrow.sdl1_foot_density = _getOutDensity(lrow.sdl1_foot_density);

                        lrow.sdl2_cornices_dd = _getOutLen(lrow.sdl2_cornices_dd);
                        lrow.sdl2_cornices_dg = _getOutLen(lrow.sdl2_cornices_dg);
                        lrow.sdl2_cornices_fd = _getOutForLen(lrow.sdl2_cornices_fd);
                        lrow.sdl2_cornices_fg = _getOutForLen(lrow.sdl2_cornices_fg);

                        lrow.sdl2_parapets_h = _getOutLen(lrow.sdl2_parapets_h);
                        lrow.sdl2_parapets_dd = _getOutLen(lrow.sdl2_parapets_dd);
                        lrow.sdl2_parapets_dg = _getOutLen(lrow.sdl2_parapets_dg);
                        lrow.sdl2_parapets_fd = _getOutForLen(lrow.sdl2_parapets_fd);
                        lrow.sdl2_parapets_fg = _getOutForLen(lrow.sdl2_parapets_fg);

                        lrow.sdl2_drains_dd = _getOutLen(lrow.sdl2_drains_dd);
                        lrow.sdl2_drains_dg = _getOutLen(lrow.sdl2_drains_dg);
                        lrow.sdl2_drains_fd = _getOutForLen(lrow.sdl2_drains_fd);
                        lrow.sdl2_drains_fg = _getOutForLen(lrow.sdl2_drains_fg);

                        lrow.sdl2_utils_dd = _getOutLen(lrow.sdl2_utils_dd);
                        lrow.sdl2_utils_dg = _getOutLen(lrow.sdl2_utils_dg);
                        lrow.sdl2_utils_fd = _getOutForLen(lrow.sdl2_utils_fd);
                        lrow.sdl2_utils_fg = _getOutForLen(lrow.sdl2_utils_fg);

                        lrow.sdl2_other_dd = _getOutLen(lrow.sdl2_other_dd);
                        lrow.sdl2_other_dg = _getOutLen(lrow.sdl2_other_dg);
                        lrow.sdl2_other_fd = _getOutForLen(lrow.sdl2_other_fd);
                        lrow.sdl2_other_fg = _getOutForLen(lrow.sdl2_other_fg);

                        lrow.sv_weight = _getOutFor(lrow.sv_weight);
                        lrow.sv_width = _getOutLen(lrow.sv_width);

                        lrow.uni_force = _getOutPressure(lrow.uni_force);
                    }

                    if (tab is AM_DataSet.tblRailLoadsDataTable)
                    {
                        AM_DataSet.tblRailLoadsRow lrow = row as AM_DataSet.tblRailLoadsRow;
                        lrow.rail_ball_d = _getOutLen(lrow.rail_ball_d);
                        lrow.rail_ball_LH = _getOutLen(lrow.rail_ball_LH);
                        lrow.rail_ball_RH = _getOutLen(lrow.rail_ball_RH);
                        lrow.rail_sleep_load = _getOutForLen(lrow.rail_sleep_load);
                        lrow.rail_t1 = _getOutLen(lrow.rail_t1);
                        lrow.rail_t2 = _getOutLen(lrow.rail_t2);
                        lrow.rail_uncert = _getOutLen(lrow.rail_uncert);

                        lrow.walk_left_overhang_width = _getOutLen(lrow.walk_left_overhang_width);
                        lrow.walk_left_way_width = _getOutLen(lrow.walk_left_way_width);
                        lrow.walk_right_overhang_width = _getOutLen(lrow.walk_right_overhang_width);
                        lrow.walk_right_way_width = _getOutLen(lrow.walk_right_way_width);

                        lrow.sdl1_walkways_density = _getOutDensity(lrow.sdl1_walkways_density);
                        lrow.sdl1_ballast_density = _getOutDensity(lrow.sdl1_ballast_density);
                        lrow.sdl1_waterproofing_density = _getOutDensity(lrow.sdl1_waterproofing_density);

                        lrow.sdl2_cornices_dd = _getOutLen(lrow.sdl2_cornices_dd);
                        lrow.sdl2_cornices_dg = _getOutLen(lrow.sdl2_cornices_dg);
                        lrow.sdl2_cornices_fd = _getOutForLen(lrow.sdl2_cornices_fd);
                        lrow.sdl2_cornices_fg = _getOutForLen(lrow.sdl2_cornices_fg);

                        lrow.sdl2_parapets_h = _getOutLen(lrow.sdl2_parapets_h);
                        lrow.sdl2_parapets_dd = _getOutLen(lrow.sdl2_parapets_dd);
                        lrow.sdl2_parapets_dg = _getOutLen(lrow.sdl2_parapets_dg);
                        lrow.sdl2_parapets_fd = _getOutForLen(lrow.sdl2_parapets_fd);
                        lrow.sdl2_parapets_fg = _getOutForLen(lrow.sdl2_parapets_fg);

                        lrow.sdl2_drains_dd = _getOutLen(lrow.sdl2_drains_dd);
                        lrow.sdl2_drains_dg = _getOutLen(lrow.sdl2_drains_dg);
                        lrow.sdl2_drains_fd = _getOutForLen(lrow.sdl2_drains_fd);
                        lrow.sdl2_drains_fg = _getOutForLen(lrow.sdl2_drains_fg);

                        lrow.sdl2_utils_dd = _getOutLen(lrow.sdl2_utils_dd);
                        lrow.sdl2_utils_dg = _getOutLen(lrow.sdl2_utils_dg);
                        lrow.sdl2_utils_fd = _getOutForLen(lrow.sdl2_utils_fd);
                        lrow.sdl2_utils_fg = _getOutForLen(lrow.sdl2_utils_fg);

                        lrow.sdl2_other_dd = _getOutLen(lrow.sdl2_other_dd);
                        lrow.sdl2_other_dg = _getOutLen(lrow.sdl2_other_dg);
                        lrow.sdl2_other_fd = _getOutForLen(lrow.sdl2_other_fd);
                        lrow.sdl2_other_fg = _getOutForLen(lrow.sdl2_other_fg);

                        lrow.sdl2_nb_dd = _getOutLen(lrow.sdl2_nb_dd);
                        lrow.sdl2_nb_dg = _getOutLen(lrow.sdl2_nb_dg);
                        lrow.sdl2_nb_fd = _getOutForLen(lrow.sdl2_nb_fd);
                        lrow.sdl2_nb_fg = _getOutForLen(lrow.sdl2_nb_fg);

                        lrow.live_distr = _getOutPressure(lrow.live_distr);
                    }
                }
            }
            return clone;
        }

        /// <summary>
        /// Fills an empty dataset with one row per table, linked by fixed ids, with every unit
        /// value converted to display units. The *_active columns tell the view which fields can be
        /// edited for the current types. The view lists are rebuilt first, because they depend on
        /// the same data.
        /// </summary>
        protected virtual void _generateDataSet(AM_DataSet ds, CommonComposition_Data data)
        {
            // The lists are rebuilt from data before any row is written.
            _attachViewLists(data);
            // The rows are linked by fixed string ids: the bridge row points to "geom", and the
            // geometry row points to "hanger", "cross", "brace", "lds" and "loads".
            AM_DataSet.tblAMBridgeRow ambr_row = ds.tblAMBridge.NewtblAMBridgeRow();
            ambr_row.id = str_bridge;
            ambr_row.geometryId = "geom";
            ds.tblAMBridge.Rows.Add(ambr_row);
            AM_DataSet.tblGeometryRow geom_row = ds.tblGeometry.NewtblGeometryRow();
            geom_row.id = "geom";
            // Lengths are converted and rounded through _getOutLen.
            geom_row.Lb = _getOutLen(data.Lb);
            geom_row.ast_cb = _getOutLen(data.General_data.AST_CB);
            geom_row.ast_t = _getOutLen(data.General_data.AST_T);
            geom_row.ast_a = _getOutLen(data.General_data.AST_A);
            geom_row.bb = _getOutLen(data.Bb);
            geom_row.Hb = _getOutLen(data.Hb);
            geom_row.ArchLen = _getOutLen(data.ArchLen);
            // As, Ab and Aa are copied without unit conversion.
            geom_row._as = data.As;
            geom_row.ab = data.Ab;
            geom_row.aa = data.Aa;
            // Aa can only be edited when Ab is zero; _generateData discards Aa otherwise.
            geom_row.aa_active = (data.Ab == 0);
            // Material names are stored as plain strings.
            geom_row.matConc = data.Material_concrete;
            geom_row.matReinf = data.Material_reinf;

            // Reinforcement can be edited only for the Composite and Filler kinds.
            geom_row.matReinf_active = (data.Cb_data.Cb_kind == BP_CB_KIND.Composite || data.Cb_data.Cb_kind == BP_CB_KIND.Filler);
            geom_row.hangerId = "hanger";
            geom_row.crossbeamId = "cross";
            geom_row.braceId = "brace";
            geom_row.ldsId = "lds";
            geom_row.loadsId = "loads";
            ds.tblGeometry.Rows.Add(geom_row);

            AM_DataSet.tblLoadsRow loads_row = ds.tblLoads.NewtblLoadsRow();
            loads_row.id = "loads";
            // Temperatures, the convoy step, the quake flag and the toughness values are copied
            // without conversion, and unit changes leave this table alone.
            loads_row.tk = data.LoadData.Tk;
            loads_row.t_max = data.LoadData.T_max;
            loads_row.t_min = data.LoadData.T_min;
            loads_row.useQuake = data.General_data.QuakeInfo.UseQuake;

            loads_row.convoyStep = data.LoadData.ConvoyLoadPas;
            loads_row.toughnessTmd = data.LoadData.ToughnessTmd;
            loads_row.toughnessDTr = data.LoadData.ToughnessDTr;
            loads_row.toughnessDTR = data.LoadData.ToughnessDTR;
            loads_row.toughnessDTs = data.LoadData.ToughnessDTs;
            loads_row.toughnessDTe = data.LoadData.ToughnessDTe;


            ds.tblLoads.Rows.Add(loads_row);

            AM_DataSet.tblHangerRow hanger_row = ds.tblHanger.NewtblHangerRow();
            hanger_row.id = "hanger";
            // Enums are stored as their int values, and _generateData casts them back.
            hanger_row.arrangement_enum = (int)data.Hanger_data.Hanger_type;
            // Hanger counts and ratios are copied without conversion.
            hanger_row.nh = data.Hanger_data.Nh;
            hanger_row.ah1 = data.Hanger_data.Ah1;
            hanger_row.afs = data.Hanger_data.Afs;
            hanger_row.nst = data.Hanger_data.Nst;
            hanger_row.ar1 = data.Hanger_data.Ar1;
            hanger_row.b = data.Hanger_data.B;
            hanger_row.and = data.Hanger_data.And;
            hanger_row.anh = data.Hanger_data.Anh;
            // Nh can be edited for VERTICAL, RADIAL and FAN only.
            hanger_row.nh_active = ((data.Hanger_data.Hanger_type == BP_HANGER_TYPE.VERTICAL) ||
                                    (data.Hanger_data.Hanger_type == BP_HANGER_TYPE.RADIAL) ||
                                    (data.Hanger_data.Hanger_type == BP_HANGER_TYPE.FAN));
            // This uses the same condition as hastie in _attachViewLists: the advanced hanger list
            // entry and an editable Ah1 go together.
            hanger_row.ah1_active = ((data.Hanger_data.Hanger_type != BP_HANGER_TYPE.NETWORK) &&
                                      ((data.Ab == 0) || (data.Ab != 0) && (data.Cb_data.Cb_type == BP_CB_TYPE.FREE)));
            // ah1_auto is the exact complement of the Ab part of ah1_active. For example, Ab = 10
            // with cross beam type FIXED1 gives ah1_auto true and ah1_active false.
            hanger_row.ah1_auto = (data.Ab != 0) && !(data.Cb_data.Cb_type == BP_CB_TYPE.FREE);
            // Afs only for FAN, Nst and Ar1 for TRUSS and NETWORK, and B, And and Anh for NETWORK
            // only.
            hanger_row.afs_active = data.Hanger_data.Hanger_type == BP_HANGER_TYPE.FAN;
            hanger_row.nst_active = data.Hanger_data.Hanger_type == BP_HANGER_TYPE.TRUSS ||
                                    data.Hanger_data.Hanger_type == BP_HANGER_TYPE.NETWORK;
            hanger_row.ar1_active = data.Hanger_data.Hanger_type == BP_HANGER_TYPE.TRUSS ||
                                    data.Hanger_data.Hanger_type == BP_HANGER_TYPE.NETWORK;
            hanger_row.b_active = data.Hanger_data.Hanger_type == BP_HANGER_TYPE.NETWORK;
            hanger_row.and_active = data.Hanger_data.Hanger_type == BP_HANGER_TYPE.NETWORK;
            hanger_row.anh_active = data.Hanger_data.Hanger_type == BP_HANGER_TYPE.NETWORK;
            ds.tblHanger.Rows.Add(hanger_row);
            AM_DataSet.tblLDSRow lds_row = ds.tblLDS.NewtblLDSRow();
            lds_row.id = "lds";
            lds_row.layout_enum = (int)data.Lds_data.Lds_type;
            // The row shows the mean heights computed for the deck width Bb, not the stored Hc and
            // Hs.
            lds_row.hc = _getOutLen(data.Lds_data.Hcmean(data.Bb));
            // The minimum heights are the stored values, not means.
            lds_row.hcmin = _getOutLen(data.Lds_data.Hcmin);
            lds_row.hs = _getOutLen(data.Lds_data.Hsmean(data.Bb));
            lds_row.hsmin = _getOutLen(data.Lds_data.Hsmin);
            lds_row.hi = _getOutLen(data.Lds_data.Hi);
            lds_row.hfL = _getOutLen(data.Lds_data.HfL);
            lds_row.str = data.Lds_data.Str;
            lds_row.ytr = _getOutLen(data.Lds_data.Ytr);
            // Hc can be edited for layouts C to F, the same layouts for which _generateData reads
            // Hc back.
            lds_row.hc_active = ((data.Lds_data.Lds_type == BP_LDS_TYPE.C) ||
                              (data.Lds_data.Lds_type == BP_LDS_TYPE.D) ||
                              (data.Lds_data.Lds_type == BP_LDS_TYPE.E) ||
                              (data.Lds_data.Lds_type == BP_LDS_TYPE.F));
            lds_row.hcmin_active = ((data.Lds_data.Lds_type == BP_LDS_TYPE.A) ||
                              (data.Lds_data.Lds_type == BP_LDS_TYPE.B));
            // Hs can be edited for every layout except C, and _generateData reads Hs back under
            // the same test.
            lds_row.hs_active = ((data.Lds_data.Lds_type == BP_LDS_TYPE.A) ||
                              (data.Lds_data.Lds_type == BP_LDS_TYPE.B) ||
                              (data.Lds_data.Lds_type == BP_LDS_TYPE.D) ||
                              (data.Lds_data.Lds_type == BP_LDS_TYPE.E) ||
                              (data.Lds_data.Lds_type == BP_LDS_TYPE.F));
            // Hsmin can be edited only for C, the one layout where Hs cannot.
            lds_row.hsmin_active = ((data.Lds_data.Lds_type == BP_LDS_TYPE.C));
            // Hi and HfL can always be edited.
            lds_row.hi_active = true;
            lds_row.hfL_active = true;
            // Str for layouts A to D; Ytr below for A to C.
            lds_row.str_active = ((data.Lds_data.Lds_type == BP_LDS_TYPE.A) ||
                              (data.Lds_data.Lds_type == BP_LDS_TYPE.B) ||
                              (data.Lds_data.Lds_type == BP_LDS_TYPE.C) ||
                              (data.Lds_data.Lds_type == BP_LDS_TYPE.D));
            lds_row.ytr_active = ((data.Lds_data.Lds_type == BP_LDS_TYPE.A) ||
                              (data.Lds_data.Lds_type == BP_LDS_TYPE.B) ||
                              (data.Lds_data.Lds_type == BP_LDS_TYPE.C));
            ds.tblLDS.Rows.Add(lds_row);


            AM_DataSet.tblCrossBeamRow cross_row = ds.tblCrossBeam.NewtblCrossBeamRow();
            cross_row.id = "cross";
            // The arrangement and the kind are stored separately, both as ints.
            cross_row.arrangement_enum = (int)data.Cb_data.Cb_type;
            cross_row.type_enum = (int)data.Cb_data.Cb_kind;
            cross_row.xcmbax = _getOutLen(data.Cb_data.Xcmbax);
            cross_row.stud_d = _getOutLen(data.Cb_data.Stud_d);
            cross_row.stud_h = _getOutLen(data.Cb_data.Stud_h);
            // Pressure conversion, rounded in internal units.
            cross_row.stud_fu = _getOutPressure(data.Cb_data.Stud_fu);

            // The stud values can be edited only for the Composite kind.
            cross_row.stud_active = data.Cb_data.Cb_kind == BP_CB_KIND.Composite;
            ds.tblCrossBeam.Rows.Add(cross_row);

            AM_DataSet.tblBraceRow brac_row = ds.tblBrace.NewtblBraceRow();
            brac_row.id = "brace";
            brac_row.arrangement_enum = (int)data.Brace_data.Br_type;
            brac_row.style_enum = (int)data.Brace_data.Br_style;

            brac_row.brN = data.Brace_data.BrN;
            brac_row.brRem = data.Brace_data.Brrem;
            // Abr is read at indexes 0 to 5, so the array must hold at least six entries.
            brac_row.abr_a = data.Brace_data.Abr[0];
            brac_row.abr_b = data.Brace_data.Abr[1];
            brac_row.abr_c = data.Brace_data.Abr[2];
            brac_row.abr_d = data.Brace_data.Abr[3];
            brac_row.abr_e = data.Brace_data.Abr[4];
            brac_row.abr_f = data.Brace_data.Abr[5];
            brac_row.ybr = data.Brace_data.Ybri;
            // BrN can be edited only for FREE, and Brrem only for FIXED.
            brac_row.brN_active = data.Brace_data.Br_type == BP_BRACE_TYPE.FREE;
            brac_row.brRem_active = data.Brace_data.Br_type == BP_BRACE_TYPE.FIXED;
            bool br2 = data.Brace_data.Br_type == BP_BRACE_TYPE.FREE;
            // Each Abr field is editable only for BT_2 and only up to BrN / 2 entries. For
            // example, BrN = 5 enables abr_a and abr_b. This matches the clamping in
            // _generateData.
            int SKRN = data.Brace_data.BrN / 2;
            brac_row.abr_a_active = br2 && (SKRN > 0);
            brac_row.abr_b_active = br2 && (SKRN > 1);
            brac_row.abr_c_active = br2 && (SKRN > 2);
            brac_row.abr_d_active = br2 && (SKRN > 3);
            brac_row.abr_e_active = br2 && (SKRN > 4);
            brac_row.abr_f_active = br2 && (SKRN > 5);
            brac_row.ybr_active = data.Brace_data.Br_type == BP_BRACE_TYPE.FREE;

            // The typed add method appends the row just as Rows.Add does for the other tables.
            ds.tblBrace.AddtblBraceRow(brac_row);
        }


        /// <summary>
        /// Writes the dialog rows back into data, converting lengths, pressures and forces from
        /// display units to internal units. It repairs invalid combinations and out-of-range values
        /// instead of reporting them. Each table is expected to hold at least one row, and only row
        /// 0 is read.
        /// </summary>
        protected virtual void _generateData(AM_DataSet ds, CommonComposition_Data data)
        {
            // Casts the untyped rows. A row of the wrong type throws InvalidCastException, and an
            // empty table throws on Rows[0].
            AM_DataSet.tblGeometryRow geom_row = (AM_DataSet.tblGeometryRow)ds.tblGeometry.Rows[0];
            AM_DataSet.tblHangerRow hanger_row = (AM_DataSet.tblHangerRow)ds.tblHanger.Rows[0];
            AM_DataSet.tblCrossBeamRow cross_row = (AM_DataSet.tblCrossBeamRow)ds.tblCrossBeam.Rows[0];
            AM_DataSet.tblBraceRow brac_row = (AM_DataSet.tblBraceRow)ds.tblBrace.Rows[0];
            AM_DataSet.tblLDSRow lds_row = (AM_DataSet.tblLDSRow)ds.tblLDS.Rows[0];
            AM_DataSet.tblLoadsRow load_row = (AM_DataSet.tblLoadsRow)ds.tblLoads.Rows[0];

            // Each length is converted from display units before it is stored.
            data.Lb = _getInLen(geom_row.Lb);

            data.General_data.AST_CB = _getInLen(geom_row.ast_cb);
            data.General_data.AST_T = _getInLen(geom_row.ast_t);
            data.General_data.AST_A = _getInLen(geom_row.ast_a);

            data.Bb = _getInLen(geom_row.bb);
            // As is taken without conversion.
            data.As = geom_row._as;
            // Rows with an out-of-range As are clamped into [0.05, 0.4] instead of being rejected,
            // so a typed 0.5 is stored as 0.4 without any message to the user.
            if (data.As < 0.05) data.As = 0.05;
            if (data.As > 0.4) data.As = 0.4;

            // Ab is clamped to [-60, 60]; for example, 75 becomes 60 and -75 becomes -60.
            data.Ab = geom_row.ab;
            if (data.Ab < -60) data.Ab = -60;
            if (data.Ab > 60) data.Ab = 60;

            // bb uses the clamped Ab. It picks one of the two repair branches below and decides
            // whether Aa is kept.
            bool bb = (data.Ab != 0);

            // Aa is clamped to [-45, 0.98 * Acc], where Acc is read from data, not from the
            // dataset.
            data.Aa = geom_row.aa;
            if (data.Aa < -45) data.Aa = -45;
            // The upper bound of Aa depends on Acc. For example, with Acc = 40 the largest stored
            // Aa is 39.2.
            if (data.Aa > 0.98 * data.Acc) data.Aa = 0.98 * data.Acc;
            // A nonzero Ab always forces Aa to zero, after the clamping above, so the Aa value the
            // user typed has no effect whenever Ab is set. This matches aa_active being true only
            // when Ab is zero.
            if (bb) data.Aa = 0;

            // Material names are taken as typed, with no check against the database lists.
            data.Material_concrete = geom_row.matConc;
            data.Material_reinf = geom_row.matReinf;

            // The combinations are repaired in two different ways, depending on whether Ab is
            // zero. The order inside each branch matters, because each rule reads values that the
            // rules before it may already have changed.
            if (!bb)
            {
                // For example, NETWORK with cross beam type FIXED1 becomes FREE under the first
                // rule. VERTICAL with FIXED1 passes the first rule and then becomes FREE under the
                // second.
                data.Hanger_data.Hanger_type = (BP_HANGER_TYPE)hanger_row.arrangement_enum;
                data.Cb_data.Cb_type = (BP_CB_TYPE)cross_row.arrangement_enum;
                // When Ab is zero, advanced hangers always need custom cross beams, so the cross
                // beam type is the value that gets corrected here. In the Ab != 0 branch it is the
                // hanger type that gets corrected instead.
                if (data.Hanger_data.Hanger_type == BP_HANGER_TYPE.NETWORK && !(data.Cb_data.Cb_type == BP_CB_TYPE.FREE))
                    data.Cb_data.Cb_type = BP_CB_TYPE.FREE;
                // When Ab is zero, only the steel and custom cross beam arrangements are kept. Any
                // other arrangement becomes custom. This matches the Ab == 0 list built in
                // _attachViewLists.
                if (data.Cb_data.Cb_type != BP_CB_TYPE.FREE && data.Cb_data.Cb_type != BP_CB_TYPE.FIXED)
                    data.Cb_data.Cb_type = BP_CB_TYPE.FREE;

                // For example, NETWORK with brace type FIXED becomes FREE, and VERTICAL with
                // FIXEDORTHO becomes FIXED.
                data.Brace_data.Br_type = (BP_BRACE_TYPE)brac_row.arrangement_enum;
                // Advanced hangers force brace type BT_2. Any type other than BT_2 or BT_1 then
                // falls back to BT_1, so BT_3 is never kept when Ab is zero.
                if (data.Hanger_data.Hanger_type == BP_HANGER_TYPE.NETWORK && !(data.Brace_data.Br_type == BP_BRACE_TYPE.FREE))
                    data.Brace_data.Br_type = BP_BRACE_TYPE.FREE;
                if (data.Brace_data.Br_type != BP_BRACE_TYPE.FREE && data.Brace_data.Br_type != BP_BRACE_TYPE.FIXED)
                    data.Brace_data.Br_type = BP_BRACE_TYPE.FIXED;

                // The style is read after the type is settled, because the style rules depend on
                // the final type.
                data.Brace_data.Br_style = (BP_BRACE_STYLE)brac_row.style_enum;

                // Brace styles that do not belong to the chosen brace type are reset to BST_1. For
                // BT_2 that is BST_4; for BT_1 it is BST_3 and BST_5.
                if (data.Brace_data.Br_type == BP_BRACE_TYPE.FREE)
                {
                    if (data.Brace_data.Br_style == BP_BRACE_STYLE.XI) data.Brace_data.Br_style = BP_BRACE_STYLE.X;
                }
                else if (data.Brace_data.Br_type == BP_BRACE_TYPE.FIXED)
                {
                    if (data.Brace_data.Br_style == BP_BRACE_STYLE.K || data.Brace_data.Br_style == BP_BRACE_STYLE.KI) data.Brace_data.Br_style = BP_BRACE_STYLE.X;
                }
            }
            else
            {
                // For example, Ab = 10 with type FIXED and hanger NETWORK gives type FREE, and
                // NETWORK is then kept because the type is FREE.
                data.Cb_data.Cb_type = (BP_CB_TYPE)cross_row.arrangement_enum;
                // When Ab is nonzero, the plain steel cross beam arrangement is not kept and
                // becomes custom. This is checked before the hanger rule below, which relies on
                // the corrected value.
                if (data.Cb_data.Cb_type == BP_CB_TYPE.FIXED) data.Cb_data.Cb_type = BP_CB_TYPE.FREE;
                data.Hanger_data.Hanger_type = (BP_HANGER_TYPE)hanger_row.arrangement_enum;
                // Here it is the hanger that gives way: advanced hangers without custom cross
                // beams fall back to vertical hangers.
                if (data.Hanger_data.Hanger_type == BP_HANGER_TYPE.NETWORK && !(data.Cb_data.Cb_type == BP_CB_TYPE.FREE))
                    data.Hanger_data.Hanger_type = BP_HANGER_TYPE.VERTICAL;

                data.Brace_data.Br_type = (BP_BRACE_TYPE)brac_row.arrangement_enum;
                // NETWORK with a FIXED brace becomes FREE, while NETWORK with FIXEDORTHO is kept.
                if (data.Hanger_data.Hanger_type == BP_HANGER_TYPE.NETWORK && data.Brace_data.Br_type == BP_BRACE_TYPE.FIXED) data.Brace_data.Br_type = BP_BRACE_TYPE.FREE;
                data.Brace_data.Br_style = (BP_BRACE_STYLE)brac_row.style_enum;
                // When Ab is nonzero, the fallback style is BST_2, not BST_1. BT_3 accepts only
                // BST_2.
                if (data.Brace_data.Br_type == BP_BRACE_TYPE.FREE) if (!(data.Brace_data.Br_style == BP_BRACE_STYLE.X || data.Brace_data.Br_style == BP_BRACE_STYLE.I || data.Brace_data.Br_style == BP_BRACE_STYLE.K)) data.Brace_data.Br_style = BP_BRACE_STYLE.I;
                // Under FIXED, I, X and XI are kept, and K and KI become I.
                if (data.Brace_data.Br_type == BP_BRACE_TYPE.FIXED) if (!(data.Brace_data.Br_style == BP_BRACE_STYLE.I || data.Brace_data.Br_style == BP_BRACE_STYLE.X || data.Brace_data.Br_style == BP_BRACE_STYLE.XI)) data.Brace_data.Br_style = BP_BRACE_STYLE.I;
                // FIXEDORTHO keeps only I.
                if (data.Brace_data.Br_type == BP_BRACE_TYPE.FIXEDORTHO) if (!(data.Brace_data.Br_style == BP_BRACE_STYLE.I)) data.Brace_data.Br_style = BP_BRACE_STYLE.I;
            }

            // The kind is read after both branches, so the filler kind always overrides whatever
            // cross beam arrangement was chosen above.
            data.Cb_data.Cb_kind = (BP_CB_KIND)cross_row.type_enum;
            // Example: Ab = 10, arrangement FIXED1, hanger NETWORK, kind Filler. The branch above
            // turns the hanger into VERTICAL because FIXED1 is not FREE, and only then does this
            // rule set the type to FREE, so the result is FREE with VERTICAL hangers.
            if (data.Cb_data.Cb_kind == BP_CB_KIND.Filler)
            {
                data.Cb_data.Cb_type = BP_CB_TYPE.FREE;
            }

            // Every count and ratio below is clamped to a fixed range instead of being rejected.
            // For example, a typed Nh of 2 is stored as 4, and 60 is stored as 50.
            data.Hanger_data.Nh = hanger_row.nh;
            // Nh is clamped to [4, 50] for every hanger type, even where it cannot be edited.
            if (data.Hanger_data.Nh < 4) data.Hanger_data.Nh = 4;
            if (data.Hanger_data.Nh > 50) data.Hanger_data.Nh = 50;

            data.Hanger_data.Ah1 = hanger_row.ah1;
            // Ah1 is clamped to [0.1, 3] whether or not it could be edited.
            if (data.Hanger_data.Ah1 < 0.1) data.Hanger_data.Ah1 = 0.1;
            if (data.Hanger_data.Ah1 > 3) data.Hanger_data.Ah1 = 3;

            data.Hanger_data.Afs = hanger_row.afs;
            // Afs is clamped to [2, 10] and Nst to [4, 30], for every hanger type, not only the
            // ones that can edit them.
            if (data.Hanger_data.Afs < 2) data.Hanger_data.Afs = 2;
            if (data.Hanger_data.Afs > 10) data.Hanger_data.Afs = 10;

            data.Hanger_data.Nst = hanger_row.nst;
            if (data.Hanger_data.Nst < 4) data.Hanger_data.Nst = 4;
            if (data.Hanger_data.Nst > 30) data.Hanger_data.Nst = 30;

            // Ar1 is copied without any bounds.
            data.Hanger_data.Ar1 = hanger_row.ar1;

            // And is clamped to [0.01, 0.4] and Anh to [0.5, 0.9].
            data.Hanger_data.And = hanger_row.and;
            if (data.Hanger_data.And < 0.01) data.Hanger_data.And = 0.01;
            if (data.Hanger_data.And > 0.4) data.Hanger_data.And = 0.4;
            data.Hanger_data.Anh = hanger_row.anh;
            if (data.Hanger_data.Anh < 0.5) data.Hanger_data.Anh = 0.5;
            if (data.Hanger_data.Anh > 0.9) data.Hanger_data.Anh = 0.9;

            // B is clamped to [20, 50].
            data.Hanger_data.B = hanger_row.b;
            if (data.Hanger_data.B < 20) data.Hanger_data.B = 20;
            if (data.Hanger_data.B > 50) data.Hanger_data.B = 50;

            // Xcmbax is clamped in internal length units, after the conversion. So the limits 500
            // and 10000 do not depend on the unit the user picked for display.
            data.Cb_data.Xcmbax = _getInLen(cross_row.xcmbax);
            // For example, an internal value of 300 becomes 500.
            if (data.Cb_data.Xcmbax < 500) data.Cb_data.Xcmbax = 500;
            if (data.Cb_data.Xcmbax > 10000) data.Cb_data.Xcmbax = 10000;
            // The stud values are converted but not clamped.
            data.Cb_data.Stud_d = _getInLen(cross_row.stud_d);
            data.Cb_data.Stud_fu = _getInPressure(cross_row.stud_fu);
            data.Cb_data.Stud_h = _getInLen(cross_row.stud_h);

            // BrN is clamped to [0, 13], so SKRN below is at most 6 and never goes past the six
            // Abr entries.
            data.Brace_data.BrN = brac_row.brN;
            if (data.Brace_data.BrN < 0) data.Brace_data.BrN = 0;
            if (data.Brace_data.BrN > 13) data.Brace_data.BrN = 13;

            // Brrem is clamped to [0, 10].
            data.Brace_data.Brrem = brac_row.brRem;
            if (data.Brace_data.Brrem < 0) data.Brace_data.Brrem = 0;
            if (data.Brace_data.Brrem > 10) data.Brace_data.Brrem = 10;

            // All six Abr entries are copied, including those the view does not let the user edit.
            data.Brace_data.Abr[0] = brac_row.abr_a;
            data.Brace_data.Abr[1] = brac_row.abr_b;
            data.Brace_data.Abr[2] = brac_row.abr_c;
            data.Brace_data.Abr[3] = brac_row.abr_d;
            data.Brace_data.Abr[4] = brac_row.abr_e;
            data.Brace_data.Abr[5] = brac_row.abr_f;

            // Only the first BrN / 2 entries of Abr are checked; the remaining ones are stored as
            // typed. For example, BrN = 7 gives SKRN = 3, so only Abr[0] to Abr[2] are clamped to
            // [0.001, 0.4].
            int SKRN = data.Brace_data.BrN / 2;

            // Only indexes below SKRN are touched. With BrN equal to 0 or 1, SKRN is 0 and no
            // entry is clamped.
            for (int ii = 0; ii < 6; ii++)
            {
                if (ii < SKRN)
                {
                    if (data.Brace_data.Abr[ii] < 0.001) data.Brace_data.Abr[ii] = 0.001;
                    if (data.Brace_data.Abr[ii] > 0.4) data.Brace_data.Abr[ii] = 0.4;
                }
            }
            // The checked Abr entries are forced to increase strictly. Each one that is not above
            // its predecessor becomes the predecessor plus 0.04, capped at 0.4. For example, 0.1,
            // 0.1, 0.05 becomes 0.1, 0.14, 0.18. Near the cap, equal values can remain: 0.4, 0.4.
            for (int ii = 1; ii < SKRN; ii++)
            {
                if (data.Brace_data.Abr[ii] <= data.Brace_data.Abr[ii - 1]) data.Brace_data.Abr[ii] = Math.Min(data.Brace_data.Abr[ii - 1] + 0.04, 0.4);
            }

            // Ybri is clamped to [0.2, 4].
            data.Brace_data.Ybri = brac_row.ybr;
            if (data.Brace_data.Ybri < 0.2) data.Brace_data.Ybri = 0.2;
            if (data.Brace_data.Ybri > 4) data.Brace_data.Ybri = 4;

            // The K style needs an even BrN, so an odd count is rounded down. For example, 7
            // becomes 6. This happens after SKRN was computed, so the Abr checks above used the
            // odd count.
            if (data.Brace_data.Br_style == BP_BRACE_STYLE.K)
            {
                // Only style K rounds BrN down; KI keeps an odd count. For example, 13 becomes 12.
                int braceCount = data.Brace_data.BrN;
                if (braceCount % 2 == 1) braceCount--;
                data.Brace_data.BrN = braceCount;
            }
            data.Lds_data.Lds_type = (BP_LDS_TYPE)lds_row.layout_enum;
            // Hc is not read back for layouts 1 and 2, and Hs is not read back for layout 3. In
            // those cases the stored value stays unchanged. The view shows Hcmean/Hsmean rather
            // than the raw values.
            if (data.Lds_data.Lds_type != BP_LDS_TYPE.A && data.Lds_data.Lds_type != BP_LDS_TYPE.B) data.Lds_data.Hc = _getInLen(lds_row.hc);
            // Hcmin, HfL, Hi, Hsmin, Str and Ytr are read back for every layout, even when their
            // fields could not be edited.
            data.Lds_data.Hcmin = _getInLen(lds_row.hcmin);
            data.Lds_data.HfL = _getInLen(lds_row.hfL);
            data.Lds_data.Hi = _getInLen(lds_row.hi);
            if (!(data.Lds_data.Lds_type == BP_LDS_TYPE.C)) data.Lds_data.Hs = _getInLen(lds_row.hs);
            data.Lds_data.Hsmin = _getInLen(lds_row.hsmin);
            // Str is copied without conversion.
            data.Lds_data.Str = lds_row.str;
            data.Lds_data.Ytr = _getInLen(lds_row.ytr);

            // This minimum applies to the stored value even when Hc was not read back from the row
            // above.
            if (data.Lds_data.Hc < 10) data.Lds_data.Hc = 10;
            // Hc and Hcmin both have a floor of 10 in internal length units; Hsmin has no floor.
            if (data.Lds_data.Hcmin < 10) data.Lds_data.Hcmin = 10;



            // The load values are taken as typed; only the order of the temperatures is repaired
            // below.
            data.LoadData.Tk = load_row.tk;
            data.LoadData.T_max = load_row.t_max;
            data.LoadData.T_min = load_row.t_min;
            data.General_data.QuakeInfo.UseQuake = load_row.useQuake;

            // The convoy step and the toughness values are taken without bounds.
            data.LoadData.ConvoyLoadPas = load_row.convoyStep;
            data.LoadData.ToughnessTmd = load_row.toughnessTmd;
            data.LoadData.ToughnessDTr = load_row.toughnessDTr;
            data.LoadData.ToughnessDTR = load_row.toughnessDTR;
            data.LoadData.ToughnessDTs = load_row.toughnessDTs;
            data.LoadData.ToughnessDTe = load_row.toughnessDTe;


            // The temperatures are ordered so that T_min <= Tk <= T_max. T_max is raised first, so
            // Tk is clamped into the corrected range. For example, T_min = 10, T_max = 5, Tk = 20
            // gives T_max = 10 and Tk = 10.
            if (data.LoadData.T_max < data.LoadData.T_min) data.LoadData.T_max = data.LoadData.T_min;
            // For example, T_min = 0, T_max = 30 and Tk = -5 give Tk = 0, and Tk = 40 would give
            // 30.
            if (data.LoadData.Tk < data.LoadData.T_min) data.LoadData.Tk = data.LoadData.T_min;
            if (data.LoadData.Tk > data.LoadData.T_max) data.LoadData.Tk = data.LoadData.T_max;
        }


        /// <summary>
        /// Sets the labels and enables the second and third brace sections to match the style. Any
        /// style not listed leaves the view unchanged.
        /// </summary>
        private void _setBraceAttribs(BP_BRACE_STYLE st)
        {
            // For I, only the first section is used, and it is labelled "I".
            if (st == BP_BRACE_STYLE.I)
            {
                m_view.Brace2SectionEnabled = false;
                m_view.Brace3SectionEnabled = false;
                m_view.BraceDesc = "I";
                m_view.BraceDesc2 = "";
                m_view.BraceDesc3 = "";
            }
            else if (st == BP_BRACE_STYLE.K)
            {
                // For K, two sections are used, labelled "K 1" and "K 2".
                m_view.Brace2SectionEnabled = true;
                m_view.Brace3SectionEnabled = false;
                m_view.BraceDesc = "K 1";
                m_view.BraceDesc2 = "K 2";
                m_view.BraceDesc3 = "";
            }
            else if (st == BP_BRACE_STYLE.KI)
            {
                // For KI, all three sections are used, labelled "I", "K 1" and "K 2".
                m_view.Brace2SectionEnabled = true;
                m_view.Brace3SectionEnabled = true;
                m_view.BraceDesc = "I";
                m_view.BraceDesc2 = "K 1";
                m_view.BraceDesc3 = "K 2";
            }
            else if (st == BP_BRACE_STYLE.X)
            {
                // For X, only the first section is used.
                m_view.Brace2SectionEnabled = false;
                m_view.Brace3SectionEnabled = false;
                m_view.BraceDesc = "X";
                m_view.BraceDesc2 = "";
                m_view.BraceDesc3 = "";
            }
            else if (st == BP_BRACE_STYLE.XI)
            {
                // For XI, two sections are used, "I" first and "X" second, which is the reverse of
                // the order in the enum name.
                m_view.Brace2SectionEnabled = true;
                m_view.Brace3SectionEnabled = false;
                m_view.BraceDesc = "I";
                m_view.BraceDesc2 = "X";
                m_view.BraceDesc3 = "";
            }
        }
        #endregion Dataset operation
    }
}
