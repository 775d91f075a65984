using System;
using System.Collections;
using System.Collections.Generic;
using PassiveView;
using PassiveView.Workplane;

namespace PassiveView.WorkSpace
{
    /// <summary>
    /// Contract for the main workspace window: the caller pushes state through write-only
    /// properties such as enable flags, title, file filter, language list, progress and bridge
    /// type, and reacts to many request events. Almost every event uses plain EventArgs, so
    /// handlers get no data beyond the signal; only OpenDocument_Requested and
    /// SaveNewDocument_Requested carry a file path, and SetActiveView_Requested carries the view to
    /// activate. Language state is split across Lang_List, Lang_Selected, Lang_Selected_Changed,
    /// Lang_IsCurrent and Lang_Tooltip.
    /// </summary>
    public interface IWorkSpace
    {
        void _BeginThread();
        void _EndThread();
        /// <summary>
        /// Three AddView overloads exist; overload resolution picks by the argument's static type,
        /// so an IMainVco goes to the IMainVco overload and anything matching neither interface
        /// falls to AddView(object). A value whose static type implements both IApplicationForm and
        /// IMainVco makes the call ambiguous at compile time.
        /// </summary>
        void AddView(ApplicationGUI.IApplicationForm iApplicationForm);
        void ClearMsgs();
        void FinishedInitializations();
        void Progress();
        void SendMessage(Message message);
        void SetPendingDoc(string str);
        void SetVersionString(string str);
        /// <summary>
        /// Readable and writable, unlike the other language members; Lang_Selected_Changed carries
        /// no data, so its handler reads this property for the new value.
        /// </summary>
        string Lang_Selected { get; set; }
        /// <summary>
        /// Get-only; Structural_View_Visible_Changed carries no data, so the handler reads this
        /// property to learn the new state.
        /// </summary>
        bool Structural_View_Visible { get; }
        /// <summary>
        /// The only view link here that is both readable and writable; GeneralInfoView is
        /// write-only.
        /// </summary>
        IStructuralListVco StructuralListView { get; set; }
        event System.EventHandler AeroElasticResults_Requested;
        event System.EventHandler AeroElasticRun_Requested;
        event System.EventHandler AutoSave_Requested;
        event System.EventHandler BatchRun_Requested;
        event System.EventHandler BeforeChangeDocument_Requested;
        event System.EventHandler BeforeOpenDocument_Requested;
        event System.EventHandler BP_Wizard_Requested;
        event System.EventHandler BPFoot_Wizard_Requested;
        event System.EventHandler BPRoute_Wizard_Requested;
        event System.EventHandler BreakThread_Requested;
        /// <summary>
        /// Bridge_Type and the other setter-only members push state into the window; none can be
        /// read back through this interface.
        /// </summary>
        TP_Common.Enums.AppTypes.BridgeType Bridge_Type { set; }
        bool CanClose { set; }
        event System.EventHandler CheckResults_ELR_Requested;
        event System.EventHandler CheckResults_Requested;
        event System.EventHandler CheckVersions_Requested;
        event System.EventHandler ClearResultsRequested;
        event System.EventHandler CloseDocument_Requested;
        event System.EventHandler ColorSelection_Requested;
        event System.EventHandler Combs_ELR_Requested;
        event System.EventHandler Combs_Requested;
        event System.EventHandler Design_Requested;
        event System.EventHandler DynData_Requested;
        bool DynDataEnabled { set; }
        event System.EventHandler DynRes_Requested;
        bool DynResEnabled { set; }
        event System.EventHandler EigenRes_Requested;
        bool EnableEnvironment { set; }
        event System.EventHandler Euler_Requested;
        bool EulerCalcEnabled { set; }
        event System.EventHandler EulerResults_ELR_Requested;
        event System.EventHandler EulerResults_Requested;
        event System.EventHandler EulerRun_Requested;
        string FileFilter { set; }
        event System.EventHandler FullRun_Requested;
        IGeneralVco GeneralInfoView { set; }
        event System.EventHandler GenerateAutoLoads_Requested;
        bool HasEulerResults { set; }
        bool Lang_IsCurrent { set; }
        System.Collections.Generic.List<string> Lang_List { set; }
        event System.EventHandler Lang_Selected_Changed;
        string Lang_Tooltip { set; }
        event System.EventHandler Loaded;
        event System.EventHandler Loads_ELR_Requested;
        event System.EventHandler Loads_Requested;
        event System.EventHandler NewDocument_Requested;
        event System.EventHandler NewView_Requested;
        /// <summary>
        /// Carries the chosen file in FileLoadSaveEventArgs.File, unlike SaveDocument_Requested,
        /// which carries no path.
        /// </summary>
        event RequestFileLoadSaveHandler OpenDocument_Requested;
        event System.EventHandler PerformChecks_Requested;
        event System.EventHandler PrepareChecksResults_Requested;
        event System.EventHandler PrintingsOptions_Requested;
        bool ProgressActive { set; }
        TP_Common.Enums.AppTypes.JobStatus ProgressStatus { set; }
        event System.EventHandler QuickExportRun_Requested;
        event System.EventHandler RemoveAllLoads_Requested;
        event System.EventHandler RemoveAutoLoads_Requested;
        event System.EventHandler RemoveUserLoads_Requested;
        bool ReportsEnabled { set; }
        bool ResEnabled { set; }
        event System.EventHandler Results_ELR_Requested;
        event System.EventHandler Results_Requested;
        event System.EventHandler RunAnalysis_Requested;
        bool RunEnabled { set; }
        event System.EventHandler SaveDocument_Requested;
        bool SaveLayout { set; }
        event RequestFileLoadSaveHandler SaveNewDocument_Requested;
        /// <summary>
        /// Passes the target view in ActiveViewChangeEventArgs.ActiveView.
        /// </summary>
        event ActiveViewChangeEventHandler SetActiveView_Requested;
        event System.EventHandler Something_Requested;
        bool SpectralResEnabled { set; }
        event System.EventHandler Structural_View_Visible_Changed;
        event System.EventHandler SwayCheck_Requested;
        string TitleText { set; }
        event System.EventHandler ToughResults_Requested;
        event System.EventHandler ToughRun_Requested;
        string UnitsDescription { set; }
        bool UpdateMessageBoard { set; }
        bool Use_Licence { set; }
        void AddView(IMainVco view);
        void AddView(object view);
    }
}
