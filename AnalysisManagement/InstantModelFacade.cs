/*
 * Declares the sway-check facade and the model interfaces that result views and visitors read
 * from. SwayCheckFacade decides in its constructor, and only there, whether results are current by
 * checking whether the instant data file exists. When the file is missing it stops at once, so the
 * adapter and the storey list stay null. When the file exists it keeps the adapter and creates an
 * empty storey list through generate. Several interfaces share one pattern for reading node
 * displacements: a selector (Mode or Load), FetchResults with ref outputs, and a
 * Results_are_current flag. RES_FILTER is the filter argument for the min and max result queries.
 */
using System.Collections.Generic;
using System.IO;
using AnalysisManagementKernel;
using PelraNex;
using BowStringApp;
using CalveVia;
using CalveVia.Point2D;
using static BowstringStaticAnalysis.StaticAnalysis.ResReader;
using BowstringStaticAnalysis.StaticAnalysis;
using BowStringApp.Struct;
using BowstringStaticAnalysis.T3L;
using CCES_BasicStructuralElements;

namespace AnalysisManagement
{
    #region Interfaces

    /// <summary>
    /// Class that manages swaycheck results.
    /// It encapsulates the data source and implement all specific actions
    /// </summary>
    public class SwayCheckFacade : ISwayModel
    {
        /// <summary>
        /// Storeys list
        /// </summary>
        List<SwayCheck_Storey> m_list_storey;

        /// <summary>
        ///  Instant data provider
        /// </summary>
        ResultsAdapter resAdapter;


        /// <summary>
        /// The flag is cleared before the file check, so an early return reliably reports no
        /// current results. The cast requires ada to be a ResultsAdapter, otherwise an
        /// InvalidCastException is thrown.
        /// </summary>
        public SwayCheckFacade(IAnalysisResultsAdapter ada)
        {
            m_results_are_current = false;
            if (!File.Exists(DirectoriesManager.Instance.InstantDataFile)) return;
            m_results_are_current = true;
            resAdapter = (ResultsAdapter)ada;
            generate();
        }

        #region Interface implementation

        /// <summary>
        /// Null when the constructor returned early, otherwise the list created by generate.
        /// </summary>
        public System.Collections.Generic.List<SwayCheck_Storey> List_storey
        {
            get { return m_list_storey; }
        }

        bool m_results_are_current = false;
        public bool Results_are_current
        {
            get { return m_results_are_current; }
        }


        #endregion

        /// <summary>
        /// Always starts from a new, empty list, which replaces any earlier storeys.
        /// </summary>
        private void generate()
        {
            m_list_storey = new List<SwayCheck_Storey>();
        }

        /// <summary>
        /// p must be an existing node id in ds.Node, because the row found by id is used directly.
        /// Its coordinates and id are copied into a new T3L node.
        /// </summary>
        private BowstringStaticAnalysis.T3L.Node _makeNode(BowstringStaticAnalysis.ConstructionDataSet ds, string p)
        {
            BowstringStaticAnalysis.ConstructionDataSet.NodeRow nc = ds.Node.FindById(p);
            return new BowstringStaticAnalysis.T3L.Node(nc.X, nc.Y, nc.Z, nc.Id);
        }


        /// <summary>
        /// One fixed limit is returned, the same for every storey and every call.
        /// </summary>
        public double GetCheckLimit()
        {
            return 0.16;
        }
    }

    #endregion

    public interface IHangerPrestressModel : PelraNex.IVisitorHost
    {
        BowStringApp.Construction Construction { get; }
    }

    public interface IBuildingPreviewModel : PelraNex.IVisitorHost
    {
        BowStringApp.Construction Construction { get; }
        void FetchResults(string node_id, ref double dx, ref double dy, ref double dz);
        bool Results_are_current { get; }
        void Reset();
    }
    /// <summary>
    /// Mode is write-only; in EigenModelFacade, setting it reloads the displacements that
    /// FetchResults reads.
    /// </summary>
    public interface IEigenModel : PelraNex.IVisitorHost
    {
        ResultsAdapter Adapter { get; }
        void FetchResults(string node_id, ref double dx, ref double dy, ref double dz);
        bool Results_are_current { get; }
        int Mode { set; }
        List<int> ModeList { get; }
        void Reset();
    }


    public interface ISwayModel
    {
        System.Collections.Generic.List<SwayCheck_Storey> List_storey { get; }

        bool Results_are_current { get; }
        double GetCheckLimit();
    }

    /// <summary>
    /// Read side for analysis runs: loading cases, combinations, extreme and per-element results,
    /// eigen results, and the current-results flag.
    /// </summary>
    public interface IAnalysisResultsProvider
    {
        IAnalysisResultsAdapter Adapter { get; }

        IList<Instant_LoadingCase> GetRunLoadingCaseList();
        IList<Instant_Combination> GetRunCombinationList(INSTANT_LIMIT_STATE type);

        /// <summary>
        /// fltr narrows which results are scanned; RES_ALL imposes no narrowing by its name only.
        /// </summary>
        Instant_Result GetMaxResult(MeshedModel linear_model, RESULT_TYPE res, RES_FILTER fltr);
        Instant_Result GetMinResult(MeshedModel linear_model, RESULT_TYPE res, RES_FILTER fltr);
        IList<Point2D> GetMeshedModelResults(MeshedModel model, string m_load, RESULT_TYPE m_res);
        IList<Point2D> GetMeshedModelResultsByLoadDescription(MeshedModel model, string desc, RESULT_TYPE m_res);

        IList<ReactionsResults> GetMeshedModelResults(List<int> nodes, string m_load);
        IList<ForcesResults> GetMeshedModelForcesResults(List<int> beams, string _load);
        IList<ForcesResults> GetMeshedModelForcesResults(string _load);


        IList<Instant_EigenResult> GetEigenResults(bool all);
        Instant_AngularDeformation GetAngularDeformationResult(double level);


        IList<string> GetLoadDescriptionList(RESLOAD_TYPE type);

        bool Results_are_current { get; }
    }
    #region Enumerators

    public enum RES_FILTER { RES_SLS_FAT, RES_SLS_CHAR, RES_SLS_FREQ, RES_SLS_QP, RES_ULS, RES_ULA, RES_ALL };

    #endregion
    public interface IEigenModesModel
    {
        double Tcrit_xx { get; }
        double Tcrit_yy { get; }
        double Tcrit_zz { get; }

        IList<Instant_EigenResult> GetEigenRes();

        bool Results_are_current { get; }
    }

    /// <summary>
    /// Same displacement pattern as IEigenModel, but Load selects a load case where IEigenModel
    /// selects a mode.
    /// </summary>
    public interface IDisplacedAnalysisModel : PelraNex.IVisitorHost
    {
        void FetchResults(string node_id, ref double dx, ref double dy, ref double dz);
        string Load { set; }

        IList<string> GetLoadList(RESLOAD_TYPE type);

        ResultsAdapter Adapter { get; }

        bool Results_are_current { get; }
    }

}
