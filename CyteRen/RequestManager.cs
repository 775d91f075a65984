/*
 * Turns view and UI requests into actions on the application's document. Selection changes go
 * through the construction's mediator. Display toggles are written onto the workplane's current
 * model visitor, while the visitor switches build a new visitor from VisitorFactory and install it
 * on the workplane. The stored display flags, the Loud flag and the projection set by
 * SetProjectionInfo are copied into each new visitor, so they must be set before
 * RequestLoadSensitivity or RequestLinearOrNot to take effect. View updates and full redraws are
 * not done here but raised as UpdateViewAsked and RefreshNeeded for subscribers.
 */
#region IMPORTS...
using System;
using System.Collections;
//Kernel
using PelraNex;
//Basic Operations
using CalveVia;
//Building Elements
using CCES_BasicStructuralElements;

//BowString
using BowStringShell;
using BowStringApp;
using PassiveView.Workplane;
using Orchestrator;

using PelraNex.Visitor;

using BowstringStaticAnalysis;
using BowstringStaticAnalysis.Static_Analysis;

using BasicEnums;

using BowStringApp.Struct.Loadings;
using BowStringApp.Struct;
using CyteRen.Binding;
using CyteRen.AppFormsManagement;

#endregion

namespace CyteRen
{
    class RequestManager : IXtraRequestManager, CalveVia.IRequestManager
    {


        #region Belongings...

        /*Outside Fields...*/
        BowStringApplication theApp;

        /// <summary>
        /// Set only by SetProjectionInfo and read by RequestUpdateView, elevationLegal and both
        /// visitor switches, which pass its grid name, projection and level to SetVisibility.
        /// </summary>
        ProjectionPlaneInfo m_ElevationInfo;


        #endregion

        #region Events and Invoke...

        /*Events to bind other objects*/
        internal event CopyAskedHadler CopyAsked;

        internal event EventHandler ExMoveDone;

        /// <summary>
        /// Raised by RequestUpdateView and RequestResetView with the projection to show; the
        /// manager does no redraw of its own for these requests.
        /// </summary>
        internal event UpdateViewHadler UpdateViewAsked;

        /// <summary>
        /// Raised by RequestResetAllDrawings only after the visibility pass over the model tree has
        /// finished.
        /// </summary>
        internal event EventHandler RefreshNeeded;

        #endregion

        #region Properties

        /**The PendingActionType Property.
        * Gets and sets type of action waiting for the point or axis request event the view will launch
         * according to the type that the manager sets */
        public PENDING_ACTION_TYPE PendingActionType
        {
            get { return m_pendingActionType; }
            set { m_pendingActionType = value; }
        }
        /// <summary>
        /// Starts as NONE; the property and SetPendingActionType both write this same field.
        /// </summary>
        private PENDING_ACTION_TYPE m_pendingActionType = PENDING_ACTION_TYPE.NONE;

        #endregion

        #region Members & Properties...

        private bool m_showStuds = true;
        private bool m_silent_err = false;
        /// <summary>
        /// When set, the visitor switches turn Loud on for the one immediate redraw after
        /// installing the visitor and turn it off again afterwards.
        /// </summary>
        private bool m_loud = false;
        /// <summary>
        /// These three flags are copied into each visitor built by RequestLoadSensitivity and
        /// RequestLinearOrNot; the RequestShowHide methods change only the visitor currently on a
        /// view and leave these fields as they are.
        /// </summary>
        private bool m_showLocalAxis = true;
        private bool m_showGridLines = true;
        private bool m_showTempSupports = true;

        #endregion

        /// <summary>
        /// Every member reaches the document through app, so it must not be null.
        /// </summary>
        public RequestManager(BowStringApplication app)
        {
            theApp = app;
        }

        public bool ShowStuds
        {
            get { return m_showStuds; }
            set
            {
                m_showStuds = value;                
            }
        }

        /// <summary>
        /// view is expected to be an IModelWorkplane whose visitor implements
        /// IProjectionInfoContainer. With no visitor installed the call does nothing; silent skips
        /// Refresh_Now and leaves the redraw to a later refresh.
        /// </summary>
        public void RequestShowHideStuds(object view,bool show, bool silent)
        {
            IModelWorkplane mvp = view as IModelWorkplane;
            if (mvp.ModelVisitor != null)
            {

                (mvp.ModelVisitor as IProjectionInfoContainer).ShowStuds = show;
                
                if (!silent)
                    mvp.Refresh_Now();             
            }
        }

        /// <summary>
        /// Looked up on each access, so it follows whichever Construction the document holds at
        /// that moment.
        /// </summary>
        private MediatorBase Mediator
        {
            get
            {
                return theApp.Document.Construction.Mediator;
            }
        }

