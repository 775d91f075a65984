using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using BowStringApp;
using BowStringApp.Struct;
using PelraNex;
using DalsaRo;
using CCES_BasicStructuralElements;
using FenreRia;
using BowStringShell.Selection;
using DrawVisitors;
using SupervisingController.MainView;
using PassiveView;
using PassiveView.WorkSpace;
using PassiveView.Workplane;
using BowStringShell;
using CalveVia;
using TreeNodeElement = PassiveView.MainView.TreeDataSet.tblTreeNodeElementRow;
using tblTreeNodeElementRow = PassiveView.MainView.TreeDataSet.tblTreeNodeElementRow;
using tblTreeNodeElementDataTable = PassiveView.MainView.TreeDataSet.tblTreeNodeElementDataTable;
using SupervisingController.WorkSpace;


namespace PresentationLayer.Presenter.Workspace
{

    /// <summary>
    /// Presenter for the structural tree. It keeps one flat table of rows (id, name, parentid,
    /// element type) with seven fixed category roots, rebuilds the element rows from the active
    /// bridge, and passes tree requests on to the request manager.
    /// </summary>
    public class StructuralListPresenter : IStructuralListPresenter, IObserver
    {

        /*********************
        *  Private Members   *
        ********************/

        /// <summary>
        /// System model tree. Linear Elements only
        /// </summary>
        protected tblTreeNodeElementDataTable tree;

        /// <summary>
        /// System components manager
        /// </summary>
        protected Resourcer m_RM;


        bool IObserver.IsClosed
        {
            get { return m_is_closed; }
        }

        private bool m_is_closed = false;

        private int MaxCategoryId = 0;

        private IXtraRequestManager m_manager;
        private Informer m_informer;

        public Informer Informer
        {
            set
            {
                m_informer = value;
                // The filter is tied to one bridge, so a new informer needs a new filter before
                // the tree is refilled.
                filter = new FilterManager(value.Construction.ActiveBridge);
                FillTree();
            }
        }

        private tblTreeNodeElementRow TieRootNode;
        private tblTreeNodeElementRow ArchRootNode;
        private tblTreeNodeElementRow CrossBeamRootNode;
        private tblTreeNodeElementRow HangerRootNode;
        private tblTreeNodeElementRow BracingsRootNode;
        private tblTreeNodeElementRow DeckRootNode;
        private tblTreeNodeElementRow SupportsRootNode;
        FilterManager filter;
        IStructuralListVco m_view;

        //a flag to indicate that the thread is on the processrs of filling the 
        //tree which is very expensive, so gives a chance to other threads to run
        private bool filling = false;
        private int NextAvailableId = 0;

        private ThreadedHndlr hndlr;

        public StructuralListPresenter(IStructuralListVco view, IXtraRequestManager manager,
                                        Informer info, Resourcer res)
        {
            hndlr = new ThreadedHndlr();
            hndlr.OnFinished+=new OnFinishedDelegate(hndlr_OnFinished);

            m_RM = res;
            m_view = view;
            m_manager = manager;
            m_informer = info;
            // The filter is built from the bridge that is active at construction time.
            filter = new FilterManager(m_informer.Construction.ActiveBridge);
            InitializeTree();
            InitViewBindings();

            // Listens for unit changes from construction on. Loaded subscribes again without
            // doubling the handler.
            VELVORIX_UNITS.OnUnitsChanged += new UnitsChangedEventHandler(OnUnitsChanged);
        }

        private void hndlr_OnFinished(EventArgs args)
        {
        }

        /// <summary>
        /// Initialization of the view events bindings
        /// </summary>
        private void InitViewBindings()
        {
            ((IModelVco)m_view).Disposed+= new EventHandler(m_view_Disposed);
            ((IModelVco)m_view).Loaded += new EventHandler(m_view_Loaded);
            (m_view).Properties_Request+=new SelectedItemChangedHandler(m_view_Properties_Request);
            (m_view).SelectedItemChange_Requested+=new SelectedItemChangedHandler(m_view_SelectedItemChange_Requested);
            (m_view).LocateItem_Requested+=new SelectedItemChangedHandler(m_view_LocateItem_Requested);
        }

