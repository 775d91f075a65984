/*
 * Shows analysis results for one structural element at a time. It builds a grouped element tree
 * and the load-type, load and result-quantity lists for the view, and keeps the user's choices in
 * fields. From those choices it draws a chart and fills a table. The view's change events update
 * the choices without drawing; drawing happens when the view loads, when a display is requested,
 * or when units change. ShowResults fetches points for the element's meshed model and caches them
 * in internal units, and _showRes converts copies to display units for the chart controller and
 * the table. Localized display strings are keys in three hashtables that map list entries back to
 * enum values, so each list is rebuilt together with its hashtable.
 */
#region Using directives

using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using PassiveView;
using SupervisingController;
using CalveVia;
using AnalysisManagementKernel;
using BowStringApp.Struct;
using AnalysisManagement;
using BowStringApp;
using FenreRia;
using PelraNex;
using CalveVia.Point2D;
using BowStringShell.Selection;
using SupervisingController.MainView;
using SupervisingController.Controls;
using PassiveView.Controls;

#endregion

namespace PresentationLayer.Presenter.Results
{
    public class ResultsPresenter : IResultsPresenter
    {

        #region Attributes

        /// <summary>
        /// Source of load descriptions, eigen results, the currency flag and the per-model result
        /// points read by ShowResults.
        /// </summary>
        private IAnalysisResultsProvider
            m_provider;
        private Resourcer
            m_RM;
        /// <summary>
        /// When true, a fourth result category for stresses is offered; set once by the
        /// constructor.
        /// </summary>
        private bool
            m_stresses = false;
        /// <summary>
        /// m_beam and m_load hold the active element name and load description, with "" meaning
        /// none chosen; both must be non-empty before anything is fetched or drawn.
        /// </summary>
        private string 
            m_beam = "",
            m_load = "",
            node_str = "",
            supp_str = "";
        /// <summary>
        /// Active result quantity; each change of result category resets it to the first quantity
        /// of the new category.
        /// </summary>
        private RESULT_TYPE
            m_res;
        private FilterManager
            filter;
        /// <summary>
        /// Meshed models keyed by element name; an element without a key is shown in the tree as
        /// having no results.
        /// </summary>
        private IDictionary<string, MeshedModel>
            m_dictionary;
        private Informer
            m_informer;
        private IRequestManager 
            m_rMan;
        /// <summary>
        /// Element tree rows of the form {id, parent id, text, is-element flag, has-results flag};
        /// group rows use parent id -1 and leave the last column out.
        /// </summary>
        protected PassiveView.Controls.ResDataSet.tblResultNodeDataTable tree;

        /// <summary>
        /// Each table maps a localized list entry to its enum: load-type text to RESLOAD_TYPE,
        /// category text to ResultsType, quantity text to RESULT_TYPE; hash_res only ever holds the
        /// current category's six quantities.
        /// </summary>
        private Hashtable
            hash_loadTypes,
            hash_resTypes,
            hash_res;
        private IChartControler 
            m_ctrl;
        private IResultsVco
            m_view;
        /// <summary>
        /// Cached result positions along the element in internal units, taken from the X of each
        /// result point; supports are cleared on every fetch.
        /// </summary>
        private double[]
            ar_result_nodes,
            ar_result_supports;
        /// <summary>
        /// Cached result points in internal units, kept unconverted so a units change can convert
        /// them again.
        /// </summary>
        private Point2D[] 
            ar_results;
        /// <summary>
        /// Element to preselect when the view loads; written through InitialModel.
        /// </summary>
        private object m_model;
        #endregion

        #region Construction

        /// <summary>
        /// Order matters: the hashtables must exist before InitializeLists adds to them, and the
        /// view, filter, informer and dictionary must be assigned before InitializeTree reads them.
        /// </summary>
        public ResultsPresenter(IResultsVco view, IChartControler ctrl, IAnalysisResultsProvider provider, IDictionary<string, MeshedModel> dictionary, Informer informer, IRequestManager rMan, Resourcer res, bool stresses)
        {
            m_stresses = stresses;
            m_RM = res;
            m_informer = informer;
            filter = new FilterManager(m_informer.Construction.ActiveBridge);
            m_rMan = rMan;
            m_view = view;
            m_ctrl = ctrl;
            // Connects the chart controller to the view's chart surface before any draw call can
            // reach it.
            ctrl.ChartViewer = m_view.ChartViewer;
            m_provider = provider;
            m_dictionary = dictionary;
            
            hash_loadTypes = new Hashtable();
            hash_resTypes = new Hashtable();
            hash_res = new Hashtable();
            // Both calls push their tables and lists straight to the view, so the view receives
            // its contents before any event is bound.
            InitializeTree();
            InitializeLists();
            InitStringLabels();

            // Events are wired last, so list selections made during initialization do not reach
            // the change handlers.
            InitViewBindings();
        }

        

        /// <summary>
        /// Passes every broadcast text and severity to the view as a Message; attached on view load
        /// and detached on dispose.
        /// </summary>
        public void OnMessageBroadCasted(object anObj, MessageBroadCastedEventArgs args)
        {
            string msg = args.msg;
            MESSAGE_TYPE type = args.type;
            m_view.SendMessage(new Message(msg, type));
        }
        #endregion

