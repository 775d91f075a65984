/*
 * Mediates between the main workspace view and an operator object. The constructor hands the
 * workspace to the operator, seeds the language list and applies default units. It then subscribes
 * to the static message and units events and to the operator's thread events, and finally binds
 * every workspace request event. Many request handlers first call superman.VersionCheck and stop
 * with no action when it returns false, then forward to a single operator method. Document
 * commands clear messages, call the operator, refresh the title and switch which job actions are
 * enabled. The thread events set m_action_in_progress, which decides whether a broadcast message
 * also advances the progress display.
 */
using System;
using System.Collections.Generic;
using SupervisingController.WorkSpace;
using PassiveView.WorkSpace;
using CalveVia;


namespace PresentationLayer.Presenter.Workspace
{    
    public class WorkSpacePresenter : SupervisingController.WorkSpace.IWorkSpacePresenter
    {
        /// <summary>
        /// The operator that carries out every document, analysis and results action; the handlers
        /// here only gate requests and forward them to it.
        /// </summary>
        private IOperator superman;        
        /// <summary>
        /// Resource source for the localized labels and messages, supplied by the caller.
        /// </summary>
        private Resourcer m_RM;
        private IWorkSpace m_space = null;
        /// <summary>
        /// Culture code picked in the language list. It is passed to the operator for the next load
        /// and does not change the current language.
        /// </summary>
        private String m_culture = "en";
        /// <summary>
        /// Culture read from the configuration at construction. It is compared with m_culture to
        /// tell whether a change is pending.
        /// </summary>
        private String m_initial_culture = "en";
        /// <summary>
        /// Maps culture codes to their display names; only "en" and "fr" are added. CultureFromStr
        /// searches it in reverse.
        /// </summary>
        private System.Collections.Hashtable m_hashStrings = new System.Collections.Hashtable();
        /// <summary>
        /// True between the operator's thread-started and thread-completed events; while it is set,
        /// every broadcast message also calls Progress.
        /// </summary>
        private bool m_action_in_progress = false;

        #region constructors-destructors

        /// <summary>
        /// space and in_operator are dereferenced straight away, so both must be non-null, and res
        /// must hold the IDS_ language strings.
        /// </summary>
        public WorkSpacePresenter(IWorkSpace space, IOperator in_operator, Resourcer res)
            : base()
        {
            // Both culture fields start from the configured value, so no language change is
            // pending until the user picks a different entry.
            m_initial_culture = ConfigurationAdapter.Culture;
            m_culture = m_initial_culture;

            superman = in_operator;
            // The operator receives the workspace before any other setup, so its own calls can
            // reach the view from the start.
            in_operator.Workspace = space;

            m_RM = res;

            m_space = space;

            // The display names serve both as list entries and as hashtable values. CultureFromStr
            // needs them to be distinct to map a selection back to a code.
            String enChaine = m_RM.GetResourceString("IDS_EN");
            String frChaine = m_RM.GetResourceString("IDS_FR");
            String deChaine = res.GetResourceString("IDS_DE");
            String plChaine = res.GetResourceString("IDS_PL");                

            m_hashStrings.Add("en", enChaine);
            m_hashStrings.Add("fr", frChaine);

            // The list order sets the order of the language entries shown: English first, then
            // French.
            List<string> langList = new List<string>();
            langList.Add(enChaine);
            langList.Add(frChaine);

            m_space.Lang_List = langList;


            m_space.FileFilter = PelraNex.DirectoriesManager.Instance.FileFilter;
            // Job actions start disabled because no document is loaded yet. This call reads
            // capability flags from superman and writes to m_space, so it must follow both
            // assignments.
            EnableValidJobActions(false);            
            
            // This is a static event, and this class never removes the subscription.
            MessageBroadcaster.OnMessageBroadcasted += new MessageBroadCastedEventHandler(OnMessageBroadCasted);

            // The units file is read first, then a default current unit is set for each of the
            // five quantities. The change and dialog subscriptions are added only afterwards.
            VELVORIX_UNITS.U_ReadUnitsFile(PelraNex.DirectoriesManager.Instance.DirUnitsFile);
            VELVORIX_UNITS.SetCurrUnit(ELEMENTARY_PHYSICAL_UNITS.PQANGLE, "deg"); 
            VELVORIX_UNITS.SetCurrUnit(ELEMENTARY_PHYSICAL_UNITS.PQFORCE, "kN"); 
            VELVORIX_UNITS.SetCurrUnit(ELEMENTARY_PHYSICAL_UNITS.PQLENGTH, "m"); 
            VELVORIX_UNITS.SetCurrUnit(ELEMENTARY_PHYSICAL_UNITS.PQMASS, "Kg"); 
            VELVORIX_UNITS.SetCurrUnit(ELEMENTARY_PHYSICAL_UNITS.PQTIME, "sec"); 
            VELVORIX_UNITS.OnUnitsChanged += new UnitsChangedEventHandler(OnUnitsChanged);
            VELVORIX_UNITS.OnUnitsDialogRequested += new EventHandler(OnUnitsDialogRequested);            

            // Thread start and completion drive PrepareThreadedRun and OnThreadFinished, which
            // lock and unlock the environment and switch the progress display.
            superman.OnThreadStarted += new OnThreadStartedHandler(OnThreadStarted);
            superman.OnThreadCompleted += new OnThreadCompletedHandler(OnThreadFinished);

            // Bindings come last, once all the state the handlers read has been set.
            InitViewBindings();
        }