        /// <summary>
        /// Locating and selecting from the tree both select by name only, without the located-item
        /// search.
        /// </summary>
        private void m_view_LocateItem_Requested(object obj, SelectionByNameEventArgs args)
        {
            SelectElement(args.name, false);
        }

        private void m_view_SelectedItemChange_Requested(object obj, SelectionByNameEventArgs args)
        {
            SelectElement(args.name, false);
        }

        private void m_view_Properties_Request(object obj, SelectionByNameEventArgs args)
        {
            // The tree passes a node name, which is resolved to the construction item for the
            // property request.
            EditElement(args.name);
        }

        private void m_view_Loaded(object sender, EventArgs e)
        {
            // Unsubscribing first keeps only one handler attached when Loaded fires more than
            // once. Delegates with the same target and method compare equal, so the removal
            // matches the earlier subscription.
            VELVORIX_UNITS.OnUnitsChanged -= new UnitsChangedEventHandler(OnUnitsChanged);
            VELVORIX_UNITS.OnUnitsChanged += new UnitsChangedEventHandler(OnUnitsChanged);
            FillTree();
        }

        public void OnUnitsChanged(object anObj, EventArgs args)
        {            
            FillTree();
        }

        private String getItemDescription(ModelComponent component)
        {
            return "";
        }

        private void m_view_Disposed(object sender, EventArgs e)
        {
            
            // The units event is static, so the handler must be removed here, or the disposed
            // presenter keeps receiving unit changes and refilling.
            VELVORIX_UNITS.OnUnitsChanged -= new UnitsChangedEventHandler(OnUnitsChanged);

            if (Disposed != null)
                Disposed(this, e);
        }

        private void InitializeTree()
        {
            //resources
            String TieRoot= m_RM.GetResourceString("IDS_TIEROOT");
            String ArchRoot= m_RM.GetResourceString("IDS_ARCHROOT");
            String CrossBeamRoot= m_RM.GetResourceString("IDS_CROSSBEAMROOT");
            String HangerRoot = m_RM.GetResourceString("IDS_HANGERROOT");
            String BracingsRoot = m_RM.GetResourceString("IDS_BRACINGROOT");
            String DeckRoot= m_RM.GetResourceString("IDS_DECKROOT");
            String SupportsRoot = m_RM.GetResourceString("IDS_SUPPORTSROOT");

            tree = new tblTreeNodeElementDataTable();
            // Root level
            TieRootNode = (tblTreeNodeElementRow)tree.Rows.Add(new Object[]
                            // id, elementname, parentid=-1
                            { 0, TieRoot, -1 });

            ArchRootNode = (tblTreeNodeElementRow)tree.Rows.Add(new Object[]
                            // id, elementname, parentid=-1
                            { 1, ArchRoot, -1});

            CrossBeamRootNode = (tblTreeNodeElementRow)tree.Rows.Add(new Object[]
                            // id, elementname, parentid=-1
                            { 2, CrossBeamRoot, -1 });

            HangerRootNode = (tblTreeNodeElementRow)tree.Rows.Add(new Object[]
                            // id, elementname, parentid=-1
                            { 3, HangerRoot, -1 });

            BracingsRootNode = (tblTreeNodeElementRow)tree.Rows.Add(new Object[]
                            // id, elementname, parentid=-1
                            { 4, BracingsRoot, -1 });
            
            DeckRootNode = (tblTreeNodeElementRow)tree.Rows.Add(new Object[]
                            // id, elementname, parentid=-1
                            { 5, DeckRoot, -1 });

            SupportsRootNode = (tblTreeNodeElementRow)tree.Rows.Add(new Object[]
                            // id, elementname, parentid=-1
                            { 6, SupportsRoot, -1 });
            
            // Ids 0 to MaxCategoryId are reserved for the category roots added above. Every id
            // above it is an element row. IsNodeEditable and the fill both depend on this split,
            // so a new category must take the next id and raise this value.
            MaxCategoryId = 6;
            
            FillTree();
        }

        /// <summary>
        ///The ViewStructural of the views managed by this Controller
        /// </summary>
        public IStructuralListVco View
        {
            get
            {
                return m_view;
            }
        }