        #region View Event Handlers
        /// <summary>
        /// Seven of the handlers turn a view selection into presenter state;
        /// ResultsDisplay_Requested is the one that fetches and draws, and PropsDisplay_Requested
        /// asks for the active element's properties.
        /// </summary>
        private void InitViewBindings()
        {
            m_view.Loaded += new EventHandler(m_view_Loaded);
            m_view.Disposed += new EventHandler(m_view_Disposed);
            m_view.ActiveElement_Changed += new EventHandler(m_view_ActiveElement_Changed);
            m_view.ActiveLoad_Changed += new EventHandler(m_view_ActiveLoad_Changed);
            m_view.ActiveLoadType_Changed += new EventHandler(m_view_ActiveLoadType_Changed);
            m_view.ActiveResult_Changed += new EventHandler(m_view_ActiveResult_Changed);
            m_view.ActiveResultType_Changed += new EventHandler(m_view_ActiveResultType_Changed);
            m_view.ResultsDisplay_Requested += new EventHandler(m_view_ResultsDisplay_Requested);
            m_view.PropsDisplay_Requested += new EventHandler(M_view_PropsDisplay_Requested);
        }

        private void M_view_PropsDisplay_Requested(object sender, EventArgs e)
        {
            EditElement(m_view.ActiveElement);
        }

        /// <summary>
        /// Looks up the construction item by its tree name and raises OnAskedProperties with it;
        /// when nobody is subscribed, nothing happens.
        /// </summary>
        private void EditElement(string id)
        {
            if (OnAskedProperties != null)
                OnAskedProperties.Invoke(this, new SupervisingController.MainView.ModelEventArgs(m_informer.GetConstructionItem(id)));
        }

        public event OnAskedPropertiesHandler OnAskedProperties;

        /// <summary>
        /// Removes the two static subscriptions made in m_view_Loaded, so the static broadcaster
        /// and units events stop calling a disposed view.
        /// </summary>
        private void m_view_Disposed(object sender, EventArgs e)
        {
            MessageBroadcaster.OnMessageBroadcasted -= new MessageBroadCastedEventHandler(OnMessageBroadCasted);
            VELVORIX_UNITS.OnUnitsChanged -= new UnitsChangedEventHandler(OnUnitsChanged);
        }

        /// <summary>
        /// At this point m_beam is still "", so ShowResults only resets the chart and empties the
        /// table, unless results are not current, in which case it posts an error.
        /// </summary>
        void m_view_Loaded(object sender, EventArgs e)
        {
            ShowResults();
            MessageBroadcaster.OnMessageBroadcasted += new MessageBroadCastedEventHandler(OnMessageBroadCasted);
            VELVORIX_UNITS.OnUnitsChanged += new UnitsChangedEventHandler(OnUnitsChanged);
            // Posted after the subscription above, so this presenter's handler is attached when
            // the error is added.
            if (!m_provider.Results_are_current)
                MessageBroadcaster.AddMessage(m_RM.GetResourceString("_MSG_NO_RES"), MESSAGE_TYPE.ERROR);
            // A preset ModelComponent becomes the active element and is selected in the model, but
            // its results are not drawn until a display is requested.
            if (m_model != null)
            {
                if (m_model is ModelComponent)
                {
                    m_view.ActiveElement = (m_model as ModelComponent).Name;
                    ChangeCurrentElement(m_view.ActiveElement);
                }
            }
        }

        void m_view_ResultsDisplay_Requested(object sender, EventArgs e)
        {
            ShowResults();
        }

        void m_view_ActiveResultType_Changed(object sender, EventArgs e)
        {
            ChangeCurrentResType(m_view.ActiveResultType);
        }

        void m_view_ActiveResult_Changed(object sender, EventArgs e)
        {
            ChangeCurrentResult(m_view.ActiveResult);
        }

        void m_view_ActiveLoadType_Changed(object sender, EventArgs e)
        {
            ChangeCurrentLoadType(m_view.ActiveLoadType);
        }

        void m_view_ActiveLoad_Changed(object sender, EventArgs e)
        {
            ChangeCurrentLoad(m_view.ActiveLoad);
        }

        void m_view_ActiveElement_Changed(object sender, EventArgs e)
        {
            ChangeCurrentElement(m_view.ActiveElement);
        }
        #endregion
        #region Result Tree Assigning

