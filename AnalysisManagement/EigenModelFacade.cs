/*
 * Serves per-node displacements for one eigen mode by wrapping a ResultsAdapter. The constructor
 * builds the adapter and reads the node id list once. Each assignment to Mode asks the adapter for
 * the displacement vectors of those nodes in that mode and replaces the cached dictionary.
 * FetchResults then reads from that dictionary. Reset empties the cache without querying again, so
 * reads do nothing until a mode is set.
 */
using System.Collections.Generic;

namespace AnalysisManagement
{
    #region Interfaces

    /// <summary>
    /// Class that manages eigen results.
    /// It encapsulates the data source and implement all specific actions
    /// </summary>
    public class EigenModelFacade : IEigenModel, PelraNex.IVisitorHost
    {
        #region Variables

        /// <summary>
        /// Current mode
        /// </summary>
        int m_mode;

        /// <summary>
        /// Current displacents dictionary
        /// </summary>
        Dictionary<string, double[]> m_dictionary;

        /// <summary>
        /// Node list string
        /// </summary>
        IList<string> genList;

        /// <summary>
        /// Instant result adapter
        /// </summary>
        AnalysisManagementKernel.ResultsAdapter resAdapter;

        /// <summary>
        /// Setting the mode is the only step that refreshes the displacement cache, so each
        /// assignment costs a full adapter query even if the value is unchanged.
        /// </summary>
        public int Mode
        {
            get { return m_mode; }
            set { m_mode = value; RegenerateDisplacements(); }
        }

        /// <summary>
        /// Uses the node list captured at construction, so the dictionary is keyed by those ids
        /// only.
        /// </summary>
        private void RegenerateDisplacements()
        {
            m_dictionary = resAdapter.GetEigenResultsDisplacements(genList, m_mode);
        }

        #endregion

        #region Constructors

        /// <summary>
        /// The node list is read only here, so nodes the adapter reports later are not included for
        /// the life of this facade.
        /// </summary>
        public EigenModelFacade(BowstringStaticAnalysis.Static_Analysis.FVI_TYP fvityp)
        {
            resAdapter = new AnalysisManagementKernel.ResultsAdapter(null, fvityp);
            m_dictionary = new Dictionary<string, double[]>();
            generateNodeList();
        }

        private void generateNodeList()
        {
            genList = new List<string>();

            genList = resAdapter.GetNodeListStr();
        }

        #endregion

        #region IVisitorHost Membri di

        /// <summary>
        /// Double dispatch: the visitor is cast to VisitorBase and handed this object, so the
        /// visitor picks the handling for eigen models.
        /// </summary>
        public void Accept(object visitor)
        {
            (visitor as PelraNex.VisitorBase).Visit(this);
        }

        #endregion

        public AnalysisManagementKernel.ResultsAdapter Adapter
        {
            get
            {
                return resAdapter;
            }
        }

        #region IEigenModel Membri di

        public bool Results_are_current
        {
            get { return resAdapter.Results_are_current; }
        }

        /// <summary>
        /// An unknown id or a null vector returns early and leaves dx, dy and dz as the caller
        /// passed them. Indexes 0, 1 and 2 are taken as x, y and z; a factor of 1 leaves them
        /// unscaled, e.g. {0.002, -0.001, 0} gives dx 0.002, dy -0.001, dz 0.
        /// </summary>
        public void FetchResults(string id, ref double dx, ref double dy, ref double dz)
        {
            double fattore = 1;

            if (!m_dictionary.ContainsKey(id)) return;

            double[] rowvector = m_dictionary[id];

            if (rowvector == null) return;

            dx = fattore * rowvector[0];
            dy = fattore * rowvector[1];
            dz = fattore * rowvector[2];
        }

        public List<int> ModeList
        {
            get
            {
                return (List<int>)resAdapter.GetEigenModesList();
            }
        }

        #endregion
        /// <summary>
        /// RegenerateDisplacements is not called, so the dictionary stays empty and FetchResults
        /// changes nothing until Mode is assigned again.
        /// </summary>
        public void Reset()
        {
            m_mode = 0;
            if ((m_dictionary != null)) m_dictionary.Clear();
        }
    }

    #endregion
}