        /// <summary>
        /// Subscribes one private handler to each workspace request. These handlers are reached
        /// only through these events.
        /// </summary>
        private void InitViewBindings()
        {            
            m_space.GenerateAutoLoads_Requested += new EventHandler(m_space_GenerateAutoLoads_Requested);
            m_space.Loaded += new EventHandler(m_space_Loaded);
            m_space.NewDocument_Requested += new EventHandler(m_space_NewDocument_Requested);
            m_space.NewView_Requested += new EventHandler(m_space_NewView_Requested);
            m_space.OpenDocument_Requested += new RequestFileLoadSaveHandler(m_space_OpenDocument_Requested);
            m_space.CheckVersions_Requested += new EventHandler(m_space_CheckVersions_Requested);
            m_space.PerformChecks_Requested += new EventHandler(m_space_PerformChecks_Requested);
            m_space.PrintingsOptions_Requested += new EventHandler(m_space_PrintingsOptions_Requested);
            m_space.Results_Requested += new EventHandler(m_space_Results_Requested);
            m_space.ToughResults_Requested += new EventHandler(M_space_ToughResults_Requested);
            m_space.AeroElasticResults_Requested += new EventHandler(M_space_AeroElasticResults_Requested);
            m_space.RunAnalysis_Requested += new EventHandler(m_space_RunAnalysis_Requested);
            m_space.SaveDocument_Requested += new EventHandler(m_space_SaveDocument_Requested);
            m_space.SaveNewDocument_Requested += new RequestFileLoadSaveHandler(m_space_SaveNewDocument_Requested);
            m_space.SetActiveView_Requested += new ActiveViewChangeEventHandler(m_space_SetActiveView_Requested);
            m_space.Something_Requested += new EventHandler(m_space_Something_Requested);
            m_space.EigenRes_Requested += new EventHandler(m_space_EigenRes_Requested);            
            m_space.SwayCheck_Requested += new EventHandler(m_space_SwayCheck_Requested);
            m_space.BreakThread_Requested += new EventHandler(m_space_BreakThread_Requested);
            m_space.BeforeChangeDocument_Requested += new EventHandler(m_space_BeforeChangeDocument_Requested);
            m_space.CheckResults_Requested += new EventHandler(m_space_CheckResults_Requested);
            m_space.AutoSave_Requested += new EventHandler(m_space_AutoSave_Requested);            
            m_space.ColorSelection_Requested += new EventHandler(m_space_ColorSelection_Requested);
            m_space.BeforeOpenDocument_Requested += new EventHandler(m_space_BeforeOpenDocument_Requested);
            m_space.RemoveAllLoads_Requested += new EventHandler(m_space_RemoveAllLoads_Requested);
            m_space.RemoveAutoLoads_Requested += new EventHandler(m_space_RemoveAutoLoads_Requested);
            m_space.RemoveUserLoads_Requested += new EventHandler(m_space_RemoveUserLoads_Requested);
            m_space.CloseDocument_Requested += new EventHandler(m_space_CloseDocument_Requested);
            m_space.PrepareChecksResults_Requested += new EventHandler(m_space_PrepareChecksResults_Requested);
            m_space.BatchRun_Requested += new EventHandler(m_space_BatchRun_Requested);
            m_space.FullRun_Requested += new EventHandler(m_space_FullRun_Requested);
            m_space.Design_Requested += new EventHandler(M_space_Design_Requested);
            m_space.DynData_Requested += new EventHandler(M_space_DynData_Requested);
            m_space.DynRes_Requested += new EventHandler(M_space_DynRes_Requested);
            m_space.Euler_Requested += new EventHandler(M_space_Euler_Requested);
            m_space.EulerResults_Requested += new EventHandler(M_space_EulerResults_Requested);
            m_space.QuickExportRun_Requested += new EventHandler(m_space_QuickExportRun_Requested);
            m_space.ClearResultsRequested += new EventHandler(m_space_ClearResultsRequested);
            m_space.Structural_View_Visible_Changed += new EventHandler(m_space_Structural_View_Visible_Changed);
            m_space.Lang_Selected_Changed += new EventHandler(m_space_Lang_Selected_Changed);
            m_space.BP_Wizard_Requested += new EventHandler(m_space_BP_Wizard_Requested);
            m_space.BPRoute_Wizard_Requested += new EventHandler(m_space_BPRoute_Wizard_Requested);
            m_space.BPFoot_Wizard_Requested += new EventHandler(m_space_BPFoot_Wizard_Requested);
            m_space.Loads_Requested += new EventHandler(M_space_Loads_Requested);
            m_space.Combs_Requested += new EventHandler(M_space_Combs_Requested);
            m_space.ToughRun_Requested += new EventHandler(M_space_ToughRun_Requested);
            m_space.AeroElasticRun_Requested += new EventHandler(M_space_AeroElasticRun_Requested);
            m_space.EulerRun_Requested += new EventHandler(m_space_EulerRun_Requested);

            // The _ELR requests either call separate operator methods or set
            // DirectoriesManager.Instance.IsEuler around a shared call.
            m_space.Loads_ELR_Requested += new EventHandler(M_space_Loads_ELR_Requested);
            m_space.Combs_ELR_Requested += new EventHandler(M_space_Combs_ELR_Requested);
            m_space.Results_ELR_Requested += new EventHandler(M_space_Results_ELR_Requested);
            m_space.CheckResults_ELR_Requested += new EventHandler(m_space_CheckResults_ELR_Requested);
            m_space.EulerResults_ELR_Requested += new EventHandler(M_space_EulerResults_ELR_Requested);
        }