        /// <summary>
        /// A new provider wrapping the current Informer is built on each get, so nothing is cached
        /// between calls.
        /// </summary>
        private IXtraSectionInfoProvider SectionInfoProvider
        {
            get
            {
                return new BowStringShell.Classes.SectionInfoProvider(
                    Informer);
            }
        }
        private IXtraMaterialInfoProvider MaterialInfoProvider
        {
            get
            {
                return new BowStringShell.MaterialInfoProvider(
                    Informer);
            }
        }

        /// <summary>
        /// The document's Construction must be of type Construction; any other type makes the cast
        /// yield null before Informer is read.
        /// </summary>
        private Informer Informer
        {
            get
            {
                return ((theApp.Document.Construction) as Construction).Informer;
            }
        }

        /// <summary>
        /// The new type is set first and then the mediator is notified with the beam, so observers
        /// see the changed type; the result is true in every case.
        /// </summary>
        public bool RequestBeamPriorityChange(Beam beam,BEAM_TYPE newType)
        {
            Constraint startConst = beam.GetConstraintOnStartNode();
            Constraint endConst = beam.GetConstraintOnEndNode();
            beam.BeamType = newType;
            theApp.Document.Construction.Mediator.NotifyModification(beam);

            return true;
        }

        public void SetPendingActionType(PENDING_ACTION_TYPE type)
        {
            m_pendingActionType = type;
        }

        public void SetProjectionInfo(ProjectionPlaneInfo info)
        {
            m_ElevationInfo = info;
        }

        /// <summary>
        /// True only when the stored projection is PLANE_ALL, the same projection RequestResetView
        /// uses.
        /// </summary>
        private bool elevationLegal()
        {
            return m_ElevationInfo.projection == GRIDPLANE_PROJECTION.PLANE_ALL;
        }

        public void RequestSelection(ArrayList arrayList)
        { 
            //önce tüm seleksiyonu boz.
            theApp.Document.Construction.Mediator.NotifySelection(null, true);

            //sonra gelenlerle seleksiyonu yarat
            foreach (object obj in arrayList)
            {
                // Each item is passed as given, so an empty list leaves nothing selected.
                theApp.Document.Construction.Mediator.NotifySelection(obj, true);
            }
        }



        /// <summary>
        /// If the name does not resolve, the selection stays cleared instead of keeping what was
        /// selected before.
        /// </summary>
        public void RequestSelection(string name)
        {
            //önce tüm seleksiyonu boz.
            theApp.Document.Construction.Mediator.NotifySelection(null, true);

            Informer informer =
                    ((theApp.Document.Construction) as Construction).Informer;

            object query = informer.GetConstructionItem(name);

            if (query != null)
            {
                theApp.Document.Construction.Mediator.NotifySelection(query, true);
            }

        }

        public bool RequestUpdateView(object view)
        {
            // The stored projection info is passed as it stands, and it is the empty default until
            // SetProjectionInfo has been called.
            if (UpdateViewAsked != null)

                UpdateViewAsked(this, new UpdateViewEventArgs(
                m_ElevationInfo,
                view as IModelWorkplane));

            // True is returned whether or not any handler was attached.
            return true;
        }

        /// <summary>
        /// The reset view uses the full projection with an empty grid name and level 0.
        /// m_ElevationInfo is not changed, so a later RequestUpdateView goes back to the stored
        /// plane.
        /// </summary>
        public bool RequestResetView(object view)
        {
            if (UpdateViewAsked != null)
            {
                UpdateViewEventArgs args = new UpdateViewEventArgs(
                    new ProjectionPlaneInfo("", 0, GRIDPLANE_PROJECTION.PLANE_ALL), view as IModelWorkplane);
                UpdateViewAsked(this, args);
            }

            return true;
        }

        public void RequestShowHideGridLines(object view, bool show, bool silent)
        {
            IModelWorkplane mvp = view as IModelWorkplane;
            if (mvp.ModelVisitor != null)
            {

                (mvp.ModelVisitor as IProjectionInfoContainer).ShowGridLines = show;
                
                if (!silent)
                    mvp.Refresh_Now();
            }
        }

        /// <summary>
        /// The detailed path casts model to ModelComponent for the binder; the other path hands the
        /// raw object to a ResultsViewFacade in NORMAL mode and shows it.
        /// </summary>
        public void RequestShowResults(object model, bool detailed)
        {
            if (detailed)
                ModelComponentViewBinder.ShowRes(theApp.Document.Construction as Construction, model as ModelComponent, this);
            else
            {
                ResultsViewFacade rvf = new ResultsViewFacade(
                    theApp.Document.Construction as Construction,
                    this,
                    model, FVI_TYP.NORMAL);
                rvf.Show();
            }
        }