        /// <summary>
        /// Builds five groups in a fixed order: crossbeams (plain and composite together), ties,
        /// arches, hangers and bracings. Ids come from one running counter shared by group and
        /// element rows. For example, with two crossbeams and one tie, the crossbeam group is 1,
        /// the crossbeams are 2 and 3 with parent 1, the tie group is 4 and the tie is 5 with
        /// parent 4. An empty group still gets its group row.
        /// </summary>
        private void InitializeTree()
        {
            tree = new PassiveView.Controls.ResDataSet.tblResultNodeDataTable();

            string
                s_cb_root = m_RM.GetResourceString("IDS_CROSSBEAMROOT"),
                s_brac_root = m_RM.GetResourceString("IDS_BRACINGROOT"),
                s_hang_root = m_RM.GetResourceString("IDS_HANGERROOT"),
                s_tie_root = m_RM.GetResourceString("IDS_TIEROOT"),
                s_arch_root = m_RM.GetResourceString("IDS_ARCHROOT");

            LinearElementComparer
                lec = new LinearElementComparer(m_informer);
            int
                count = 0,
                lastRoot;

            //ADDING CROSSBEAM ELEMENTS IN TREE
            tree.Rows.Add(new Object[] { ++count, -1, s_cb_root, false});
            lastRoot = count;
            // The filter result is cast to List<ModelComponent>, and the cast throws if GetListOf
            // returns another list type.
            List<ModelComponent> list_cb = (List<ModelComponent>)filter.GetListOf(typeof(CrossBeam));
            List<ModelComponent> list_comp = (List<ModelComponent>)filter.GetListOf(typeof(CompositeCrossBeam));
            // Composite crossbeams are merged in before sorting, so both kinds are interleaved by
            // the comparer rather than listed one after the other.
            list_cb.AddRange(list_comp);
            _sort(list_cb, lec);
            foreach (ModelComponent mc in list_cb)
            {
                tree.Rows.Add(new Object[] { ++count, lastRoot, mc.Name, true, hasResults(mc)});
            }
            
            //ADDING TIE ELEMENTS IN TREE
            tree.Rows.Add(new Object[] { ++count, -1, s_tie_root, false });
            lastRoot = count;
            List<ModelComponent> list_tie = (List<ModelComponent>)filter.GetListOf(typeof(Tie));
            _sort(list_tie, lec);
            foreach (ModelComponent mc in list_tie)
            {
                tree.Rows.Add(new Object[] { ++count, lastRoot, mc.Name, true, hasResults(mc) });
            }
            
            //ADDING ARCH ELEMENTS IN TREE
            tree.Rows.Add(new Object[] { ++count, -1, s_arch_root, false });
            lastRoot = count;
            List<ModelComponent> list_arch = (List<ModelComponent>)filter.GetListOf(typeof(Arch));
            _sort(list_arch, lec);
            foreach (ModelComponent mc in list_arch)
            {
                tree.Rows.Add(new Object[] {++count, lastRoot, mc.Name, true, hasResults(mc)});
            }
            
            //ADDING HANGER ELEMENTS IN TREE
            tree.Rows.Add(new Object[] { ++count, -1, s_hang_root, false });
            lastRoot = count;
            List<ModelComponent> list_hanger = (List<ModelComponent>)filter.GetListOf(typeof(Hanger));
            _sort(list_hanger, lec);
            foreach (ModelComponent mc in list_hanger)
            {
                tree.Rows.Add(new Object[] {++count, lastRoot, mc.Name, true, hasResults(mc)});
            }
            
            //ADDING BRACING ELEMENTS IN TREE
            tree.Rows.Add(new Object[] { ++count, -1, s_brac_root, false });
            lastRoot = count;
            List<ModelComponent> list_brace = (List<ModelComponent>)filter.GetListOf(typeof(Brace));
            _sort(list_brace, lec);
            foreach (ModelComponent mc in list_brace)
            {
                tree.Rows.Add(new Object[] {++count, lastRoot, mc.Name, true, hasResults(mc)});
            }
            
            m_view.ElementTable = tree;
        }

        /// <summary>
        /// Only tests for a key; the stored model may still be null, and ShowResults handles that
        /// case separately.
        /// </summary>
        private bool hasResults(ModelComponent mc)
        {
            return m_dictionary.ContainsKey(mc.Name);
            
        }

        /// <summary>
        /// Sorts by name with the comparer, then refills the same list by looking each name up in
        /// the informer, so the list ends up holding the informer's items for those names in sorted
        /// order.
        /// </summary>
        private void _sort(List<ModelComponent> list_b, LinearElementComparer comparer)
        {
            List<string> list_aux = new List<string>();
            foreach (ModelComponent mc in list_b)
                list_aux.Add(mc.Name);
            list_aux.Sort(comparer);
            list_b.Clear();
            foreach (string id in list_aux)
            {
                list_b.Add(m_informer.GetConstructionItem(id));
            }
        }

        #endregion

        #region On-The-Fly Changes

        private void InitStringLabels()
        {
            node_str = m_RM.GetResourceString("IDS_NodesLabel");
            supp_str = m_RM.GetResourceString("IDS_SupportsLabel");
        }

        /// <summary>
        /// Redraws from the cached internal-unit arrays, so new units apply without fetching from
        /// the provider again.
        /// </summary>
        public void OnUnitsChanged(object anObj, EventArgs args)
        {
            FixTreeUnits();
            Redraw();
        }

        private void FixTreeUnits()
        { 
        }

        /// <summary>
        /// Uses cached data only; if the last fetch failed, the cache is null and nothing is drawn.
        /// </summary>
        private void Redraw()
        {
            _showRes();
        }

        #endregion

        #region Lists Assigning