        /// <summary>
        /// Pattern used by many handlers below: when VersionCheck returns false, the request is
        /// dropped with no further action here.
        /// </summary>
        private void M_space_DynRes_Requested(object sender, EventArgs e)
        {
            if (!superman.VersionCheck())
                return;

            superman.DynResults();
        }

        private void M_space_DynData_Requested(object sender, EventArgs e)
        {
            if (!superman.VersionCheck())
                return;

            superman.DynData();
        }

        private void M_space_EulerResults_Requested(object sender, EventArgs e)
        {
            if (!superman.VersionCheck())
                return;

            superman.EulerResults();
        }

        private void M_space_EulerResults_ELR_Requested(object sender, EventArgs e)
        {
            if (!superman.VersionCheck())
                return;

            // IsEuler is raised only for the duration of EulerResults and reset right after, so
            // later requests see it false again.
            PelraNex.DirectoriesManager.Instance.IsEuler = true;
            superman.EulerResults();
            PelraNex.DirectoriesManager.Instance.IsEuler = false;
        }

        private void M_space_Euler_Requested(object sender, EventArgs e)
        {
            if (!superman.VersionCheck())
                return;
            superman.Euler();
        }

        private void M_space_Design_Requested(object sender, EventArgs e)
        {
            if (!superman.VersionCheck())
                return;

            superman.DesignRun();
        }

        private void M_space_ToughResults_Requested(object sender, EventArgs e)
        {
            if (!superman.VersionCheck())
                return;

            // Tough and aero-elastic results go through private wrappers that only forward to the
            // operator.
            RequestToughResults();
        }

        private void M_space_ToughRun_Requested(object sender, EventArgs e)
        {
            if (!superman.VersionCheck())
                return;

            superman.ToughRun();
        }

