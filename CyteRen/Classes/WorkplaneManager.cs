/*
 * Keeps a set of model workplanes in step with the document by acting as its observer, turning
 * added, removed, moved and modified objects into either a geometry-source swap or a repaint of
 * the registered workplanes. Workplanes join through Append, which gives each one a draw visitor
 * over the document's sections and registers it with the request manager. A workplane is dropped
 * again when it is disposed. The request manager drives the other direction: update-view requests
 * set up one workplane to show a single grid plane, and refresh requests repaint all of them.
 * TheApp and RequestManager must be assigned before any workplane is appended.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using CyteRen;
using PassiveView.Workplane;
using PelraNex;
using CalveVia;
using CyteRen.Classes;
using BowStringApp;
using PresentationLayer;
using BowStringApp.Struct.Loadings;


namespace CyteRen.Classes
{
    // This class updates its workplanes on an update on the model

    internal class WorkplaneManager: PelraNex.IObserver
    {
        //List of workplanes that are attached to the workplane manager
        List<IModelWorkplane> m_modelWorkplaneList;

        //The Active workplane of the ProjectWorkplanes
        private IModelWorkplane m_active_mvp = null;

        /// <summary>
        /// Supplies the display flags and the view requests; Append registers with it and the
        /// disposal handler unregisters from it, so it must be set first.
        /// </summary>
        private RequestManager m_requestManager;

        private bool m_is_closed = false;

        // 'the' object indicates if the document is closed
        bool IObserver.IsClosed
        {
            get { return m_is_closed; }
        }

        /// <summary>
        /// The document's construction is read through this on every geometry update, so it must be
        /// set before notifications arrive.
        /// </summary>
        private BowStringApp.BowStringApplication theApp;

        internal event EventHandler OnRemovedSomething;


        //CONSTRUCTOR
        public WorkplaneManager()
        {
            this.m_modelWorkplaneList = new List<IModelWorkplane>();
        }


        /// <summary>
        /// Grids and objects that are not model components are ignored. Load families only repaint
        /// the workplanes, while other model components give every workplane a fresh geometry
        /// source without reinitializing it.
        /// </summary>
        public void NotifyAdded(object component)
        {
            if (!(component is GarteMex.Grid))
            if ( component is ModelComponent ) // Renders only model components
            {
                if(!(component is ILoadFamily))
                    UpdateModelWorkPlanes(false);
                else
                    NotifyModifiedWorkplanes();
            }
        }

        public void NotifyRemoved(object component)
        {
            if (!(component is GarteMex.Grid))
            if (component is ModelComponent)
            {
                if (!(component is ILoadFamily))
                {
                    UpdateModelWorkPlanes(false);
                    // After the geometry swap, the active workplane is invalidated and
                    // OnRemovedSomething is raised, but only for removals of non-load components.
                    if (m_active_mvp != null)
                        m_active_mvp.Invalidate();
                    if (OnRemovedSomething != null)
                        OnRemovedSomething(this, new EventArgs());

                }
                else
                    NotifyModifiedWorkplanes();
            }
        }

        public void NotifyModified(object obj)
        {
            NotifyModifiedWorkplanes();
        }

        /// <summary>
        /// Unlike add and remove, a move rebuilds geometry for any object, grids included.
        /// </summary>
        public void NotifyMove(object component)
        {
            UpdateModelWorkPlanes(false);
        }

        //This function messaages the Workplanes to keep track of the select ones and messaged observer

        public void NotifySelected(object selected, bool redraw)
        {
            // A null selection silently clears each workplane's selection and stops there, so no
            // selection notice or redraw is forwarded.
            if (selected == null)
            {
                foreach (PassiveView.Workplane.IModelWorkplane item in m_modelWorkplaneList)
                {
                    item.ClearSelectionSilently();
                }
                return;
            }

            // The foreach casts each workplane to IObserver before forwarding the selection.
            foreach (PelraNex.IObserver item in m_modelWorkplaneList)
                item.NotifySelected(selected, redraw);
        }

        public void NotifyOpen()
        {
            UpdateModelWorkPlanes(true);
        }


        public void NotifyRename(string oldName, string newName, System.Type typeOfObject)
        {
            foreach (PelraNex.IObserver current in m_modelWorkplaneList)
                current.NotifyRename(oldName, newName, typeOfObject);
        }


        // This function removes the ipmvp window from the workplaneManager and has it
        // cease to listen when it's changed
        private void OnObserverDisposed(object sender, System.EventArgs e)
        {
            // Removes the disposed workplane from the list, unregisters it from the request
            // manager and clears it as active, so later notifications skip it.
            if (sender is IModelWorkplane)
            {
                m_modelWorkplaneList.Remove(sender as PassiveView.Workplane.IModelWorkplane);
                m_requestManager.UnRegisterTo(sender as PassiveView.Workplane.IModelWorkplane);
                if (sender == m_active_mvp)
                    m_active_mvp = null;
            }
        }

        internal void Append(IModelWorkplane mvp)
        {
            // The draw visitor draws with the document's section list, and the workplane starts
            // with names hidden and its mode set to don't-draw.
            mvp.InitializeWorkplane(null,
                Orchestrator.VisitorFactory.GenerateDrawVisitor(
                mvp,                                                                // View
                (TheApp.Document as BowStringDocument).Construction.Sections),   // Section List
                null);

            mvp.MVP_DrawNames = false;
            mvp.MVP_Mode = MVP_MODE.TT_MVP_MODE_DONTDRAW;

            m_modelWorkplaneList.Add(mvp);

            m_requestManager.RegisterTo(mvp);

            // Subscribing here is what lets OnObserverDisposed remove the workplane from the list
            // later.
            mvp.Disposed += new EventHandler( OnObserverDisposed);
            
        }

        /// <summary>
        /// YZ maps to planY, ZX to elevation and XY to planX; any other projection, PLANE_ALL
        /// included, falls back to planY.
        /// </summary>
        GarteMex.planes.PLANE_TYPE MVP2StructPlane(CalveVia.GRIDPLANE_PROJECTION plane)
        {
            if( plane == CalveVia.GRIDPLANE_PROJECTION.PLANE_YZ )
                return GarteMex.planes.PLANE_TYPE.planY;
            else if( plane == CalveVia.GRIDPLANE_PROJECTION.PLANE_ZX )
                return GarteMex.planes.PLANE_TYPE.elevation;
            else if( plane == CalveVia.GRIDPLANE_PROJECTION.PLANE_XY )
                return GarteMex.planes.PLANE_TYPE.planX;
            return GarteMex.planes.PLANE_TYPE.planY;
        }

        BowStringApp.Informer Informer
        {
            get
            {
                return ((TheApp.Document as BowStringDocument).Construction as BowStringApp.Construction).Informer;
            }
        }

        /// <summary>
        /// Sets up mvp to show one grid plane at level z. It copies the request manager's display
        /// flags into mvp's visitor and marks that plane on other workplanes that display all
        /// planes.
        /// </summary>
        void ShowSpecialized(IModelWorkplane mvp, string gridName, CalveVia.GRIDPLANE_PROJECTION plane, int z)
        {
            var b = MVP2StructPlane(plane);
            var gridPlane = Informer.GetGridSpecialPlane(gridName, b, z);

            //Normal Vector for selection plane
            FenreRia.Vector org = new FenreRia.Vector();
            double[] normal = new double[3];
            // If the plane lookup fails, the origin stays the zero vector and the normal stays
            // {0,0,0}, so the selection plane is built from zeros instead of the method stopping.
            try
            {
                org = GeomTransformations.Transformer.IPoint_2_Vector(gridPlane.getLineN(0, 0).SNode);
                normal = gridPlane.getNormalizedNormal();
            }
            catch (Exception ){}

            FenreRia.Math.Geometry3D.Plane selectionPlane = new FenreRia.Math.Geometry3D.Plane(new FenreRia.Math.Vector3F((float)normal[0], (float)normal[1], (float)normal[2]), new FenreRia.Math.Vector3F((float)org.X, (float)org.Y, (float)org.Z));

            VisitorBase visitor = (VisitorBase)mvp.ModelVisitor;
            IProjectionInfoContainer iVisitor = null;

            // The visitor must implement IProjectionInfoContainer, because the visibility and
            // display flags below are set through it.
            if (!(visitor is IProjectionInfoContainer))
                throw new Exception("Invalid visitor object");
            else iVisitor = visitor as IProjectionInfoContainer;

            iVisitor.ShowTemporarySupports = m_requestManager.ShowTempSupports;
            iVisitor.ShowLocalAxes = m_requestManager.ShowLocalAxis;
            iVisitor.ShowGridLines = m_requestManager.ShowGridLines;
            iVisitor.ShowStuds = m_requestManager.ShowStuds;
            iVisitor.SetVisibility(gridName, plane, z);

            iVisitor.SectionList = (TheApp.Document as BowStringDocument).Construction.Sections;


            bool changes = false;
            // The selection plane is first cleared on every workplane. It is then set only on
            // workplanes other than mvp whose own view plane is PLANE_ALL, and only when the
            // requested plane is not PLANE_ALL. For example, asking for a ZX plane while a
            // PLANE_ALL workplane is open marks the plane there and sets changes to true.
            foreach (IModelWorkplane item in m_modelWorkplaneList)
            {
                var visitor_ = item.ModelVisitor as IProjectionInfoContainer;
                // Set no selection on any view (because the selection should only be on the selected one)
                visitor_.SetSelectionPlane(null);

                if (item == mvp)
                    continue;
                if (plane == CalveVia.GRIDPLANE_PROJECTION.PLANE_ALL)
                    continue;

                if (visitor_.ViewPlane != CalveVia.GRIDPLANE_PROJECTION.PLANE_ALL)
                    continue;

                // Set a selection 
                visitor_.SetSelectionPlane(gridPlane);
                changes = true;
            }

            mvp.MovePlane = selectionPlane;
            mvp.SetGeometrySource(
                ((TheApp.Document as BowStringDocument).Construction as BowStringApp.Construction).ActiveBridgeCollection
                );

            // With no other workplane changed, only mvp is repainted; otherwise every workplane,
            // mvp included, is repainted.
            if (!changes)
            {
                mvp.Refresh_Now();
            }
            else NotifyModifiedWorkplanes();
        }

        internal void NotifyModifiedWorkplanes()
        {
            foreach (PassiveView.Workplane.IModelWorkplane item in m_modelWorkplaneList)
            {
                item.Refresh_Now();
            }
        }

        internal void UpdateModelWorkPlanes(bool reinitialize)
        {
            // Reinitialize me (the workplane manager) with every geometry source
            foreach (IModelWorkplane item in m_modelWorkplaneList)
            {
                // The active workplane is skipped here and updated after the others. When
                // reinitializing, each workplane is also zoomed to fit the new geometry.
                if (item == m_active_mvp)
                    continue;
                item.SetNewGeometrySource(
                    ((TheApp.Document as BowStringDocument).Construction as BowStringApp.Construction).ActiveBridgeCollection,
                    reinitialize
                    );

                if (reinitialize)
                    item.ZoomFit();
            }
            if (m_active_mvp != null)
            {
                m_active_mvp.SetNewGeometrySource(
                    ((TheApp.Document as BowStringDocument).Construction as BowStringApp.Construction).ActiveBridgeCollection,
                    reinitialize
                    );
                if (reinitialize)
                    m_active_mvp.ZoomFit();
            }
        }

        internal RequestManager RequestManager
        {
           // Assigning a manager subscribes to its update-view and refresh events.
           set
           {
               m_requestManager = value;
               m_requestManager.UpdateViewAsked += new UpdateViewHadler(m_requestManager_UpdateViewAsked);
               m_requestManager.RefreshNeeded +=new EventHandler(m_requestManager_RefreshNeeded);
           }
        }

        void m_requestManager_RefreshNeeded(object sender, EventArgs e)
        {
            NotifyModifiedWorkplanes();
        }

        void m_requestManager_UpdateViewAsked(object sender, UpdateViewEventArgs args)
        {
            // Passes the requested grid name, projection and level straight to ShowSpecialized for
            // the requesting workplane.
            ShowSpecialized(args.view, args.info.gridName, args.info.projection, args.info.level);
        }


        public PassiveView.Workplane.IModelWorkplane Active_mvp
        {
            get
            {
                return m_active_mvp;
            }
            set
            {
                m_active_mvp = value;
            }
        }


        public BowStringApp.BowStringApplication TheApp
        {
            get { return theApp; }
            set { theApp = value; }
        }

        /// <summary>
        /// Sets the Loud flag on each workplane's visitor through IProjectionInfoContainer.
        /// </summary>
        internal void SetVisitorsLoud(bool set)
        {
            foreach (PassiveView.Workplane.IModelWorkplane item in m_modelWorkplaneList)
            {
                var c = item.ModelVisitor as IProjectionInfoContainer;
                c.Loud = set;
            }
        }

        internal void ListenToColorChanges()
        {
            foreach (PassiveView.Workplane.IModelWorkplane item in m_modelWorkplaneList)
            {
                // It has tobe the interface or its not well implemented and wont be able to check
                if( item.ModelVisitor is IConfigurationColorsContainer )
                    (item.ModelVisitor as IConfigurationColorsContainer).ReloadColors();
            }
            // All workplanes are repainted afterwards so that the reloaded colors show up.
            NotifyModifiedWorkplanes();
        }
    }
}