        /// <summary>
        /// Escapes a value so that it can be placed inside a quoted filter expression
        /// </summary>
        private static string EscapeFilterValue(string value)
        {
            // Doubles single quotes as DataTable expression syntax requires. For example, O'Neil
            // becomes O''Neil inside the quoted filter.
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Delete certain child_rows that complies with the Expression
        /// Used when the structure is updated
        /// </summary>
        /// <param name="id">The Expression</param>
        private void DeleteChildRows(string id)
        {
            // Get the Row with the given id
            DataRow[] FoundRow = tree.Select("parentid ='" + id + "'");

            foreach (DataRow row in FoundRow)
                tree.Rows.Remove(row);
        }

        private void FillTree()
        {
            // Waits while a fill is queued or running, and raises the flag before queueing this
            // one, so two fills do not edit the table at the same time.
            while (filling)
            {
                System.Threading.Thread.Sleep(100);
            }
            filling = true;
            
            hndlr.Run(new callbackDelegate(FillTreeRows));

        }

        private void FillTreeRows()
        {
            //delete all certain rows with root elements as parents
            for (int RootId = 0; RootId <= MaxCategoryId; RootId++)
                DeleteChildRows(RootId.ToString());

            // With no active bridge, the view still gets the table with only the root rows.
            // IsTreeSet is raised so a caller waiting in NotifyAdded does not wait forever.
            if (m_informer.Construction.ActiveBridge == null)
            {
                m_view.IsTreeSet = true;
                filling = false;
                m_view.TreeTable = tree;
                return;
            }

            LinearElementComparer comparer = new LinearElementComparer(m_informer);
            
            // Element ids are numbered again from just above the roots on every fill. With seven
            // roots the first tie gets id 7. Ids are therefore not stable across refills, and rows
            // are looked up by name.
            int counter = MaxCategoryId + 1;

            // #### ARXH GIA TA TIES ###############################################
            List<ModelComponent> list = (List<ModelComponent>)filter.GetListOf(typeof(Tie));
            list.Sort(comparer);

            foreach (ModelComponent modelcmp in list)
            {
                // Reports each element to the message broadcaster as it is added to the table.
                MessageBroadcaster.AddMessage(m_RM.GetResourceString("_MSG_PROCESSING") + modelcmp.Name, MESSAGE_TYPE.STATUS);
                String strKey = modelcmp.Name;

                tree.Rows.Add(new Object[]
                {
                    counter++, // the id
                    strKey, // the name
                    TieRootNode.id, // the parent name
                    ELEMENT_TYPE.TIE
                });

            }

            // #### ARXH GIA TA TOXA ###############################################
            list = (List<ModelComponent>)filter.GetListOf(typeof(Arch));
            list.Sort(comparer);
            foreach (ModelComponent modelcmp in list)
            {
                MessageBroadcaster.AddMessage(m_RM.GetResourceString("_MSG_PROCESSING") + modelcmp.Name, MESSAGE_TYPE.STATUS);
                String strKey = modelcmp.Name;

                tree.Rows.Add(new Object[]
                {
                    counter++, // the id
                    strKey, // the name
                    ArchRootNode.id, // the parent name
                    ELEMENT_TYPE.ARCH

                });
            }

            // #### ARXH GIA TA ENKARSIES KAI TIS COMPOSITE ##########################
            List<ModelComponent> list1 =  (List<ModelComponent>)filter.GetListOf(typeof(CrossBeam));
            List<ModelComponent> list2 =  (List<ModelComponent>)filter.GetListOf(typeof(CompositeCrossBeam));
            // Composite cross beams share the cross beam category and are sorted together with
            // plain cross beams. Only the element type column tells them apart.
            list1.AddRange(list2);
            list1.Sort(comparer);
            
            foreach (ModelComponent modelcmp in list1)
            {
                MessageBroadcaster.AddMessage(m_RM.GetResourceString("_MSG_PROCESSING") + modelcmp.Name, MESSAGE_TYPE.STATUS);
                String strKey = modelcmp.Name;

                if (modelcmp is CompositeCrossBeam)
                    tree.Rows.Add(new Object[]
                    {
                            counter++, // the id
                            strKey, // the name
                            CrossBeamRootNode.id, // the parent name
                            ELEMENT_TYPE.COMPOSITE_CROSSBEAM
                    });

                else
                    tree.Rows.Add(new Object[]
                    {
                        counter++, // the id
                        strKey, // the name
                        CrossBeamRootNode.id, // the parent name
                        ELEMENT_TYPE.CROSSBEAM
                    });
            }

            // #### ARXH GIA TOUS SPAGGOUS ##############################################
            list = (List<ModelComponent>)filter.GetListOf(typeof(Hanger));
            foreach (ModelComponent modelcmp in list)
            {
                MessageBroadcaster.AddMessage(m_RM.GetResourceString("_MSG_PROCESSING") + modelcmp.Name, MESSAGE_TYPE.STATUS);
                String strKey = modelcmp.Name;

                tree.Rows.Add(new Object[]
                {
                    counter++, // the id
                    strKey, // the name
                    HangerRootNode.id, // the parent name
                    ELEMENT_TYPE.HANGER
                });
            }

            // #### ARXH GIA TOUS ANTIANEMIKOUS SUNDESMOUS ##############################
            list = (List<ModelComponent>)filter.GetListOf(typeof(Brace));
            foreach (ModelComponent modelcmp in list)
            {
                MessageBroadcaster.AddMessage(m_RM.GetResourceString("_MSG_PROCESSING") + modelcmp.Name, MESSAGE_TYPE.STATUS);
                String strKey = modelcmp.Name;

                tree.Rows.Add(new Object[]
                {
                    counter++, // the id
                    strKey, // the name
                    BracingsRootNode.id, // the parent name
                    ELEMENT_TYPE.BRACE

                });
            }
            
            // #### ARXH GIA TA FAILS TOU KATASTRWMATOS ################################
            list1 = (List<ModelComponent>)filter.GetListOf(typeof(Slab));
            foreach (ModelComponent modelcmp in list1)
            {
                MessageBroadcaster.AddMessage(m_RM.GetResourceString("_MSG_PROCESSING") + modelcmp.Name, MESSAGE_TYPE.STATUS);
                String strKey = modelcmp.Name;
                // A CompositeSlab stays under the deck category but gets its own element type.
                if (modelcmp is CompositeSlab)
                    tree.Rows.Add(new Object[]
                    {
                        counter++, // the id
                        strKey, // the name
                        DeckRootNode.id,// the parent name
                        ELEMENT_TYPE.COMPOSITE_SLAB

                    });

                else
                    tree.Rows.Add(new Object[]
                    {
                        counter++, // the id
                        strKey, // the name
                        DeckRootNode.id,// the parent name
                        ELEMENT_TYPE.SLAB
                    });
            }

            // #### ARXH GIA TIS STHRIKTHRES ###########################################
            list = (List<ModelComponent>)filter.GetListOf(typeof(Support));

            foreach (ModelComponent modelcmp in list)
            {
                MessageBroadcaster.AddMessage(m_RM.GetResourceString("_MSG_PROCESSING") + modelcmp.Name, MESSAGE_TYPE.STATUS);
                String strKey = modelcmp.Name;

                tree.Rows.Add(new Object[]
                {
                    counter++, // the id
                    strKey, // the name
                    SupportsRootNode.id, // the parent name
                    ELEMENT_TYPE.SUPPORT
                });
            }

            // The view receives the whole table, not single rows, after every fill.
            m_view.TreeTable = tree;
            // Records the first id not used by this fill.
            NextAvailableId = counter;

            filling = false;
        }

        /// <summary>
        /// Checks if the node given is editable or not
        /// </summary>
        /// <param name="name">The name of the node given</param>
        /// <returns>True - if editable, false if not</returns>
        private bool IsNodeEditable(string name)
        {
            // Find the clm with the given name
            DataRow[] FoundRow = tree.Select("name='" + EscapeFilterValue(name) + "'");

            // Error
            if (FoundRow.Length != 1) return false;

            // It's editable if only it is not a root element
            if (Convert.ToInt32(FoundRow[0][0]) > MaxCategoryId)
                return true;
            else
                return false;
        }

        /// <summary>
        /// A new component is added to the selected tree row
        /// </summary>
        /// <param name="modelComponent"></param>
        private void AddComponent(ModelComponent modelComponent)
        {
            // A single addition still rebuilds the whole tree, so ids and sort order stay
            // consistent with a full fill.
            FillTree();
        }

        /// <summary>
        /// A component is removed from the selected tree row
        /// </summary>
        /// <param name="modelComponent"></param>
        private void RemoveComponent(ModelComponent modelComponent)
        {
            String name = modelComponent.Name;

            // Get the Row with the given name
            DataRow[] FoundRow = tree.Select("name ='" + EscapeFilterValue(name) + "'");

            // Error
            if (FoundRow.Length != 1)
                return;

            // the parent row
            DataRow[] ParentFoundRow = tree.Select("id ='" + FoundRow[0][2] + "'");
            
            // Remove the row
            tree.Rows.Remove(FoundRow[0]);
            m_view.RemoveNode(name);
            m_view.SelectNode(ParentFoundRow[0][1].ToString());            
        }

        private void EditElement(string id)
        {
            if (OnAskedProperties != null)
                OnAskedProperties(this,
                    new ModelEventArgs(m_informer.GetConstructionItem(id)));
        }

        public event EventHandler Disposed;
        public event OnAskedPropertiesHandler OnAskedProperties;

        #region IObserver Members

        public void NotifyAdded(object component)
        {
            // Load families are also model objects, but they have no place in this tree.
            if (component is BowStringApp.Struct.Loadings.ILoadFamily) return;

            if (component is ModelComponent)
            {
                //-->for updating the IsTreeSet flag
                m_view.IsTreeSet = false;
                // IsTreeSet is cleared before the refill starts, so the wait below ends only when
                // the view has the new table.
                AddComponent(component as ModelComponent);
                
                // The fill runs through the threaded handler. Messages are pumped until the view
                // reports the new table is set, because ExpandTree and SelectNode below need the
                // new row to exist in the view.
                while (!m_view.IsTreeSet)
                {
                    System.Windows.Forms.Application.DoEvents();
                }
                
                m_view.ExpandTree();
                m_view.SelectNode((component as ModelComponent).Name);
            }
        }



        public void NotifyRemoved(object component)
        {
            if (component is ModelComponent)
                RemoveComponent(component as ModelComponent);
        }

        public void NotifyModified(object obj)
        {
        }

        public void NotifyMove(object component)
        {
        }

        public void NotifySelected(Object selected, bool redraw)
        {            
            // The node is selected only when a redraw is requested, so selections made without a
            // redraw leave the tree unchanged.
            if (redraw && selected is ModelComponent)
            {                                
                m_view.SelectNode((selected as ModelComponent).Name);
            }
        }
        #endregion

        public void NotifyOpen()
        {
        }

        public void NotifyRename(string oldName, string newName, Type typeOfObject)
        {
            DataRow[] FoundRow = tree.Select("name ='" + EscapeFilterValue(oldName) + "'");

            // Renames only on an exact single match. Column 1 is the name, and the view is renamed
            // by the old name.
            if (FoundRow.Length == 1)
            {
                FoundRow[0][1] = newName;
                m_view.RenameNode(oldName, newName);
            }
        }

        private bool SelectElement(string id, bool anything)
        {
            ModelComponent selmodel;

            // Takes only the first non-null item located for the name and requests a selection of
            // that one item.
            if (anything)
            {
                bool found = false;
                ArrayList selection = new ArrayList();
            
                foreach (ModelComponent selmodelcmp in m_informer.LocateConstructionItem(id))
                    if (selmodelcmp != null)
                    {
                        selection.Add(selmodelcmp);
                        m_manager.RequestSelection(selection);
                        found = true;
                    
                        break;
                    }

                return found;
            }

            // Otherwise the item is resolved by name, and the selection request is made by the
            // model's own name.
            selmodel = m_informer.GetConstructionItem(id);

            if (selmodel != null)
            {
                m_manager.RequestSelection(selmodel.Name);
                return true;
            }

            return false;
        }

        public Resourcer ResourceMan 
        {
            set { m_RM = value; }
        }
    }
}