        private void M_space_AeroElasticResults_Requested(object sender, EventArgs e)
        {
            if (!superman.VersionCheck())
                return;

            RequestAeroElasticResults();
        }

        private void M_space_AeroElasticRun_Requested(object sender, EventArgs e)
        {
            if (!superman.VersionCheck())
                return;

            superman.AeroElasticRun();
        }

        /// <summary>
        /// Loads and combination requests skip the version check and go straight to the operator.
        /// </summary>
        private void M_space_Combs_Requested(object sender, EventArgs e)
        {
            superman.RequestCombs();
        }

        private void M_space_Loads_Requested(object sender, EventArgs e)
        {
            superman.RequestLoads();
        }

        private void m_space_BPFoot_Wizard_Requested(object sender, EventArgs e)
        {
            // Each bridge wizard is gated by its own Allow_ flag. When the flag is off, a
            // localized error message is broadcast and no wizard opens.
            if (superman.Allow_foot)
                superman.RequestBPoutreWizard(TP_Common.Enums.AppTypes.BridgeType.Foot);
            else
                CalveVia.MessageBroadcaster.AddMessage(m_RM.GetResourceString("_MSG_FEATURE_NOT_SUPPORTED"), CalveVia.MESSAGE_TYPE.ERROR);
        }

        private void m_space_BPRoute_Wizard_Requested(object sender, EventArgs e)
        {
            if(superman.Allow_route)
                superman.RequestBPoutreWizard(TP_Common.Enums.AppTypes.BridgeType.Road);
            else
                CalveVia.MessageBroadcaster.AddMessage(m_RM.GetResourceString("_MSG_FEATURE_NOT_SUPPORTED"), CalveVia.MESSAGE_TYPE.ERROR);
        }

        private void m_space_BP_Wizard_Requested(object sender, EventArgs e)
        {
            if(superman.Allow_rail)
                superman.RequestBPoutreWizard(TP_Common.Enums.AppTypes.BridgeType.Rail);
            else
                CalveVia.MessageBroadcaster.AddMessage(m_RM.GetResourceString("_MSG_FEATURE_NOT_SUPPORTED"), CalveVia.MESSAGE_TYPE.ERROR);
        }

        /// <summary>
        /// Reverse lookup from display name to culture code, done by scanning the hashtable. Any
        /// name not found, null included, gives "en". Example: passing the French display name
        /// returns "fr".
        /// </summary>
        private string CultureFromStr(String str)
        {
            foreach (String culture in m_hashStrings.Keys)
            {
                if (((String)m_hashStrings[culture]) == str)
                    return culture;                
            }
            return "en";
        }

        private void m_space_Lang_Selected_Changed(object sender, EventArgs e)
        {
            // The chosen culture goes to the operator for the next load; the current UI language
            // stays as it is.
            m_culture = CultureFromStr(m_space.Lang_Selected);            
            superman.SetNextCulture(m_culture);            
            // Example: the configuration says "fr" and the user picks English, so cond is false
            // and the localized next-load notice becomes the tooltip. Picking French again sets an
            // empty tooltip.
            bool cond = (m_culture == m_initial_culture);
            m_space.Lang_IsCurrent = cond;
            String txt = m_RM.GetResourceString("MSG_LANG_CHANGE_ON_NEXT_LOAD");
            if (cond)
                txt = "";
            m_space.Lang_Tooltip = txt;
        }

        private void m_space_Structural_View_Visible_Changed(object sender, EventArgs e)
        {
            // Hiding calls Dispose on the current structural view and drops it, so that view must
            // be non-null at that point. Showing asks the operator for a new view each time.
            bool viewVisible = m_space.Structural_View_Visible;
            if (viewVisible == false)
            {         
                m_space.StructuralListView.Dispose();
                m_space.StructuralListView = null;
            }
            else
                m_space.StructuralListView = superman.RequireStructuralView();            
        }

        private void m_space_ClearResultsRequested(object sender, EventArgs e)
        {
            superman.RequestClearAllRes();
        }

        private void m_space_EigenRes_Requested(object sender, EventArgs e)
        {
            if (!superman.VersionCheck())
                return;

            RequestEigenRes();
        }

       