        /// <summary>
        /// Builds the load-type list in display order: loading cases, then combinations, then
        /// envelopes.
        /// </summary>
        private void InitializeLists()
        {
            // Fatigue combinations and envelopes are offered for every bridge except a footbridge.
            bool
                applies_fatigue = !(m_informer.Construction.ActiveBridge is AM_FootBridge);
            m_beam = "";
            IList<string>
                loadTypes = new List<string>();

            // Both counts must be positive for accidental (ULA) combinations and envelopes to be
            // listed; with no ULA load descriptions or no eigen results, both entries are left
            // out.
            int
                lds_count = m_provider.GetLoadDescriptionList(RESLOAD_TYPE.CombinationULA).Count;
            int
                eig_count = m_provider.GetEigenResults(false).Count;
            AddLoadType("IDS_LoadingCases", RESLOAD_TYPE.LoadingCase, loadTypes);
            AddLoadType("IDS_CombinationsSLS_CHAR", RESLOAD_TYPE.CombinationSLS_CHAR, loadTypes);
            AddLoadType("IDS_CombinationsSLS_FREQ", RESLOAD_TYPE.CombinationSLS_FREQ, loadTypes);
            AddLoadType("IDS_CombinationsSLS_QP", RESLOAD_TYPE.CombinationSLS_QP, loadTypes);
            
            if (applies_fatigue)
            {
                AddLoadType("IDS_CombinationsSLS_FAT", RESLOAD_TYPE.CombinationSLS_FAT, loadTypes);
            }
            AddLoadType("IDS_CominationsULS", RESLOAD_TYPE.CombinationULS, loadTypes);
            if (lds_count > 0 && eig_count > 0)
            {
                AddLoadType("IDS_CominationsULA", RESLOAD_TYPE.CombinationULA, loadTypes);
            }
            AddLoadType("IDS_EnvelopsSLS_CHAR", RESLOAD_TYPE.EnvelopSLS_CHAR, loadTypes);
            AddLoadType("IDS_EnvelopsSLS_FREQ", RESLOAD_TYPE.EnvelopSLS_FREQ, loadTypes);
            AddLoadType("IDS_EnvelopsSLS_QP", RESLOAD_TYPE.EnvelopSLS_QP, loadTypes);
            
            if (applies_fatigue)
            {
                AddLoadType("IDS_EnvelopsSLS_FAT", RESLOAD_TYPE.EnvelopSLS_FAT, loadTypes);
            }
            AddLoadType("IDS_EnvelopsULS", RESLOAD_TYPE.EnvelopULS, loadTypes);
            if (lds_count > 0 && eig_count > 0)
            {
                AddLoadType("IDS_EnvelopsULA", RESLOAD_TYPE.EnvelopULA, loadTypes);
            }
            m_view.LoadTypeList = loadTypes;
            // Loading cases are always added first, so index 0 exists and the initial load type is
            // always loading cases.
            m_view.ActiveLoadType = loadTypes[0];
            InitLoadList((RESLOAD_TYPE)hash_loadTypes[m_view.ActiveLoadType]);
            
            IList<string> resNames = new List<string>();
            resNames.Add(m_RM.GetResourceString("IDS_Displacements"));
            resNames.Add(m_RM.GetResourceString("IDS_Reactions"));
            resNames.Add(m_RM.GetResourceString("IDS_Forces"));
            if(m_stresses)
                resNames.Add(m_RM.GetResourceString("IDS_Stresses"));
            // The first three categories are mapped by position in resNames; stresses are index 3
            // only when m_stresses added them.
            hash_resTypes.Add(resNames[0], ResultsType.NODE);
            hash_resTypes.Add(resNames[1], ResultsType.REAC);
            hash_resTypes.Add(resNames[2], ResultsType.BEAM);
            if(m_stresses)
                hash_resTypes.Add(resNames[3], ResultsType.SIGMA);
            
            m_view.ResultTypeList = resNames;
            m_view.ActiveResultType = resNames[0];
            // Matches resNames[0] made active above, so the quantity list starts with the
            // displacement quantities.
            InitResultList(ResultsType.NODE);
        }

        /// <summary>
        /// Replaces the load list for a load type and selects its first entry. A null or empty list
        /// leaves m_load as "", which blocks fetching and drawing. On null, the view keeps its
        /// previous LoadList while its active load is cleared.
        /// </summary>
        private void InitLoadList(RESLOAD_TYPE type)
        {
            IList<string>
                names = new List<string>();
            names = m_provider.GetLoadDescriptionList(type);
            if (names == null)
            {
                m_view.ActiveLoad = "";
                m_load = "";
            }
            else
            {
                m_view.LoadList = names;
                if (names.Count > 0)
                {
                    m_view.ActiveLoad = names[0];
                    m_load = names[0];
                }
                else
                {
                    m_view.ActiveLoad = "";
                    m_load = "";
                }
            }
        }