        public void RequestShowHideLocalAxis(object view, bool show, bool silent)
        {
            IModelWorkplane mvp = view as IModelWorkplane;
            if (mvp.ModelVisitor != null)
            {

                (mvp.ModelVisitor as IProjectionInfoContainer).ShowLocalAxes = show;
                
                if (!silent)
                    mvp.Refresh_Now();
            }
        }

        public void RequestShowHideTemporarySupports(object view, bool show, bool silent)
        {
            IModelWorkplane mvp = view as IModelWorkplane;

            if (mvp.ModelVisitor != null)
            {

                (mvp.ModelVisitor as IProjectionInfoContainer).ShowTemporarySupports = show;
                
                if (!silent)
                    mvp.Refresh_Now();
            }

        }

        /// <summary>
        /// Write-only; the value is read only by the two visitor switches.
        /// </summary>
        public bool Loud
        {
            set { m_loud = value; }
        }



        /**The RequestLoadSensitivity Function.
         * Sets the visitor as the load sensitive or the plain draw visitor. */
        public void RequestLoadSensitivity(object view, bool sensitive)
        {
            // A fresh visitor replaces the view's current one, so toggles made earlier through
            // RequestShowHide on the old visitor are lost and the stored flags are used instead.
            IModelWorkplane mvp = view as IModelWorkplane;
            VisitorBase dv = null;
            if (sensitive)
                dv = VisitorFactory.GenerateLoadSensitiveDrawVisitor(mvp, theApp.Document.Construction.Sections);
            else
                dv = VisitorFactory.GenerateDrawVisitor(mvp, theApp.Document.Construction.Sections);


            IProjectionInfoContainer ipic = null;
            // The check comes before the view is touched, so on this exception the old visitor
            // stays installed.
            if (dv is IProjectionInfoContainer == false)
                throw new Exception("Invalid visitor object");
                        
            ipic = dv as IProjectionInfoContainer;

            if (this.m_loud)
                ipic.Loud = true;

            ipic.ShowGridLines = m_showGridLines;
            ipic.ShowLocalAxes = m_showLocalAxis;
            ipic.ShowTemporarySupports = m_showTempSupports;
            
            // Visibility comes from the stored projection, which must be set beforehand for the
            // new visitor to show the intended plane.
            ipic.SetVisibility(m_ElevationInfo.gridName, m_ElevationInfo.projection, m_ElevationInfo.level);
            
            mvp.ModelVisitor = dv;
            mvp.Refresh_Now();

            if (this.m_loud)
                ipic.Loud = false;

        }

        /// <summary>
        /// linear selects the linear DWG building visitor; otherwise the plain draw visitor over
        /// the construction's sections is used.
        /// </summary>
        public void RequestLinearOrNot(object view, bool linear)
        {

            IModelWorkplane mvp = view as IModelWorkplane;
            VisitorBase dv = null;
            if (linear)
                dv = VisitorFactory.GenerateDwgLinearBuildingVisitor(mvp);
            else
                dv = VisitorFactory.GenerateDrawVisitor(mvp, theApp.Document.Construction.Sections);

            // Flags, Loud and visibility are applied only when the new visitor implements
            // IProjectionInfoContainer.
            if (dv is IProjectionInfoContainer)
            {
                IProjectionInfoContainer ipic = null;


                ipic = dv as IProjectionInfoContainer;

                if (this.m_loud)
                    ipic.Loud = true;

                ipic.ShowGridLines = m_showGridLines;
                ipic.ShowLocalAxes = m_showLocalAxis;
                ipic.ShowTemporarySupports = m_showTempSupports;


                ipic.SetVisibility(m_ElevationInfo.gridName, m_ElevationInfo.projection, m_ElevationInfo.level);

                mvp.ModelVisitor = dv;
                mvp.Refresh_Now();

                if (this.m_loud)
                    ipic.Loud = false;

            }

            // Reached in both cases, so a visitor without IProjectionInfoContainer is still
            // installed and redrawn, with its own defaults and no visibility filter.
            mvp.ModelVisitor = dv;
            mvp.Refresh_Now();

        }




        #region Setter&Getters...

        public bool ShowGridLines
        {
            get
            {
                return m_showGridLines;
            }
            set
            {
                m_showGridLines = value;
            }
        }

        public bool ShowLocalAxis
        {
            get
            {
                return m_showLocalAxis;
            }
            set
            {
                m_showLocalAxis = value;
            }
        }