        private void m_space_SwayCheck_Requested(object sender, EventArgs e)
        {
            if (!superman.VersionCheck())
                return;

            RequestSwayCheck();
        }

        private void m_space_QuickExportRun_Requested(object sender, EventArgs e)
        {
            if (!superman.VersionCheck())
                return;

            superman.QuickExportAndRun();
        }

        private void m_space_BatchRun_Requested(object sender, EventArgs e)
        {
            // The empty true branch means a failed version check simply skips the batch run.
            if (!superman.VersionCheck())
            {
            }
            else
                superman.BatchRun();
        }

        private void m_space_FullRun_Requested(object sender, EventArgs e)
        {
            if (!superman.VersionCheck())
            {
            }
            else
                superman.FullRun();
        }

        private void m_space_PrepareChecksResults_Requested(object sender, EventArgs e)
        {
            if (!superman.VersionCheck())
                return;
            PrepareChecksResults();
        }

        private void m_space_CloseDocument_Requested(object sender, EventArgs e)
        {
            // Both flags start true, and the operator may clear either one through ref. The view
            // then learns whether it may close and whether to save its layout.
            bool cond = true;
            bool save_layout = true;
            superman.ExitApp(ref cond, ref save_layout);
            m_space.CanClose = cond;
            m_space.SaveLayout = save_layout;
            // The units handler is removed only when closing goes ahead. Removing it with a new
            // delegate works because delegates compare equal by target and method.
            if (cond)
            {                
                VELVORIX_UNITS.OnUnitsChanged -= new UnitsChangedEventHandler(OnUnitsChanged);                
            }
        }

        private void PrepareChecksResults()
        {
            superman.PrepareChecksResults();
        }

        private void m_space_RemoveUserLoads_Requested(object sender, EventArgs e)
        {
            if (!superman.VersionCheck())
                return; 
            superman.RemoveUserLoadingCases();
        }

        private void m_space_RemoveAutoLoads_Requested(object sender, EventArgs e)
        {
            if (!superman.VersionCheck())
                return;
            superman.RemoveAutoLoadingCases();
        }

        private void m_space_RemoveAllLoads_Requested(object sender, EventArgs e)
        {
            if (!superman.VersionCheck())
                return;
            superman.RemoveAllLoadingCases();
        }

        private void m_space_CheckResults_Requested(object sender, EventArgs e)
        {
            if (!superman.VersionCheck())
                return;
            superman.RequestChecksResults();
        }

        /// <summary>
        /// The same IsEuler bracketing as for Euler results, here around the shared checks-results
        /// call.
        /// </summary>
        private void m_space_CheckResults_ELR_Requested(object sender, EventArgs e)
        {
            if (!superman.VersionCheck())
                return;

            PelraNex.DirectoriesManager.Instance.IsEuler = true;
            superman.RequestChecksResults();
            PelraNex.DirectoriesManager.Instance.IsEuler = false;
        }        

        /// <summary>
        /// Asks about saving the current job, then resets to a new empty document, which also
        /// disables job actions.
        /// </summary>
        private void m_space_BeforeOpenDocument_Requested(object sender, EventArgs e)
        {
            superman.AskSaveCurrentJob();
            NewDocument();            
        }

        private void m_space_ColorSelection_Requested(object sender, EventArgs e)
        {
            superman.ColorTool();
        }    
        
        private void m_space_AutoSave_Requested(object sender, EventArgs e)
        {
            superman.AutoSave();
        }        
        
        private void m_space_BeforeChangeDocument_Requested(object sender, EventArgs e)
        {
            // Unlike the open path, only the save prompt runs here, and the document is left to
            // the caller.
            superman.AskSaveCurrentJob();
        }

        private void m_space_BreakThread_Requested(object sender, EventArgs e)
        {
            superman.BreakThreadOperation();            
        }

        /// <summary>
        /// Gated by the version check, then forwards to the operator's ReqestDisplacedBridge.
        /// </summary>
        private void m_space_Something_Requested(object sender, EventArgs e)
        {                  
            if (!superman.VersionCheck())
                return;            
            ReqestDisplacedBridge();            
        }

        void m_space_SetActiveView_Requested(object obj, ActiveViewChangeEventArgs args)
        {
            SetActiveView(args.ActiveView);
        }

        void m_space_SaveNewDocument_Requested(object obj, FileLoadSaveEventArgs args)
        {
            SaveNewDocument(args.File);
        }