        /// <summary>
        /// Rebuilds the six quantities of one category and their map, then selects the first as
        /// m_res. An enum value outside the four cases leaves the list empty, and indexing element
        /// 0 then throws.
        /// </summary>
        private void InitResultList(ResultsType type)
        {
            IList<string>
                resultTypes = new List<string>();
            // Cleared first because keys come from display text; leftover entries from the
            // previous category would make Add throw on repeated text and would let ResTypeToStr
            // find stale quantities.
            hash_res.Clear();
            switch (type)
            {
                case ResultsType.NODE:
                    resultTypes.Add(m_RM.GetResourceString("IDS_Dx"));
                    resultTypes.Add(m_RM.GetResourceString("IDS_Dy"));
                    resultTypes.Add(m_RM.GetResourceString("IDS_Dz"));
                    resultTypes.Add(m_RM.GetResourceString("IDS_Rx"));
                    resultTypes.Add(m_RM.GetResourceString("IDS_Ry"));
                    resultTypes.Add(m_RM.GetResourceString("IDS_Rz"));
                    hash_res.Add(resultTypes[0], RESULT_TYPE.Dx);
                    hash_res.Add(resultTypes[1], RESULT_TYPE.Dy);
                    hash_res.Add(resultTypes[2], RESULT_TYPE.Dz);
                    hash_res.Add(resultTypes[3], RESULT_TYPE.Rx);
                    hash_res.Add(resultTypes[4], RESULT_TYPE.Ry);
                    hash_res.Add(resultTypes[5], RESULT_TYPE.Rz);
                    break;
                case ResultsType.REAC:
                    resultTypes.Add(m_RM.GetResourceString("IDS_RFx"));
                    resultTypes.Add(m_RM.GetResourceString("IDS_RFy"));
                    resultTypes.Add(m_RM.GetResourceString("IDS_RFz"));
                    resultTypes.Add(m_RM.GetResourceString("IDS_RMx"));
                    resultTypes.Add(m_RM.GetResourceString("IDS_RMy"));
                    resultTypes.Add(m_RM.GetResourceString("IDS_RMz"));
                    hash_res.Add(resultTypes[0], RESULT_TYPE.RFx);
                    hash_res.Add(resultTypes[1], RESULT_TYPE.RFy);
                    hash_res.Add(resultTypes[2], RESULT_TYPE.RFz);
                    hash_res.Add(resultTypes[3], RESULT_TYPE.RMx);
                    hash_res.Add(resultTypes[4], RESULT_TYPE.RMy);
                    hash_res.Add(resultTypes[5], RESULT_TYPE.RMz);
                    break;
                case ResultsType.BEAM:
                    resultTypes.Add(m_RM.GetResourceString("IDS_Fx"));
                    resultTypes.Add(m_RM.GetResourceString("IDS_Fy"));
                    resultTypes.Add(m_RM.GetResourceString("IDS_Fz"));
                    resultTypes.Add(m_RM.GetResourceString("IDS_Mx"));
                    resultTypes.Add(m_RM.GetResourceString("IDS_My"));
                    resultTypes.Add(m_RM.GetResourceString("IDS_Mz"));
                    hash_res.Add(resultTypes[0], RESULT_TYPE.Fx);
                    hash_res.Add(resultTypes[1], RESULT_TYPE.Fy);
                    hash_res.Add(resultTypes[2], RESULT_TYPE.Fz);
                    hash_res.Add(resultTypes[3], RESULT_TYPE.Mx);
                    hash_res.Add(resultTypes[4], RESULT_TYPE.My);
                    hash_res.Add(resultTypes[5], RESULT_TYPE.Mz);
                    break;
                case ResultsType.SIGMA:
                    resultTypes.Add(m_RM.GetResourceString("IDS_SFx"));
                    resultTypes.Add(m_RM.GetResourceString("IDS_SFy"));
                    resultTypes.Add(m_RM.GetResourceString("IDS_SFz"));
                    resultTypes.Add(m_RM.GetResourceString("IDS_SMx"));
                    resultTypes.Add(m_RM.GetResourceString("IDS_SMy"));
                    resultTypes.Add(m_RM.GetResourceString("IDS_SMz"));
                    hash_res.Add(resultTypes[0], RESULT_TYPE.SFx);
                    hash_res.Add(resultTypes[1], RESULT_TYPE.SFy);
                    hash_res.Add(resultTypes[2], RESULT_TYPE.SFz);
                    hash_res.Add(resultTypes[3], RESULT_TYPE.SMx);
                    hash_res.Add(resultTypes[4], RESULT_TYPE.SMy);
                    hash_res.Add(resultTypes[5], RESULT_TYPE.SMz);
                    break;
            }
            m_view.ResultList = resultTypes;
            this.m_view.ActiveResult = resultTypes[0];
            this.m_res = (RESULT_TYPE)hash_res[resultTypes[0]];
        }
        #endregion

        #region Results Management

        public IResultsVco View
        {
            get { return m_view; }
        }
        public IChartControler ChartControler
        {
            get { return m_ctrl; }
        }

