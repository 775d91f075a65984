/*
 * Shows the bridge's load combinations in a view. ShowModel clears a CombinDataSet and fills three
 * tables: combination types, the combinations of each type, and each combination's load entries.
 * It always adds the SLS and ULS groups and adds ULA only when RunQuake is set, then hands the
 * data set to the view. The view is refreshed when it loads and whenever units change. Of the
 * observer callbacks, only NotifyOpen and NotifyClose do anything, and both close the view.
 */
using System;
using CalveVia;
using PelraNex;
using BowStringApp.Struct;
using PassiveView;
using PassiveView.StructuralForms;
using PassiveView.ApplicationManagement.Structural;
using Loadings= BowStringApp.Struct.Loadings;
namespace PresentationLayer.Presenter {
    public class BrCombinationsPresenter: SupervisingController.ApplicationManagement.Structural.IBrCombinationsPresenter
    {
        //controlled model
        private AM_Bridge m_elem;
        private IBrCombinationsVco m_view;
        /// <summary>
        /// The same data set instance is given to the view in the constructor and again after each
        /// refill.
        /// </summary>
        private readonly CombinDataSet ds = new CombinDataSet();
        private IRequestManager m_Man;
        private Resourcer m_RM;
        #region IModelPresenter Membres
        public object Source{
            get{return m_elem;}
        }
        private bool m_is_closed= false;
        bool IObserver.IsClosed{
            get { return m_is_closed; }}
        public IModelVco View{
            get{return m_view;}
        }
        public IRequestManager RequestManager {
            get { return m_Man; }
        }
        #endregion
        #region IBrCombinationsPresenter Membres


        /// <summary>
        /// Read on every ShowModel call, so a change takes effect at the next refresh.
        /// </summary>
        public bool RunQuake { get; set; }

        public BrCombinationsPresenter(AM_Bridge inData,bool runQuake,IBrCombinationsVco view, IRequestManager man,Resourcer ResourcesAccess){
            m_RM = ResourcesAccess;
            InitUnits();
            m_Man = man;
            m_elem = inData;
            m_view = view;
            RunQuake = runQuake;
            m_view.dataSet = ds;
            InitViewBindings();
        }
        private void InitViewBindings(){
            m_view.Disposed += new EventHandler(m_view_Disposed);
            m_view.Loaded+= new EventHandler(m_view_Loaded);
            m_view.Activated += new EventHandler(m_view_Activated);
        }
        void m_view_Activated(object sender, EventArgs e){
        }
        void m_view_Disposed(object sender, EventArgs e){
            VELVORIX_UNITS.OnUnitsChanged -= new UnitsChangedEventHandler(OnUnitsChanged);
            if (Disposed != null) Disposed(this, new EventArgs());
        }
        void m_view_Loaded(object sender, EventArgs e){
            VELVORIX_UNITS.OnUnitsChanged += new UnitsChangedEventHandler(OnUnitsChanged);
            ShowModel();
        }
        #endregion
        #region INodePresenter Membres

        private void InitUnits(){
        }

        #endregion
        public void OnUnitsChanged(object anObj, EventArgs args) {
            this.ShowModel();
        }
        #region IModelVco Membres

        private void ShowModel(){
            ds.Clear();

            // The localized type title becomes a type row. It is also stored in the last column of
            // each combination row of that group, which links the two tables.
            string t1 = m_RM.GetResourceString("NAME_COMB_SLS");
            ds.tblCombinationType.Rows.Add(new object[]{t1});
            _addCombins(m_elem.CombinationsSLS,t1);

            string t2 = m_RM.GetResourceString("NAME_COMB_ULS");
            ds.tblCombinationType.Rows.Add(new object[]{t2});
            _addCombins(m_elem.CombinationsULS, t2);

            if (RunQuake){
                string t3 = m_RM.GetResourceString("NAME_COMB_ULA");
                ds.tblCombinationType.Rows.Add(new object[]{t3});
                _addCombins(m_elem.CombinationsULA, t3);
            }
            m_view.dataSet = ds;

        }
        /// <summary>
        /// Children that are not BrCombination are skipped, but numbering uses the child index plus
        /// one. So if child 0 is skipped, child 1 is numbered 2. Load entry rows are linked to
        /// their combination by name.
        /// </summary>
        private void _addCombins(Composite coms,string id){
            for (int i = 0; i < coms.NumberOfChildren;i++){
                Loadings.BrCombination cm = coms[i] as Loadings.BrCombination;
                if (cm==null){
                    continue;
                }
                ds.tblCombination.Rows.Add(new object[]{i+1,cm.Name,cm.Description,id});
                foreach (Loadings.LoadEntry le in cm.LoadEntries){
                    ds.tblLC.Rows.Add(new object[]{le.LoadDesc,le.Coeff,cm.Name});
                }
            }
        }
        public event System.EventHandler Disposed;

        #endregion
        #region IObserver Membres

        public void NotifyAdded(object component) {
        }

        public void NotifyRemoved(object component) {
        }

        public void NotifyModified(object obj) {
        }

        public void NotifyRename(string oldName, string newName, Type typeOfObject) {
        }

        public void NotifyMove(object component) {
        }

        public void NotifySelected(object selected, bool redraw) {
        }

        public void NotifyOpen() {
            m_view.Close();
            // Closing through NotifyOpen also marks the presenter closed.
            m_is_closed = true;
        }

        #endregion
        #region IObserver Membres


        public void NotifyClose() {
            m_view.Close();
            m_is_closed = true;
        }

        #endregion
    }
}