        void m_space_SaveDocument_Requested(object sender, EventArgs e)
        {
            SaveDocument();
        }

        void m_space_RunAnalysis_Requested(object sender, EventArgs e)
        {            
            if (!superman.VersionCheck())
                return;
            RunAnalysis();
        }

        void m_space_Results_Requested(object sender, EventArgs e)
        {
            if (!superman.VersionCheck())
                return;            
            RequestResults();            
        }


        private void m_space_EulerRun_Requested(object sender, EventArgs e)
        {
            // Same empty-branch pattern as the batch and full runs: the Euler run happens only
            // when the version check passes.
            if (!superman.VersionCheck())
            {
            }
            else
                superman.EulerRun();
        }

        /// <summary>
        /// The ELR loads and combination requests also skip the version check.
        /// </summary>
        private void M_space_Loads_ELR_Requested(object sender, EventArgs e)
        {
            superman.RequestLoads_Euler();
        }

        private void M_space_Combs_ELR_Requested(object sender, EventArgs e)
        {
            superman.RequestCombs_Euler();
        }

        private void M_space_Results_ELR_Requested(object sender, EventArgs e)
        {
            if ( !  superman.VersionCheck())
                return;
            RequestResults_ELR();
        }

        

        void m_space_PrintingsOptions_Requested(object sender, EventArgs e)
        {
            // The report type travels in the sender argument, not in e. The cast runs before the
            // version check, so a sender of any other type throws InvalidCastException even when
            // the check would fail.
            TP_Common.Enums.AppTypes.ReportType rt = (TP_Common.Enums.AppTypes.ReportType)sender;
            if (!superman.VersionCheck())
                return;
            RequestPrintingsOptions(rt);
        }

        void m_space_PerformChecks_Requested(object sender, EventArgs e)
        {
            if (!superman.VersionCheck())
                return;
            PerformChecks();
        }

        void m_space_OpenDocument_Requested(object obj, FileLoadSaveEventArgs args)
        {
            OpenDocument(args.File);
        }

        void m_space_NewView_Requested(object sender, EventArgs e)
        {            
            RequestNewView();
        }

        void m_space_NewDocument_Requested(object sender, EventArgs e)
        {            
            NewDocument();
        }

        /// <summary>
        /// Runs once the workspace view has loaded: it builds the initial panes and document, then
        /// selects the language entry for m_culture.
        /// </summary>
        void m_space_Loaded(object sender, EventArgs e)
        {                       
            PerformInitialPresentations();
            // m_culture must be a key of m_hashStrings here ("en" or "fr"), because the lookup
            // result is dereferenced with ToString.
            m_space.Lang_Selected = m_hashStrings[m_culture].ToString();
            m_space.Use_Licence = CalveVia.ConfigurationAdapter.GeneralAdapter.RequestLicense;
        }

        void m_space_GenerateAutoLoads_Requested(object sender, EventArgs e)
        {
            if (!superman.VersionCheck())
            {
                return;
            }
        }

        void m_space_CheckVersions_Requested(object sender, EventArgs e)
        {
            superman.CheckAppVersions();
        }

        private void OnThreadStarted(object sender, EventArgs args)
        {
            PrepareThreadedRun();
        }

        /// <summary>
        /// Disables the environment and starts the progress display. m_action_in_progress makes
        /// later broadcast messages call Progress.
        /// </summary>
        private void PrepareThreadedRun()
        {
            m_space.EnableEnvironment = false;

            m_action_in_progress = true;
            m_space.ProgressActive = true;
        }