        /// <summary>
        /// Draws only with an element, a load and cached positions all present. Converted copies
        /// are made so the cached internal-unit arrays stay reusable for the next units change.
        /// </summary>
        private void _showRes()
        {
            if (m_beam != "" && m_load != "" && ar_result_nodes != null)
            {
                string
                    s_leyend = MakeResStr();
                
                
                double[]
                    ar_res_nodes_u = new double[ar_result_nodes.Length],
                    ar_res_supports_u = null;
                // The support array stays null after every fetch in ShowResults, so the chart
                // normally gets null supports.
                if (ar_result_supports != null)
                    ar_res_supports_u = new double[ar_result_supports.Length];
                PointF[]
                    ar_results_u = new PointF[ar_results.Length];
                
                CreateUnitResults(ref ar_res_nodes_u, ref ar_res_supports_u, ref ar_results_u);
                m_ctrl.DoBeforeDrawing(s_leyend, ar_res_nodes_u, ar_res_supports_u, node_str, supp_str);
                
                // Reactions draw no scaled curve; the chart still receives positions, supports and
                // labels through DoBeforeDrawing, and the table is filled as for other quantities.
                if (!isReac(m_res))
                {
                    m_ctrl.Draw(ar_results_u, Color.Blue, ResTypeToStr(this.m_res), PLOT_TYPE.SCALED);
                }
                m_ctrl.DoAfterDrawing();
                SetResultsTable(ar_results_u);
            }
        }

        
        
        
        private bool isReac(RESULT_TYPE m_res)
        {
            return m_res == RESULT_TYPE.RFx
                || m_res == RESULT_TYPE.RFy
                || m_res == RESULT_TYPE.RFz
                || m_res == RESULT_TYPE.RMx
                || m_res == RESULT_TYPE.RMy
                || m_res == RESULT_TYPE.RMz;
        }
        #region CreateUnitResults
        /// <summary>
        /// Fills caller-allocated arrays of matching length in place. Positions always convert as
        /// lengths, supports too, and only the Y values use the unit of the active quantity from
        /// getResUnit.
        /// </summary>
        private void CreateUnitResults(ref double[] ar_nodes, ref double[] ar_supports, ref PointF[] ar_res)
        {
            DERIVATIVE_PHYSICAL_UNITS
                d_y_unit = DERIVATIVE_PHYSICAL_UNITS.UNDEFINED;
            for (int i = 0; i < ar_nodes.Length; i++)
                ar_nodes[i] = VELVORIX_UNITS.U_I2E(DERIVATIVE_PHYSICAL_UNITS.ULENGTH, ar_result_nodes[i]);
            if (ar_supports != null)
            {
                for (int i = 0; i < ar_supports.Length; i++)
                    ar_supports[i] = VELVORIX_UNITS.U_I2E(DERIVATIVE_PHYSICAL_UNITS.ULENGTH, ar_result_supports[i]);
            }
            d_y_unit = getResUnit();
            for (int i = 0; i < ar_res.Length; i++)
            {
                ar_res[i].X = (float)VELVORIX_UNITS.U_I2E(DERIVATIVE_PHYSICAL_UNITS.ULENGTH, (double)ar_results[i].X);
                ar_res[i].Y = (float)VELVORIX_UNITS.U_I2E(d_y_unit, (double)ar_results[i].Y);
            }
        }

        /// <summary>
        /// Maps the active quantity to the unit used to convert its values. All six stress
        /// quantities convert as UPRESSURE, the one stress unit of the units table.
        /// </summary>
        private DERIVATIVE_PHYSICAL_UNITS getResUnit()
        {
            switch (m_res)
            {
                case RESULT_TYPE.Dx:
                case RESULT_TYPE.Dy:
                case RESULT_TYPE.Dz:
                    return DERIVATIVE_PHYSICAL_UNITS.ULENGTH;
                case RESULT_TYPE.Rx:
                case RESULT_TYPE.Ry:
                case RESULT_TYPE.Rz:
                    return DERIVATIVE_PHYSICAL_UNITS.UANGLE;
                case RESULT_TYPE.RFx:
                case RESULT_TYPE.RFy:
                case RESULT_TYPE.RFz:
                case RESULT_TYPE.Fx:
                case RESULT_TYPE.Fy:
                case RESULT_TYPE.Fz:
                    return DERIVATIVE_PHYSICAL_UNITS.UFORCE;
                case RESULT_TYPE.RMx:
                case RESULT_TYPE.RMy:
                case RESULT_TYPE.RMz:
                case RESULT_TYPE.Mx:
                case RESULT_TYPE.My:
                case RESULT_TYPE.Mz:
                    return DERIVATIVE_PHYSICAL_UNITS.UMOMENT;
                case RESULT_TYPE.SFx:
                case RESULT_TYPE.SFy:
                case RESULT_TYPE.SFz:
                case RESULT_TYPE.SMx:
                case RESULT_TYPE.SMy:
                    return DERIVATIVE_PHYSICAL_UNITS.UPRESSURE;
                case RESULT_TYPE.SMz:
                    return DERIVATIVE_PHYSICAL_UNITS.UPRESSURE;
                default:
                    return DERIVATIVE_PHYSICAL_UNITS.UNDEFINED;
            }
        }




        #endregion