        public bool ShowTempSupports
        {
            get
            {
                return m_showTempSupports;
            }
            set
            {
                m_showTempSupports = value;
            }
        }

        #endregion

        #region Registering and UnRegistering Events

        /* Registers an evenet based on the given IModelWorkplane...*/

        internal void RegisterTo(IModelWorkplane mvp)
        {
            // Uses +=, so calling RegisterTo twice on one workplane subscribes each handler twice,
            // and each UnRegisterTo call removes only one of those subscriptions.
            mvp.OnLineRequested += mvp_OnLineRequested;
            mvp.OnPointListRequested += mvp_OnPointListRequested;
            mvp.OnPointRequested += mvp_OnPointRequested;
            mvp.OnSelectionChanged += mvp_OnSelectionChanged;
        }

        internal void UnRegisterTo(IModelWorkplane mvp)
        {
            mvp.OnLineRequested -= mvp_OnLineRequested;
            mvp.OnPointListRequested -= mvp_OnPointListRequested;
            mvp.OnPointRequested -= mvp_OnPointRequested;
            mvp.OnSelectionChanged -= mvp_OnSelectionChanged;
        }

        #endregion

        #region Supervised Actions...
        /// <summary>
        /// The view's selected items replace the document selection through the clear-then-add path
        /// of RequestSelection.
        /// </summary>
        void mvp_OnSelectionChanged(object obj, MVP_SelectionChangedEventArgs args)
        {
            RequestSelection(args.selectedItems);
        }

        void mvp_OnPointRequested(object obj, MVP_PointRequestEventArgs args)
        {
        }

        void mvp_OnPointListRequested(object obj, MVP_PointListRequestEventArgs args)
        {
        }

        void mvp_OnLineRequested(object obj, MVP_LineRequestEventArgs args)
        {
        }

        #endregion

        /// <summary>
        /// A VisibleVisitor walks the whole tree from Root first, and only then is RefreshNeeded
        /// raised, so subscribers redraw with the visibility already updated.
        /// </summary>
        public void RequestResetAllDrawings(bool visible_set)
        {

            theApp.Document.Construction.Root.Accept(new PelraNex.Visitor.VisibleVisitor());

            if (RefreshNeeded != null)
                RefreshNeeded(this, new EventArgs());
         

        }



        /// <summary>
        /// Selects the elements that carry loads in the named linear loading case. If the name is
        /// unknown or names another kind of item, the selection stays cleared.
        /// </summary>
        public void RequestLCSelection(string selectedCase)
        {
            //önce tüm seleksiyonu boz.
            theApp.Document.Construction.Mediator.NotifySelection(null, true);

            Informer informer =
                    ((theApp.Document.Construction) as Construction).Informer;

            object root = informer.GetConstructionItem(selectedCase);

            if (root == null)
                return;

            if (root is LinearLoadingCase)
            {
                LinearLoadingCase llc = (root as LinearLoadingCase);

                // Collects the Elem of each concentrated, distributed and temperature load without
                // duplicates. Example: two concentrated loads on "B1" plus a temperature load on
                // "B1" and one on "B2" give ["B1", "B2"], so each element is selected once.
                ArrayList alreadySelecteds = new ArrayList();


                foreach (ModelComponent brConLoad in llc.Concentrated.GetChildren())
                {
                    // The direct cast throws InvalidCastException if a child of this group is not
                    // a BrConcentratedLoadBase; the same holds for the casts in the next two
                    // loops.
                    BrConcentratedLoadBase br = (BrConcentratedLoadBase)brConLoad;
                    if (!alreadySelecteds.Contains(br.Elem))
                        alreadySelecteds.Add(br.Elem);
                }

                foreach (ModelComponent brDisLoad in llc.Distributed.GetChildren())
                {
                    BrDistributedLoad br = (BrDistributedLoad)brDisLoad;
                    if (!alreadySelecteds.Contains(br.Elem))
                        alreadySelecteds.Add(br.Elem);
                }

                foreach (ModelComponent brTemLoad in llc.Temperature.GetChildren())
                {
                    BrTemperatureLoad br = (BrTemperatureLoad)brTemLoad;
                    if (!alreadySelecteds.Contains(br.Elem))
                        alreadySelecteds.Add(br.Elem);
                }

                // The foreach casts each collected Elem to string, so Elem values must be names
                // that GetConstructionItem can look up.
                foreach (string so in alreadySelecteds)
                {
                    object query = informer.GetConstructionItem(so);
                    // Names that no longer resolve are skipped, so the rest of the elements are
                    // still selected.
                    if (query != null)
                    {
                        theApp.Document.Construction.Mediator.NotifySelection(query, true);
                    }
                }

            }

        }

    }
}
