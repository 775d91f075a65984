/*
 * Declares the operator contract and its supporting delegates and enum. Presenters get views from
 * it through the Require and Request methods. They call it for document commands, undo and redo,
 * analysis runs, results, reports and tools. It announces the start and end of threaded work
 * through OnThreadStarted and OnThreadCompleted, and new undo and redo texts through
 * UndoRedoTextArgs events. IRunElement lists a parallel set of underscore-prefixed run methods.
 */
using System;
using PassiveView.WorkSpace;
using PelraNex;
using BowStringApp;
using BowstringStaticAnalysis;
using BowstringStaticAnalysis.Static_Analysis;
using PassiveView.Workplane;
using TP_Common.Enums;
using BowStringApp.Struct;
using PassiveView.Results;
using PassiveView.Composition;
using ReportType = TP_Common.Enums.AppTypes.ReportType;
using BridgeType = TP_Common.Enums.AppTypes.BridgeType;

namespace SupervisingController.WorkSpace
{
    public delegate void OnThreadCompletedHandler(object sender, EventArgs args);
    public delegate void OnThreadStartedHandler(object sender, EventArgs args);
    /// <summary>
    /// Both undo and redo text handlers receive UndoRedoTextArgs, which carries a string and an ok
    /// flag.
    /// </summary>
    public delegate void UndoTextChangedHandler(object sender, UndoRedoTextArgs args);
    public delegate void RedoTextChangedHandler(object sender, UndoRedoTextArgs args);

    /// <summary>
    /// Argument type of _BeginLoud; its members keep the default values ALL 0, NONE 1, NORMAL 2 and
    /// LOADS 3.
    /// </summary>
    public enum LOUD_CHECK
    {
        ALL, NONE, NORMAL, LOADS
    }

    public interface IOperator
    {
        /// <summary>
        /// Read-only flags; this interface gives callers no way to set them.
        /// </summary>
        bool Allow_rail { get; }
        bool Allow_route { get; }
        bool Allow_foot { get; }
        bool HasEuler { get; }
        bool HasDyn { get; }
        bool HasQuake { get; }

        /// <summary>
        /// Both arguments are passed by ref, so the implementation can change close and
        /// save_view_state and the caller sees the new values after the call.
        /// </summary>
        void ExitApp(ref bool close, ref bool save_view_state);

        void CheckAppVersions();

        /// <summary>
        /// The only settable property here; IWorkSpacePresenter exposes a workspace of the same
        /// IWorkSpace type.
        /// </summary>
        IWorkSpace Workspace { get; set; }

        event OnThreadCompletedHandler OnThreadCompleted;
        event OnThreadStartedHandler OnThreadStarted;

        event UndoTextChangedHandler UndoTextChanged;
        event RedoTextChangedHandler RedoTextChanged;

        IGeneralVco RequireGeneralView();
        IStructuralListVco RequireStructuralView();
        IMainVco RequireModelView();

        void NewDocument();
        /// <summary>
        /// Read-only; SaveNewDocument and OpenDocument take a file name explicitly, while
        /// SaveDocument takes none.
        /// </summary>
        string ActiveFileName { get; }
        void SaveDocument();
        void SaveNewDocument(string file);
        void AskSaveCurrentJob();
        void Undo();
        /// <summary>
        /// Unlike most commands here these return bool, which callers can test.
        /// </summary>
        bool RequestShowSectProps(string id, string matId);
        bool RequestChangeSection(SectionTypeBase sec, BP_CB_KIND kind);
        AM_PSF_DataVco RequirePSFLoad_DataVco();
        AM_SLS_DataVco RequireSLS_DataVco();
        AM_Quake_DataVco RequireQuakeLoad_DataVco();
        AM_Wind_DataVco RequireWindLoad_DataVco();
        AM_EcceConstraint_DataVco RequireEcce_DataVco();
        AM_Info_DataVco RequireInfo_DataVco();
        IBuildingPreviewVco Request_BuildingPreview_DataVco();
        IHangerPrestressVco Request_HangerPrestress_DataVco();
        AM_Foot_CombCoeffs_DataVco RequireFoot_CombCoeff_DataVco();
        AM_Road_CombCoeffs_DataVco RequireRoad_CombCoeff_DataVco();
        AM_Rail_CombCoeffs_DataVco RequireRail_CombCoeff_DataVco();
        AM_Road_Fat_DataVco RequireRoad_Fat_DataVco();
        void ExportAndRunAnalysis();
        void PerformChecks();
        void OpenDocument(string filename);
        void Redo();
        void ReqestDisplacedBridge();
        void RequestEigenRes(FVI_TYP t);
        void RequestEigenBridge(int tp);
        void RequestTrainDB();
        void RequestSwayCheck();
        void SetActiveMvp(IModelWorkplane mvp);
        void RequestResults();
        void EulerResults();
        void RequestToughResults();
        void RequestAeroElasticResults();
        /// <summary>
        /// ReportType and BridgeType below are the aliases from the using directives, nested in
        /// TP_Common.Enums.AppTypes.
        /// </summary>
        void RequestReportOptions(ReportType reportType);
        void DynResults();
        void DynData();
        void DynRun();
        void RequestResults_ELR();
        void BreakThreadOperation();
        void AutoSave();
        void ColorTool();
        void RequestChecksResults();
        /// <summary>
        /// _BeginLoud and _EndLoud form a begin and end pair; only the begin call takes a
        /// LOUD_CHECK value.
        /// </summary>
        void _BeginLoud(LOUD_CHECK chk);
        void _EndLoud();

        void RemoveAutoLoadingCases();
        void RemoveAllLoadingCases();
        void RemoveUserLoadingCases();
        void PrepareChecksResults();
        void BatchRun();
        void FullRun();
        void DesignRun();
        void EulerRun();
        void Euler();
        void ToughRun();
        void AeroElasticRun();
        void QuickExportAndRun();
        void RequestUnitsDialog();
        void RequestClearAllRes();
        bool VersionCheck();
        void SetNextCulture(string req_culture);
        void RequestBPoutreWizard(BridgeType type);
        /// <summary>
        /// Unlike the other Request methods this returns a value, a Construction, given a bridge
        /// type and composition data.
        /// </summary>
        Construction RequestBuildingGeometry(BridgeType type, CommonComposition_Data compData);

        void RequestLoads();
        void RequestCombs();
        void RequestLoads_Euler();
        void RequestCombs_Euler();
    }

    /// <summary>
    /// The two askRun parameters default to true when omitted, while _fullRunLegacy needs its
    /// hangersAsOneBeam argument on every call.
    /// </summary>
    public interface IRunElement
    {
        void _eulerRun(bool askRun = true);
        void _batchRun();
        void _fullRun(bool askRun = true);
        void _euler();
        void _dynrun();
        void _desRun();
        void _toughRun();
        void _aeroElasticRun();
        void _quickExportAndRun();
        void _fullRunLegacy(bool hangersAsOneBeam);
    }
}