        /// <summary>
        /// Entry point for fetching. It posts an error when results are stale or a stress is asked
        /// for a non-crossbeam. It posts a warning when the element has no model or no points.
        /// Success returns early after drawing; every other path, including an empty element or
        /// load with no message, falls through to reset the chart and empty the table.
        /// </summary>
        private void ShowResults()
        {
            if (!m_provider.Results_are_current || _notAllowed(m_beam, m_res))
                MessageBroadcaster.AddMessage(m_RM.GetResourceString("_MSG_NO_RES"), MESSAGE_TYPE.ERROR);
            else
            if (this.m_beam != "" && this.m_load != "")
            {
                
                if (m_dictionary.ContainsKey(this.m_beam))
                {
                    MeshedModel m = m_dictionary[this.m_beam];
                    
                    if (m != null)
                    {
                        // Cleared before every fetch, so supports from an earlier element never
                        // appear with the new one.
                        ar_result_supports = null;
                        IList<Point2D>
                            m_results = m_provider.GetMeshedModelResultsByLoadDescription(
                                m, this.m_load, this.m_res);

                        // Both arrays become null together on a null or empty list, which is the
                        // condition _showRes and the check below rely on.
                        ar_results = _makeResArray(m_results);
                        ar_result_nodes = _makeCoordinateArray(m_results);
                        if (ar_results != null)
                        {
                            _showRes();
                            return;    //  everything correct.
                        }
                        else
                            MessageBroadcaster.AddMessage(m_RM.GetResourceString("_MSG_NOSUCHRES_FOR_ELEMENT") + this.m_beam, MESSAGE_TYPE.WARNING);


                    }
                    else
                    {
                        MessageBroadcaster.AddMessage(m_RM.GetResourceString("_MSG_NOTININSTANT") + this.m_beam, MESSAGE_TYPE.WARNING);
                    }
                }
                else
                {
                    MessageBroadcaster.AddMessage(m_RM.GetResourceString("_MSG_NOTININSTANT") + this.m_beam, MESSAGE_TYPE.WARNING);
                }

            }
            // Reached on any failure or on missing selections: the chart is cleared and the table
            // replaced by an empty one so old results are not left on screen.
            m_ctrl.Reset();
            m_view.ResultsTable = new System.Data.DataTable();
        }

        /// <summary>
        /// Stress quantities are accepted only for elements the informer returns as CrossBeam; for
        /// example, a tie with SFx is refused and ShowResults posts the no-results error.
        /// </summary>
        private bool _notAllowed(string m_beam, RESULT_TYPE m_res)
        {
            ModelComponent mc = m_informer.GetConstructionItem(m_beam);
            if (!(mc is CrossBeam) && isStress(m_res))
                return true;
            return false;
        }

        private bool isStress(RESULT_TYPE m_res)
        {
            return m_res == RESULT_TYPE.SFx
                        || m_res == RESULT_TYPE.SFy
                        || m_res == RESULT_TYPE.SFz
                        || m_res == RESULT_TYPE.SMx
                        || m_res == RESULT_TYPE.SMy
                        || m_res == RESULT_TYPE.SMz;
        }

        /// <summary>
        /// Returns only the X of each point, in order; null or empty input yields null, not an
        /// empty array.
        /// </summary>
        private double[] _makeCoordinateArray(IList<Point2D> inList)
        {
            if (inList == null || inList.Count == 0)
                return null;
            double[] ret = new double[inList.Count];
            for (int i = 0; i < inList.Count; i++)
                ret[i] = inList[i].X;
            return ret;
        }

        private Point2D[] _makeResArray(IList<Point2D> inList)
        {
            if (inList == null || inList.Count == 0)
                return null;
            Point2D[] ret = new Point2D[inList.Count];
            for (int i = 0; i < inList.Count; i++)
                ret[i] = inList[i];
            return ret;
        }

        /// <summary>
        /// Each category builds the same two-column table: position rounded to the length unit's
        /// decimal count, and value rounded to the general output tolerance. Math.Round takes only
        /// 0 to 15 decimals, so a format outside that range throws.
        /// </summary>
        private void SetResultsTable(PointF[] ar_res)
        {
            System.Data.DataTable
                dataTable = null;

            int
                count = ar_res.Length;

            ResultsType
                type = getResType();

            int
                er_length_format = VELVORIX_UNITS.U_Format(DERIVATIVE_PHYSICAL_UNITS.ULENGTH),
                er_tol = FenreRia.Geometry._Decimals_Gen_Output_Tolerance;
            switch (type) 
            {
                case ResultsType.BEAM: 
                    dataTable = new PassiveView.Controls.ResDataSet.tblMemberRes_SimpleDataTable();
                    for (int i = 0; i < count; i++)
                    {
                        dataTable.Rows.Add(new Object[] { Math.Round(ar_res[i].X, er_length_format), Math.Round(ar_res[i].Y, er_tol) });
                    }
                    m_view.ResultsTable = dataTable;
                    break;

                case ResultsType.NODE:
                    dataTable = new PassiveView.Controls.ResDataSet.tblMemberRes_SimpleDataTable();
                    for (int i = 0; i < count; i++)
                    {
                        dataTable.Rows.Add(new Object[] { Math.Round(ar_res[i].X, er_length_format), Math.Round(ar_res[i].Y, er_tol) });
                    }
                    m_view.ResultsTable = dataTable;
                    break;

                case ResultsType.REAC:
                    dataTable = new PassiveView.Controls.ResDataSet.tblMemberRes_SimpleDataTable();
                    for (int i = 0; i < count; i++)
                    {
                        dataTable.Rows.Add(new Object[] { Math.Round(ar_res[i].X, er_length_format), Math.Round(ar_res[i].Y, er_tol) });
                    }
                    m_view.ResultsTable = dataTable;
                    break;
                case ResultsType.SIGMA:
                    dataTable = new PassiveView.Controls.ResDataSet.tblMemberRes_SimpleDataTable();
                    for (int i = 0; i < count; i++)
                    {
                        dataTable.Rows.Add(new Object[] { Math.Round(ar_res[i].X, er_length_format), Math.Round(ar_res[i].Y, er_tol) });
                    }
                    m_view.ResultsTable = dataTable;
                    break;

            }
        }

        