        /// <summary>
        /// Undoes everything PrepareThreadedRun set.
        /// </summary>
        private void OnThreadFinished(object sender, EventArgs args)
        {
            m_space.EnableEnvironment = true;            
            m_space.ProgressActive = false;
            m_action_in_progress = false;           
        }


        
        /// <summary>
        /// Error, warning and status messages set UpdateMessageBoard before sending, and other
        /// types clear it. Every message is sent, whatever its type.
        /// </summary>
        public void OnMessageBroadCasted(object anObj, MessageBroadCastedEventArgs args)
        {            
            String txt = args.msg;
            MESSAGE_TYPE m_type = args.type;
            if ( m_type == MESSAGE_TYPE.ERROR ||
            m_type == MESSAGE_TYPE.WARNING ||
            m_type == MESSAGE_TYPE.STATUS)
            {
                m_space.UpdateMessageBoard = true;
            }
            else
            {
                m_space.UpdateMessageBoard = false;
            }
            m_space.SendMessage(new PassiveView.Message(txt, m_type));

            // While a threaded operation runs, each message also counts as a progress step.
            if (m_action_in_progress)
            {
                m_space.Progress();
            }
        }


        

       
        /// <summary>
        /// Parses the units string from the units library into five unit names and shows them as a
        /// localized description. The string is read left to right, one backtick at a time, in the
        /// order length, angle, mass, time, force. Each piece drops its first character and the
        /// character just before the backtick.
        /// </summary>
        private void SetupUnitsStr()
        {
            int idx = 0;
            string allUnits = VELVORIX_UNITS.GetUnitsStr();
            idx = allUnits.IndexOf("`");
            // Example: if the remaining text is "[m]`...", idx is 3 and Substring(1, 1) gives "m".
            // With no backtick, idx is -1, the length becomes negative and Substring throws
            // ArgumentOutOfRangeException.
            string uL = allUnits.Substring(1, idx - 2);
            // The text after the backtick becomes the input for the next unit.
            allUnits = allUnits.Substring(idx + 1);

            idx = allUnits.IndexOf("`");
            string uA = allUnits.Substring(1, idx - 2);
            allUnits = allUnits.Substring(idx + 1);

            idx = allUnits.IndexOf("`");
            string uM = allUnits.Substring(1, idx - 2);
            allUnits = allUnits.Substring(idx + 1);

            idx = allUnits.IndexOf("`");
            string uT = allUnits.Substring(1, idx - 2);
            allUnits = allUnits.Substring(idx + 1);

            idx = allUnits.IndexOf("`");
            string uF = allUnits.Substring(1, idx - 2);
            allUnits = allUnits.Substring(idx + 1);

            // The output order differs from the parse order: length, force, mass, angle, time,
            // each preceded by its localized quantity name.
            String newStr = String.Format("{0} {1}, {2} {3}, {4} {5}, {6} {7}, {8} {9}",
                m_RM.GetResourceString("NAME_LENGTH"), uL,
                m_RM.GetResourceString("NAME_FORCE"), uF,
                m_RM.GetResourceString("NAME_MASS"), uM,
                m_RM.GetResourceString("NAME_ANGLE"), uA,
                m_RM.GetResourceString("NAME_TIME"), uT);
            m_space.UnitsDescription = newStr;
        }

        public void OnUnitsDialogRequested(object anObj, EventArgs args)
        {
            superman.RequestUnitsDialog();
        }

        /// <summary>
        /// Rebuilds the units description each time the units library raises a change.
        /// </summary>
        public void OnUnitsChanged(object anObj, EventArgs args)
        {
            SetupUnitsStr();
        }



        /// <summary>
        /// With forceUnthreaded false, the model view request is wrapped in _BeginLoud/_EndLoud
        /// with LOUD_CHECK.NONE. The first view at load passes true and skips the wrapper.
        /// </summary>
        private void AddView(bool forceUnthreaded)
        {
            if (!forceUnthreaded)
                superman._BeginLoud(LOUD_CHECK.NONE);
            PassiveView.Workplane.IMainVco view = superman.RequireModelView();            
            m_space.AddView(view);
            if (!forceUnthreaded)
                superman._EndLoud();
        }

        /// <summary>
        /// Order: units text, general and structural panes, the first model view without the
        /// wrapper, then a new document and the title. FinishedInitializations is called last.
        /// </summary>
        private void PerformInitialPresentations()
        {
            SetupUnitsStr();
            m_space.GeneralInfoView = superman.RequireGeneralView();
            m_space.StructuralListView = superman.RequireStructuralView();
            AddView(true);

            superman.NewDocument();
            SetupTitle();

            m_space.FinishedInitializations();
        }

        /// <summary>
        /// The title is a fixed prefix followed by the operator's active file name. Every document
        /// command refreshes it.
        /// </summary>
        private void SetupTitle()
        {            
            string ActiveFileName = superman.ActiveFileName;
            m_space.TitleText = ("Bowstring PRO "+ActiveFileName);
        }