        /// <summary>
        /// Reverse of the category lists in InitResultList; any unmatched value falls back to REAC.
        /// </summary>
        private ResultsType getResType()
        {
            switch (m_res)
            {
                case RESULT_TYPE.Dx:
                case RESULT_TYPE.Dy:
                case RESULT_TYPE.Dz:
                case RESULT_TYPE.Rx:
                case RESULT_TYPE.Ry:
                case RESULT_TYPE.Rz:
                    return ResultsType.NODE;
                case RESULT_TYPE.RFx:
                case RESULT_TYPE.RFy:
                case RESULT_TYPE.RFz:
                case RESULT_TYPE.RMx:
                case RESULT_TYPE.RMy:
                case RESULT_TYPE.RMz:
                    return ResultsType.REAC;
                case RESULT_TYPE.Fx:
                case RESULT_TYPE.Fy:
                case RESULT_TYPE.Fz:
                case RESULT_TYPE.Mx:
                case RESULT_TYPE.My:
                case RESULT_TYPE.Mz:
                    return ResultsType.BEAM;
                case RESULT_TYPE.SFx:
                case RESULT_TYPE.SFy:
                case RESULT_TYPE.SFz:
                case RESULT_TYPE.SMx:
                case RESULT_TYPE.SMy:
                case RESULT_TYPE.SMz:
                    return ResultsType.SIGMA;
                default:
                    return ResultsType.REAC;
            }
        }

        /// <summary>
        /// Builds the chart legend as element, load and quantity joined by " - "; for example,
        /// element B1, load L1 and quantity Dx give "B1 - L1 - Dx", with the quantity shown as its
        /// localized list text.
        /// </summary>
        private string MakeResStr()
        {
            string ret = "";
            ret += m_beam;
            ret += " - ";
            ret += m_load;
            ret += " - ";
            ret += ResTypeToStr(m_res);
            return ret;
        }

        /// <summary>
        /// Linear reverse lookup in hash_res. It finds only quantities of the current category and
        /// returns "" for any other.
        /// </summary>
        private string ResTypeToStr(RESULT_TYPE m_res)
        {
            foreach (string key in hash_res.Keys)
                if ((RESULT_TYPE)hash_res[key] == m_res)
                    return key;
            return "";
        }

        private void ChangeCurrentLoad(string newLoad)
        {
            m_load = newLoad;
        }

        /// <summary>
        /// Changing the category also resets the active quantity to the category's first entry.
        /// </summary>
        private void ChangeCurrentResType(string newRes)
        {
            InitResultList((ResultsType)hash_resTypes[newRes]);
        }

        /// <summary>
        /// Text that is not in hash_res gives null, and unboxing null to the enum throws.
        /// </summary>
        private void ChangeCurrentResult(string newRes)
        {
            m_res = (RESULT_TYPE)hash_res[newRes];
        }

        /// <summary>
        /// Records the element and asks the request manager to select it; results are fetched only
        /// on the next display request.
        /// </summary>
        private void ChangeCurrentElement(string newBeam)
        {
            m_beam = newBeam;
            m_rMan.RequestSelection(newBeam);
        }

        /// <summary>
        /// Changing the load type also replaces m_load with the first load of the new type, or ""
        /// if the type has none.
        /// </summary>
        private void ChangeCurrentLoadType(string newType)
        {
            InitLoadList((RESLOAD_TYPE)hash_loadTypes[newType]);
        }
        #endregion
        #region helper methods
        /// <summary>
        /// Resolves the resource key to display text, lists it and maps it to its type; two keys
        /// with the same display text make Hashtable.Add throw.
        /// </summary>
        private void AddLoadType(string key, RESLOAD_TYPE type, IList<string> loadTypes_list)
        {
            string s = m_RM.GetResourceString(key);
            loadTypes_list.Add(s);
            hash_loadTypes.Add(s, type);
        }
        #endregion
        /// <summary>
        /// Write-only; it takes effect only if set before the view raises Loaded, because
        /// m_view_Loaded is the one place that reads it.
        /// </summary>
        public object InitialModel
        {
            set
            {
                m_model = value;
            }
        }
    }
}