        private void RequestNewView()
        {
            AddView(false);
        }

        /// <summary>
        /// RunEnabled follows the argument, while results and reports are only ever switched off
        /// here, never on. The Euler, dynamic and spectral entries always follow the operator's
        /// capability flags. Example: after OpenDocument, run becomes enabled and results keep
        /// their earlier state.
        /// </summary>
        private void EnableValidJobActions(bool enable)
        {
            m_space.RunEnabled = enable;
            m_space.EulerCalcEnabled = superman.HasEuler;
            m_space.DynDataEnabled = superman.HasDyn;
            if(enable == false)
            {
                m_space.ResEnabled = enable;
                m_space.ReportsEnabled = enable;
            }
            m_space.DynResEnabled = superman.HasDyn;
            m_space.SpectralResEnabled = superman.HasQuake;
        }

        /// <summary>
        /// Resets to an empty job: messages are cleared, the title is refreshed and job actions are
        /// disabled.
        /// </summary>
        private void NewDocument()
        {
            m_space.ClearMsgs();
            superman.NewDocument();
            SetupTitle();
            EnableValidJobActions(false);
        }
        
        /// <summary>
        /// Unlike NewDocument, loading is wrapped in _BeginLoud/_EndLoud, and job actions end up
        /// enabled after the title refresh.
        /// </summary>
        private void OpenDocument(string filename)
        {
            m_space.ClearMsgs();
            superman._BeginLoud(LOUD_CHECK.NONE);
            superman.OpenDocument(filename);
            superman._EndLoud();
            SetupTitle();
            EnableValidJobActions(true);
        }

        /// <summary>
        /// Save and save-as both clear messages first and end with job actions enabled.
        /// </summary>
        private void SaveDocument()
        {
            m_space.ClearMsgs();
            superman.SaveDocument();
            SetupTitle();
            EnableValidJobActions(true);
        }

        private void SaveNewDocument(string file)
        {
            m_space.ClearMsgs();
            superman.SaveNewDocument(file);
            SetupTitle();
            EnableValidJobActions(true);
        }
        #endregion constructors-destructors

        #region IPresenter Accessors

        public IOperator Operator
        {
            get { return superman; }
        }

        /// <summary>
        /// The setter replaces only the stored reference. The handlers bound in InitViewBindings
        /// stay on the instance given to the constructor, and the operator keeps the workspace it
        /// was given there.
        /// </summary>
        public IWorkSpace WorkSpace
        {
            get { return m_space; }
            set { m_space = value; }
        }

        #endregion IPresenter Accessors      
        
        private void PerformChecks()
        {
            superman.PerformChecks();
        }

        /// <summary>
        /// Eigen results are always requested with the NORMAL type.
        /// </summary>
        private void RequestEigenRes()
        {
            superman.RequestEigenRes(BowstringStaticAnalysis.Static_Analysis.FVI_TYP.NORMAL);
        }

       

        private void RequestSwayCheck()
        {
            superman.RequestSwayCheck();
        }

        private void ReqestDisplacedBridge()
        {
            superman.ReqestDisplacedBridge();
        }

        /// <summary>
        /// The view must also implement IModelWorkplaneContainer, because its WorkPlane becomes the
        /// operator's active one. Any other view type throws InvalidCastException.
        /// </summary>
        private void SetActiveView(PassiveView.Workplane.IMainVco view)
        {
            superman.SetActiveMvp(((PassiveView.Workplane.IModelWorkplaneContainer)view).WorkPlane);
        }

        private void RequestPrintingsOptions(TP_Common.Enums.AppTypes.ReportType reportType)
        {
            superman.RequestReportOptions(reportType);
        }

        private void RequestResults()
        {
            superman.RequestResults();
        }

        private void RequestResults_ELR()
        {
            superman.RequestResults_ELR();
        }

        private void RequestToughResults()
        {
            superman.RequestToughResults();
        }

        private void RequestAeroElasticResults()
        {
            superman.RequestAeroElasticResults();
        }

        /// <summary>
        /// Export and run come first, then the document is saved. The save clears messages,
        /// refreshes the title and enables job actions.
        /// </summary>
        private void RunAnalysis()
        {
            superman.ExportAndRunAnalysis();
            SaveDocument();
        }
    }
}
