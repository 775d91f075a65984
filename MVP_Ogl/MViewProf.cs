/*
 * Shows a structural model in an Eyeshot ViewportProfessional and turns mouse and keyboard actions
 * into requests that are raised as events. Redraw_Handler clears the scene, adds the imported CAD
 * entities back, and hands the stored visitors to the geometry host. The Hashtable m_IdTable maps
 * each drawn Entity to its model component, and selection, visibility and the Raise methods look
 * components up through it. The mode object in m_mode receives mouse down, move, up and Escape,
 * then calls back into the internal Raise, snap and colour methods. InitializeWorkplane must run
 * first, because it creates the snap list, id table, resourcer, context menu and mode that the
 * other members use without null checks.
 */
using System;
using System.Windows.Forms;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.ComponentModel;
using devDept.Eyeshot;
using devDept.Eyeshot.Standard;
using devDept.Eyeshot.Labels;
using devDept.Eyeshot.Geometry;

using PelraNex;
using CalveVia;
using static CalveVia.ConfigurationAdapter;

namespace MVP_Ogl
{
    /// <summary>
    /// Acts both as the workplane the presenter drives and as an IObserver of the model. Removals
    /// and modifications rebuild the whole scene, renames are ignored, and additions, opens and
    /// moves throw.
    /// </summary>
    public class MViewProf : ViewportProfessional, PassiveView.Workplane.IModelWorkplane, IObserver
    {
        // This is a delegate used by the boundary to fire the Refresh event
        private delegate void RedrawDelegate();

        /// <summary>
        ///  Provides the visitor to create the MVPOgl_Entity
        /// </summary>
        private object m_MVPOglVisitor = null;

        /// <summary>
        ///  Provides the visitor to create the MVPOgl_TextEntity (name)
        /// </summary>
        private object m_OglNameVisitor = null;

        private object m_ClearUpdateVisitor = null;

        /// <summary>
        /// The host that Redraw_Handler calls Accept on. While it is null, a redraw shows only the
        /// imported CAD entities.
        /// </summary>
        private IVisitorHost m_Geometry = null;

        /// <summary>
        /// Created in InitializeWorkplane. The context menu text and the grid warning are looked up
        /// through it, so it must exist before SetupContextMenu runs.
        /// </summary>
        protected Resourcer m_RM;

        /// <summary>
        /// Created by the MVP_Mode setter. The mouse, key, leave and escape handlers call it
        /// without a null check, so the mode must be set before any input arrives;
        /// InitializeWorkplane sets it.
        /// </summary>
        MVP_ModeBase m_mode;

        /// <summary>
        /// Raised at the end of the MVP_Mode setter, after the action, cursor and reset side
        /// effects have been applied.
        /// </summary>
        public event EventHandler OnModeChanged;

        #region Constructor and Contents
        public MViewProf()
        {
            // Creates contextMenu1 and wires every input handler. It is virtual, so a subclass
            // that overrides it also takes over that wiring.
            this.InitializeComponent();
        }



        /// <summary>
        /// Used to obtain the geometry
        /// </summary>
        public IVisitorHost GeometryData
        {
            get { return m_Geometry; }
            set { m_Geometry = value; }
        }


        /// <summary>
        /// Control.Invoke runs the rebuild synchronously on the control's thread, so a caller on
        /// another thread waits until it is done. If Invoke fails, for example before the window
        /// handle exists, the exception is swallowed and nothing is redrawn.
        /// </summary>
        private void Redraw()
        {
            //redrawing is encapsulated in an invocable handler because when the call comes from another thread it will crash the GUI.
            try
            {
                this.Invoke(new RedrawDelegate(Redraw_Handler));
            }
            catch (Exception)
            {
                //well, nothing terrible should happen, so no idea what to do here.
                //i prefer try and catch practice even when no exception expected, to be on the safe side.
            }
        }

        /// <summary>
        /// Rebuilds the scene from scratch in this order: clear everything, add the imported
        /// entities back, clear the id table, run the visitors, rescale, then raise OnUpdated.
        /// </summary>
        private void Redraw_Handler()
        {
            // Clearing the snap list here means snap points registered through
            // MVP_AddSnapDeliverer must be registered again after every rebuild.
            try{ 
                //Eliminate children
                
                arSnapDeliverers.Clear();
                this.Labels.Clear();
                this.Entities.Clear();
                this.Blocks.Clear();



	            // The imported CAD entities live in their own list, so they survive the clear
	            // above and are placed ahead of anything the visitors add.
	            this.Entities.AddRange(this.arAutocadEntities);

                // Old entity-to-component pairs are dropped here, so no lookup can return a
                // component for an entity that has just been removed.
                this.m_IdTable.Clear();

            }catch(Exception e)
            {
                // Because i starts at 1, the condition always holds, so every failure while
                // clearing shows its message in a box. The visitors below still run afterwards.
                int i = 1;

                string errortext = e.Message;

                if (i > 0)
                {
                    MessageBox.Show(errortext);
                    i++;
                }

            }           


            // With no geometry host the model part is skipped. The name visitor runs only while
            // m_DrawNames is set.
            if (m_Geometry != null)
            {
                if (m_MVPOglVisitor != null)
                    m_Geometry.Accept(m_MVPOglVisitor);

                if (m_DrawNames == true)
                {
                    m_Geometry.Accept(m_OglNameVisitor);
                }

            }


            // Rescaling comes after all entities have been added, so the fit covers both the
            // imported and the model geometry. Listeners to OnUpdated then see the finished scene.
            RescaleModel();
            if (OnUpdated != null)
                OnUpdated(this, new EventArgs());



            //the label belongs to the entity
            //There is no search label by entity or vice-versa
        }
        #endregion

        private bool m_is_closed = false;

        bool IObserver.IsClosed
        {
            get
            {
                return m_is_closed;
            }
        }

        /// <summary>
        /// Keys are the drawn entities and values are the model components they stand for.
        /// Hashtable returns null for an entity that has no entry.
        /// </summary>
        Hashtable m_IdTable;

        /// <summary>
        /// Reverse lookup. It scans the entities in order and returns the first one whose component
        /// is the same reference, compared with object ==, or null when none matches. The cost is
        /// linear in the number of entities.
        /// </summary>
        public object IdentifyEntity(object component)
        {
            foreach (Entity ent in this.Entities)
            {
                object comp = m_IdTable[ent];

                if (comp == component)
                    return ent;
            }

            return null;
        }

        /// <summary>
        /// Returns the component of the first selected entity in collection order. It is null when
        /// that entity has no id-table entry.
        /// </summary>
        public object GetSelectedItem()
        {
            foreach (Entity ent in this.Entities)
                if (ent.Selected)
                    return MVP_IdTable[ent];

            return null;
        }

        /// <summary>
        /// A selected entity with no id-table entry adds a null element, so the list can hold
        /// nulls.
        /// </summary>
        public ArrayList GetSelectedItems()
        {
            ArrayList selected = new ArrayList();
            foreach (Entity ent in this.Entities)
                if (ent.Selected)
                    selected.Add(MVP_IdTable[ent]);

            return selected;
        }

        /// <summary>
        /// Mirrored into the menu check and ShowUcsIcon by MVP_DrawAxis.
        /// </summary>
        protected bool m_DrawAxis = true;
        private bool m_DrawNames = false;
        bool m_shouldDrawGrid = false;

        

        /// <summary>
        /// Colour for the temporary joints and the snap box.
        /// </summary>
        protected Color m_temp_objectsColor = ColorAdapter.ColorDrawing;
        /// <summary>
        /// Colour of the faces built by DrawPointList.
        /// </summary>
        Color m_extra_objectsColor = ColorAdapter.ColorDrawing;

        public Color Temp_objectsColor
        {
            get
            {
                return m_temp_objectsColor;
            }
        }

        /// <summary>
        /// Holds only the marker most recently built by GenerateSnapMesh. MoveSnapMesh and
        /// RemoveSnapMesh act on that one alone.
        /// </summary>
        Entity snapMesh = null;

        /// <summary>
        /// Re-entrancy guard. While it is true, selection changes made in code do not raise
        /// OnSelectionChanged, so a selection set by the presenter is not echoed back to it.
        /// </summary>
        bool m_silent = false;

        /// <summary>
        /// The setter swaps the whole table that Redraw_Handler clears and that every lookup here
        /// reads.
        /// </summary>
        public Hashtable MVP_IdTable
        {
            get
            {
                return m_IdTable;
            }
            set
            {
                m_IdTable = value;
            }
        }

        #region interface implementation PassiveView.Workplane.IModelWorkplane
        /// <summary>
        /// The order matters: the snap list, id table and resourcer are created before the menu,
        /// which needs m_RM, and before the mode is set. Nothing is drawn here; the visitors take
        /// effect on the next Redraw.
        /// </summary>
        public virtual void InitializeWorkplane(IVisitorHost inData, object oglvisitor, object ogltxtvisitor)
        {
            this.contextMenu1.MenuItems.Clear();

            //3d stuff
            m_allowedRotAxis = new Vector3D(0, 0, 1);
            m_reduceRotation = false;
            arSnapDeliverers = new ArrayList();
            m_IdTable = new Hashtable();
            m_RM = new CalveVia.Resourcer(CalveVia.RESOURCE_TYPE.VPROF);


            SetupContextMenu();

            //setting mode
            this.MVP_Mode = PassiveView.Workplane.MVP_MODE.MVP_STANDARD;

            // The default movement plane passes through the origin with normal +Z, which makes it
            // the XY plane.
            m_movePlane = new MVP_MovementPlane(new FenreRia.Vector(0, 0, 0), new FenreRia.Vector(0, 0, 1));

            this.m_Geometry = inData;

            m_MVPOglVisitor = oglvisitor;
            m_OglNameVisitor = ogltxtvisitor;
            this.ShowOrigin = false;
            this.SelectHiddenEntities = false;

        }

        /// <summary>
        /// Same as InitializeWorkplane, and it also keeps the clear-update visitor.
        /// </summary>
        public void Initialize(IVisitorHost inData, object oglvisitor, object ogltxtvisitor, object clearupdatevisitor)
        {
            InitializeWorkplane(inData, oglvisitor, ogltxtvisitor);
            m_ClearUpdateVisitor = clearupdatevisitor;
        }

        /// <summary>
        /// Sets the geometry to be drawn
        /// </summary>
        /// <param name="inData"></param>
        public void SetGeometrySource(IVisitorHost inData)
        {
            // Only swaps the source. The new geometry appears on the next Redraw or Refresh_Now.
            m_Geometry = inData;
        }

        /// <summary>
        /// Throws on every call, so this view has no incremental path for additions.
        /// </summary>
        public void NotifyAdded(object component)
        {
            throw new Exception("cannot handle it");
        }

        /// <summary>
        /// Any removal triggers a full rebuild through Refresh_Now.
        /// </summary>
        public void NotifyRemoved(object component)
        {
            this.Refresh_Now();
        }

        public void NotifyModified(object obj)
        {
            this.Refresh_Now();
        }

        public void NotifyOpen()
        {
            throw new Exception("cannot handle it");
        }

        public void NotifyRename(string oldName, string newName, Type typeOfObject)
        {

        }

        public void NotifyMove(object component)
        {
            throw new Exception("cannot handle it");
        }

        /// <summary>
        /// Faded colours are restored first and the scene is then rebuilt. Selection is captured
        /// before backupColors, because backupColors clears the selection silently; the captured
        /// entities are marked selected again afterwards, so a refresh keeps whatever the visitors
        /// selected.
        /// </summary>
        public void Refresh_Now()
        {
            restoreColors();
            this.Redraw();
            this.DoInvalidate();
            List<Object> l = new List<Object>();
            foreach (Entity en in this.Entities)
                if (en.Selected == true)
                    l.Add(en);

            this.backupColors();
            foreach (Object o in l)
                if (o is Entity)
                    (o as Entity).Selected = true;


        }

        /// <summary>
        /// Marks only the first entity whose component is the same reference and leaves any other
        /// selection alone. With redraw false the call does nothing. m_silent stops the change from
        /// being raised back as OnSelectionChanged.
        /// </summary>
        public void NotifySelected(object selected, bool redraw)
        {
            if (redraw)
            {
                m_silent = true;
                foreach (Entity ent in this.Entities)
                    if (m_IdTable[ent] == selected)
                    {
                        ent.Selected = true;
                        this.DoInvalidate();
                        break;
                    }

                m_silent = false;
            }
        }


        /// <summary>
        /// A second menu layout, with axes at index 0 and projection at index 1 and no render
        /// submenu. That is why it has its own handlers, selectProjPar2 and selectProjPer2, which
        /// index item 1.
        /// </summary>
        protected virtual void SetupContextMenuBuildingPreview()
        {
            // right click contextual menu

            this.contextMenu1.MenuItems.Clear();

            //===
            MenuItem toggleDisplayAxes = new MenuItem(m_RM.GetResourceString("DRAWAREA_NAME_TOGGLE_AXES"), new EventHandler(this.toggleDisplayAxes));
            toggleDisplayAxes.Checked = true;
            this.contextMenu1.MenuItems.Add(0, toggleDisplayAxes);

            MenuItem projectionModeMenu = new MenuItem(m_RM.GetResourceString("DRAWAREA_NAME_PROJECTION_MODE"));
            this.contextMenu1.MenuItems.Add(projectionModeMenu);
            projectionModeMenu.MenuItems.Add(m_RM.GetResourceString("DRAWAREA_NAME_PROJECTION_MODE_PARALLEL"), new EventHandler(this.selectProjPar2));
            projectionModeMenu.MenuItems.Add(m_RM.GetResourceString("DRAWAREA_NAME_PROJECTION_MODE_PERSPECTIVE"), new EventHandler(this.selectProjPer2));
            projectionModeMenu.MenuItems[0].Checked = true;
            this.ProjectionMode = projectionType.Parallel;

        }
        private void selectProjPar2(object sender, System.EventArgs e)
        {

            // If the chosen item is already checked, only a repaint is requested.
            if (!this.contextMenu1.MenuItems[1].MenuItems[0].Checked)
            {
                this.contextMenu1.MenuItems[1].MenuItems[0].Checked = true;
                this.contextMenu1.MenuItems[1].MenuItems[1].Checked = false;
                this.ProjectionMode = projectionType.Parallel;
            }

            DoInvalidate();

        }
        private void selectProjPer2(object sender, System.EventArgs e)
        {
            if (!this.contextMenu1.MenuItems[1].MenuItems[1].Checked)
            {
                this.contextMenu1.MenuItems[1].MenuItems[1].Checked = true;
                this.contextMenu1.MenuItems[1].MenuItems[0].Checked = false;
                this.ProjectionMode = projectionType.Perspective;

            }

            DoInvalidate();


        }

        #endregion

        #region private methods

        #region events

        #region UI interface context menu development

        // setup the menu contents
        protected virtual void SetupContextMenu()        
        {
            // right click contextual menu

            //===
            MenuItem toggleDisplayAxes = new MenuItem(m_RM.GetResourceString("DRAWAREA_NAME_TOGGLE_AXES"), new EventHandler(this.toggleDisplayAxes));
            toggleDisplayAxes.Checked = true;
            // Inserting the axes item at index 0 fixes the layout the handlers depend on: 0 is
            // axes, 1 is the render submenu, 2 is the projection submenu and 3 is hide-selected.
            this.contextMenu1.MenuItems.Add(0, toggleDisplayAxes);
            
            //===

            MenuItem renderModeMenu = new MenuItem(m_RM.GetResourceString("DRAWAREA_NAME_RENDER_MODE"));
            // Render submenu: index 0 is shaded and index 1 is edges. It starts on shaded,
            // matching Gouraud.
            this.contextMenu1.MenuItems.Add(renderModeMenu);
            renderModeMenu.MenuItems.Add(m_RM.GetResourceString("DRAWAREA_NAME_RENDER_MODE_SHADED"), new EventHandler(this.selectRenderShaded));
            renderModeMenu.MenuItems.Add(m_RM.GetResourceString("DRAWAREA_NAME_RENDER_MODE_EDGES"), new EventHandler(this.selectRenderEdges));            
            renderModeMenu.MenuItems[0].Checked = true;
            this.ShadingMode = shadingType.Gouraud;

            //===


            MenuItem projectionModeMenu = new MenuItem(m_RM.GetResourceString("DRAWAREA_NAME_PROJECTION_MODE"));
            // Projection submenu: index 0 is parallel and index 1 is perspective. This layout
            // starts in perspective.
            this.contextMenu1.MenuItems.Add(projectionModeMenu);
            projectionModeMenu.MenuItems.Add(m_RM.GetResourceString("DRAWAREA_NAME_PROJECTION_MODE_PARALLEL"), new EventHandler(this.selectProjPar));
            projectionModeMenu.MenuItems.Add(m_RM.GetResourceString("DRAWAREA_NAME_PROJECTION_MODE_PERSPECTIVE"), new EventHandler(this.selectProjPer));
            projectionModeMenu.MenuItems[1].Checked = true;
            this.ProjectionMode = projectionType.Perspective;
          
            //===

            MenuItem hideSelected = new MenuItem(m_RM.GetResourceString("NAME_HIDE_SELECTED"), new EventHandler(this.hideSelected));
            // Added but hidden, yet it still takes index 3.
            hideSelected.Visible = false;
            this.contextMenu1.MenuItems.Add(hideSelected);
        }


        /// <summary>
        /// Only restores Gouraud shading. The edge colour mode and edge thickness set by
        /// selectRenderEdges stay in place.
        /// </summary>
        private void selectRenderShaded(object sender, System.EventArgs e)
        {
            if (this.contextMenu1.MenuItems[1].MenuItems[0].Checked == false)
            {
                this.contextMenu1.MenuItems[1].MenuItems[0].Checked = true;
                this.contextMenu1.MenuItems[1].MenuItems[1].Checked = false;
                this.ShadingMode = shadingType.Gouraud;
            }

            DoInvalidate();

        }
        /// <summary>
        /// Uses the projection submenu at index 2 of the SetupContextMenu layout.
        /// </summary>
        private void selectProjPar(object sender, System.EventArgs e)
        {
            if (this.contextMenu1.MenuItems[2].MenuItems[0].Checked == false)
            {
                this.contextMenu1.MenuItems[2].MenuItems[0].Checked = true;
                this.contextMenu1.MenuItems[2].MenuItems[1].Checked = false;
                this.ProjectionMode = projectionType.Parallel;
            }

            DoInvalidate();
        }

        private void selectProjPer(object sender, System.EventArgs e)
        {
            if (this.contextMenu1.MenuItems[2].MenuItems[1].Checked == false)
            {
                this.contextMenu1.MenuItems[2].MenuItems[1].Checked = true;
                this.contextMenu1.MenuItems[2].MenuItems[0].Checked = false;
                this.ProjectionMode = projectionType.Perspective;

            }

            DoInvalidate();
        }


        /// <summary>
        /// Switching to edges also sets edge colouring from front faces and a thickness of 1, and
        /// none of these are reset when switching back.
        /// </summary>
        protected void selectRenderEdges(object sender, System.EventArgs e)
        {
            if (this.contextMenu1.MenuItems[1].MenuItems[1].Checked == false)
            {
                this.contextMenu1.MenuItems[1].MenuItems[1].Checked = true;
                this.contextMenu1.MenuItems[1].MenuItems[0].Checked = false;
                this.ShadingMode = shadingType.FlatWireframe;
                this.edgeColorMode = edgeColorType.FrontFacingFacesColor;
                this.EdgeThickness = 1;
            }

            DoInvalidate();
        }

        /// <summary>
        /// Hides the entities rather than removing them, so their id-table entries stay. Entities
        /// created by a later rebuild are not affected.
        /// </summary>
        private void hideSelected(object sender, System.EventArgs e)
        {
            foreach (Entity ent in this.Entities)
                if (ent.Selected == true)
                    ent.Visible = false;

            DoInvalidate();
        }



        /// <summary>
        /// Reads the check mark at index 0 to decide which way to flip. MVP_DrawAxis then writes
        /// the same check again, which keeps the menu and the flag in step.
        /// </summary>
        protected void toggleDisplayAxes(object sender, System.EventArgs e)
        {
            if (this.contextMenu1.MenuItems[0].Checked == true)
            {
                this.contextMenu1.MenuItems[0].Checked = false;
                this.MVP_DrawAxis = false;
            }
            else
            {
                this.contextMenu1.MenuItems[0].Checked = true;
                this.MVP_DrawAxis = true;
            }

            DoInvalidate();
        }

        /// <summary>
        /// Only changes the flag. The names appear or vanish on the next Redraw, since the name
        /// visitor runs only in Redraw_Handler.
        /// </summary>
        private void toggleDisplayNames(object sender, System.EventArgs e)
        {
            if (this.contextMenu1.MenuItems[1].Checked == true)
            {
                this.contextMenu1.MenuItems[1].Checked = false;
                this.m_DrawNames = false;
            }
            else
            {
                this.contextMenu1.MenuItems[1].Checked = true;
                this.m_DrawNames = true;
            }
            DoInvalidate();

        }

        #endregion

        #endregion

        #endregion

        /// <summary>
        /// Swaps the source, then raises OnGeometrySource_Changed with the new host as sender and
        /// the changeView flag in the arguments. It does not redraw.
        /// </summary>
        public void SetNewGeometrySource(IVisitorHost inData, bool changeView)
        {
            this.SetGeometrySource(inData);

            if (this.OnGeometrySource_Changed != null)
                this.OnGeometrySource_Changed(inData, new PassiveView.Workplane.MVP_GeometrySourceChangedEventArgs(changeView));


        }

        public void SetNewGeometrySource(IVisitorHost inData)
        {

            this.SetNewGeometrySource(inData, false);

        }

        #region events of changed elements (clicked, selected et al)

        #region internal events


        /// <summary>
        /// Key char 27 is Escape, which is handed to the current mode.
        /// </summary>
        private void MViewProf_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 27/*ESCAPE*/)
                m_mode.HandleEscapePress();
        }

        /// <summary>
        /// The flag is set before the event fires, so a selection change made by a listener during
        /// the event is not raised again.
        /// </summary>
        private void MViewProf_SelectionChanged(object sender, EventArgs e)
        {
            if (m_silent == false)
            {
                m_silent = true;
                if (this.OnSelectionChanged != null)
                    this.OnSelectionChanged(this, new PassiveView.Workplane.MVP_SelectionChangedEventArgs(GetSelectedItems()));
                m_silent = false;
            }
        }



        #endregion

        #endregion

        #region IModelWorkplane public methods

        /// <summary>
        /// Absolute extents of the global box along X and Y, with Z ignored. Example: min (-2, 0)
        /// and max (3, 4) give dx = 5 and dy = 4.
        /// </summary>
        public void GetModelBounds(ref double dx, ref double dy)
        {
            dx = Math.Abs(this.globalMax.X - this.globalMin.X);
            dy = Math.Abs(this.globalMax.Y - this.globalMin.Y);
        }

        /// <summary>
        /// Gives the same global corners that the size overload above measures.
        /// </summary>
        public void GetModelBounds(ref Point3D pmax, ref Point3D pmin)
        {
            pmax = this.globalMax;
            pmin = this.globalMin;

        }


        /// <summary>
        /// Draws a closed face from the given points, stored in a block with the given name
        /// </summary>
        /// <param name="pListin"></param>
        /// <param name="name"></param>
        public void DrawPointList(IList<DalsaRo.Point> pListin, string name,double z)
        {

            // The input is converted to 2D points, so any input height is dropped. The face height
            // comes only from z.
            IList<Point2D> pList = MVP_Transformer.Point_2_DrawingPointList(pListin);


            //the drawing object is a block
            if (FindBlock(name) != null)
                return;//dont duplicate blocks


            // A block whose name is already in Blocks ends the call before this point. Fewer than
            // two points also returns without drawing anything.
            Block mb = new Block(name);

            int a = pList.Count;


            if (a < 2)
                return;

            
            Mesh em = new Mesh();
            em.Color = m_extra_objectsColor;


                // One extra slot holds the closing copy of the first point, even when no
                // duplicates are dropped.
                PointF[] pointArray = new PointF[a + 1];

                int i = 0;

                // used counts kept points. A point equal to the previous kept one, after
                // conversion to float, is written but not counted, so the next point overwrites
                // it. Example: (0,0),(0,0),(1,0),(1,1) keeps (0,0),(1,0),(1,1) and closes with
                // (0,0).
                int used = 0;
                //first pass
                for (i = 0; i < a; i++)
                {
                    pointArray[used] = new PointF((float)pList[i].X, (float)pList[i].Y);

                    bool add = true;
                    // Only neighbours are compared, so a repeated point that is not next to its
                    // match is kept.
                    if (used > 0)
                    {
                        if (pointArray[used].Equals(pointArray[used - 1]))
                            add = false;
                    }

                    if (add == true)
                        used++;

                }
                //closed region...so duplicate first point


                pointArray[used] = new PointF((float)pList[0].X, (float)pList[0].Y);


                //now fill the result meshpoints
                int o = used + 1;

                // The copy holds only used + 1 points, so unused trailing slots left by dropped
                // duplicates are not passed to MakeFace.
                PointF[] pointArray2 = new PointF[o];

                for (i = 0; i < o; i++)
                    pointArray2[i] = pointArray[i];

            // The face is built in the XY plane from the closed outline and then lifted to height
            // z.
            em.MakeFace(pointArray2);



            em.MoveZ(z);


            mb.Entities.Add(em);
            // Inserted at the front of Entities, then regenerated and compiled so it has display
            // data before the repaint. Redraw_Handler clears Entities, so the next rebuild removes
            // it.
            Entities.Insert(0,mb);


            this.Entities.Regen(mb);
            this.Entities.Compile(mb);

            

            this.DoInvalidate();
        }

        /// <summary>
        /// Linear search by exact, case-sensitive name. Returns the first match, or null.
        /// </summary>
        Block FindBlock(string name)
        {
            foreach (Block b in this.Blocks)
            {
                if (b.Name == name)
                    return b;
            }

            return null;
        }

        #endregion





        #region 3D Update

         /// <summary>
         /// m_silent keeps this clear from raising OnSelectionChanged.
         /// </summary>
         public void ClearSelectionSilently()
        {
            this.m_silent = true;
            this.ClearSelection();
            this.m_silent = false;
            this.Invalidate();
        }

        /// <summary>
        /// Linear scan of the entity's vertices, true on the first one equal to p3d by Point3D ==.
        /// </summary>
        bool InsideVertices(Point3D p3d, object obStartN)
        {
           
            Entity ent = obStartN as Entity;
            foreach (Point3D a in ent.Vertices)
            {
                if (p3d == a)
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Middle-button moves are not forwarded. Every other move goes to the current mode.
        /// </summary>
        void OGLPanel_MouseMove(object sender, MouseEventArgs e)
        {

            if (e.Button == MouseButtons.Middle)
            { 
               
            }
            else
            {
                m_mode.DoOnMouseMove();
            }
        }

        void OGLPanel_MouseUp(object sender, MouseEventArgs e)
        {
            m_mode.DoOnMouseUp(e);
        }

       
        #endregion

        #region Persistance handling / compiler management

        #region properties / config

        /// <summary>
        /// Needs a vertex within 5 pixels of the cursor first. Among the registered snap points it
        /// then picks the one nearest that vertex by squared distance, which orders points the same
        /// as distance. It returns false and leaves toReturn unchanged when there is no vertex or
        /// no snap point.
        /// </summary>
        internal bool FindClosestDeliverer(ref Point3D toReturn)
        {
            //Get result from snap generators


            System.Drawing.Point mlocation = this.PointToClient(MousePosition);
            Point3D clickedpoint = new Point3D();



            bool val = this.FindClosestVertex(mlocation, 5, ref clickedpoint);

            if (val == false)
                return false;


            if (this.arSnapDeliverers.Count == 0)
                return false;


            // Seeded with the first snap point. The strict < below keeps the earliest point on
            // ties. Example: clicked (0,0,0) with snaps (3,4,0), giving 25, and (1,1,1), giving 3,
            // returns (1,1,1).
            Point3D dif = (Point3D)arSnapDeliverers[0] - clickedpoint;
            double mindistquad = dif.X * dif.X + dif.Y * dif.Y + dif.Z * dif.Z;
            toReturn = (Point3D)arSnapDeliverers[0];



            foreach (Point3D p in arSnapDeliverers)
            {
                dif = p - clickedpoint;
                double dt = dif.X * dif.X + dif.Y * dif.Y + dif.Z * dif.Z;
                if (dt < mindistquad)
                {
                    mindistquad = dt;
                    toReturn = p;
                }
            }

            return true;


        }

        

        /// <summary>
        /// The field is set before the menu is touched. If the menu has no item 0 yet, the index
        /// fails, ShowUcsIcon is skipped and the exception is swallowed.
        /// </summary>
        public bool MVP_DrawAxis
        {
            get
            {
                return m_DrawAxis;
            }
            set
            {
                try
                {
                    m_DrawAxis = value;
                    this.contextMenu1.MenuItems[0].Checked = value;


                    this.ShowUcsIcon = value;
                }
                catch (Exception)
                {

                }
            }
        }

        public bool MVP_DrawNames
        {
            get
            {
                return m_DrawNames;
            }
            set
            {
                // The flag is stored first, so it holds even when the menu update fails.
                m_DrawNames = value;
                try
                {
                    this.contextMenu1.MenuItems[1].Checked = value;
                }
                catch (Exception)
                {
                }

            }
        }


        MVP_MovementPlane m_movePlane;

        /// <summary>
        /// The setter discards its value. The plane changes only through MovePlane.
        /// </summary>
        internal MVP_MovementPlane Move_Plane
        {
            get
            {
                return m_movePlane;
            }
            set
            {
            }


        }

        Vector3D m_allowedRotAxis;
        /// <summary>
        /// Initialised to +Z by InitializeWorkplane.
        /// </summary>
        public Vector3D AllowedRotAxis
        {
            get
            {
                return m_allowedRotAxis;
            }
            set
            {
                m_allowedRotAxis = value;
            }
        }

        /// <summary>
        /// Write-only. The plane is converted to the viewport's movement-plane type before it is
        /// stored.
        /// </summary>
        public FenreRia.Math.Geometry3D.Plane MovePlane
        {
            set
            {
                m_movePlane = MVP_Transformer.Plane_2_MVPPlane(value);
            }
        }

        private PassiveView.Workplane.MVP_MODE m_mvpMode;

        public PassiveView.Workplane.MVP_MODE MVP_Mode
        {
            set
            {
                // The enum is stored, then a new mode object is built for this control. The side
                // effects run on the control's thread through Invoke. If Invoke throws, either
                // because there is no handle yet or because the side effects themselves threw and
                // Invoke passed that on, they run again directly.
                m_mvpMode = value;

                m_mode = MVP_ModeBase.Create(value, this);




                try
                {

                    this.Invoke(new MViewProf.SetMVPSideEffectsDelegate(SetMVPSideEffects));


                }
                catch (Exception)
                {
                    SetMVPSideEffects();
                }

                if (this.OnModeChanged != null)
                    this.OnModeChanged(this, new EventArgs());


            }
            get
            {
                return m_mvpMode;
            }

        }

        private delegate void SetMVPSideEffectsDelegate();

        /// <summary>
        /// The action type is set before the cursor and the reset, so each reflects the new mode.
        /// </summary>
        private void SetMVPSideEffects()
        {
            Action = m_mode.GetActionType();
            AdjustCursor();
            ResetFlags();
        }

        /// <summary>
        /// Null-safe, and any failure inside the mode's Reset is swallowed.
        /// </summary>
        void ResetFlags()
        {
            try
            {
                if (m_mode != null)
                    m_mode.Reset();
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// No null check on m_mode. It also runs on Enter, so the mode must exist before the
        /// control gets focus.
        /// </summary>
        void AdjustCursor()
        {
            Cursor = m_mode.GetCursor();
        }

        #endregion



        #region management

        public bool ShouldDrawGrid
        {
            set
            {
                m_shouldDrawGrid = value;
            }
            get
            {
                return m_shouldDrawGrid;
            }
        }

        #endregion

        #region landmarks

        /// <summary>
        /// Created in InitializeWorkplane and emptied on every Redraw_Handler run.
        /// </summary>
        ArrayList arSnapDeliverers = null;

        /// <summary>
        /// Uses ArrayList.Contains, so a point equal to one already registered is not added twice.
        /// </summary>
        public void MVP_AddSnapDeliverer(Point3D p)
        {
            if (arSnapDeliverers.Contains(p))
                return;

            arSnapDeliverers.Add(p);
        }

        /// <summary>
        /// Exact comparison of each coordinate, with no tolerance.
        /// </summary>
        bool IsSnapDeliverer(Point3D p3d)
        {
            foreach (Point3D p in arSnapDeliverers)
            {
                if (p.X.Equals(p3d.X) && p.Y.Equals(p3d.Y) && p.Z.Equals(p3d.Z))
                    return true;
            }

            return false;
        }

        /// <summary>
        /// The origin returned with ok false is also a valid point, so callers must test ok rather
        /// than the value.
        /// </summary>
        internal Point3D GetSnapPoint(Entity entity, ref bool ok)
        {
            ok = false;
            if (entity.EntityData is PassiveView.Workplane.MVPData)
            {
                PassiveView.Workplane.MVPData mvpd = (PassiveView.Workplane.MVPData)entity.EntityData;

                if (mvpd.containsSnapPoint)
                {
                    ok = true;
                    return new Point3D(mvpd.snapPoint.X, mvpd.snapPoint.Y, mvpd.snapPoint.Z);
                }

            }
            return new Point3D(0, 0, 0);
        }

        #endregion

        #endregion


        #region drawing components

        #region caption

        /// <summary>
        /// Size of the drawn joints relative to the model extents and the current zoom
        /// </summary>
        /// <returns></returns>
        internal double GetDrawJointRadius()
        {
            // One hundredth of the larger model extent is scaled by world units per pixel.
            // Example: a 200 x 100 model gives 2; a 400 x 300 zoom rectangle on an 800 x 600
            // control gives factors of 0.5 each, so the result is 2 * 0.5 * 2 = 2. The 1 x 1
            // minimum size keeps the divisors above zero.
            double ddxt=Math.Abs(globalMax.X - globalMin.X);
            double ddyt = Math.Abs(globalMax.Y - globalMin.Y);

            double mdd = Math.Max(ddxt, ddyt)/100;

            double dx = this.zoomRect.Width;
            double dy = this.zoomRect.Height;

            double nly =((this).Width);
            double nlx = ((this).Height);

            double fx=dx/nly;
            double fy=dy/nlx;

            double fmax=Math.Max(fx,fy);

            return mdd * fmax * 2;

        }

        /// <summary>
        /// Places the ancor box graphically refered by p3d
        /// </summary>
        /// <param name="p3d"></param>
        /// <returns></returns>
        internal object CreateAncorPoint(Point3D p3d)
        {
	            // The radius is computed at creation, so a joint keeps its size when the zoom
	            // changes later.
	            return new Joint(p3d, GetDrawJointRadius(), 2, m_temp_objectsColor);
        }


        #endregion

        #region mouse event handling

        /// <summary>
        /// Middle button: when DenyMouseActivity is set, a rotate action is cancelled. Right
        /// button: the menu opens at the click unless the modifier state is exactly Alt, Ctrl or
        /// Shift alone, so a combination such as Ctrl+Shift still opens it. Everything else goes to
        /// the mode.
        /// </summary>
        void OGLPanel_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Middle)
            {
                if(m_reduceRotation == true)
                    if (Action == actionType.Rotate)
                        Action = actionType.NoActionMode;
            }
            else if (ModifierKeys != Keys.Alt && ModifierKeys != Keys.Control && ModifierKeys != Keys.Shift && e.Button == MouseButtons.Right)
            {

                this.contextMenu1.Show(this, new System.Drawing.Point(e.X, e.Y));
            }
            else
                m_mode.DoOnMouseDown();
        }

        #endregion




        #region temporal visualization stuff

        /// <summary>
        /// Only entities inside Blocks with a recorded colour are restored. The faded flag is
        /// cleared, so the next fadeElements(true) dims again.
        /// </summary>
        internal void restoreColors()
        {
            //restore stored color                
            foreach (Block block in this.Blocks)
            {
                foreach (Entity entity in block.Entities)
                {
                    if (this.m_prvColor_dictionary != null && m_prvColor_dictionary.ContainsKey(entity))
                        entity.Color = m_prvColor_dictionary[entity];
                }
            }

            m_colors_faded = false;
        }

        /// <summary>
        /// Its called after loading geometry
        /// </summary>
        protected void backupColors()
        {
            // The dictionary is created lazily and emptied, then the selection is cleared
            // silently. The colours recorded next belong to the block entities as they are now.
            // Dictionary.Add throws if the same entity appears in two blocks.
            if (m_prvColor_dictionary == null)
            {
                m_prvColor_dictionary = new Dictionary <Object, Color>();
            }

            m_prvColor_dictionary.Clear();



            ClearSelectionSilently();

            foreach (Block block in this.Blocks)
            {
                foreach (Entity entity in block.Entities)
                {
                    m_prvColor_dictionary.Add(entity, entity.Color);
                }

            }
        }

        /// <summary>
        /// Set by fadeElements and cleared by restoreColors. It stops repeated fades from stacking.
        /// </summary>
        bool m_colors_faded = false;


        /// <summary>
        /// Dims levels for visual features
        /// </summary>
        /// <param name="fade"></param>
        internal void fadeElements(bool fade)
        {

            // false does nothing at all, and in particular does not undo a fade; restoreColors
            // does that, using the colours recorded by backupColors. A second true before a
            // restore is ignored.
            if (!fade)
                return;

            if (!m_colors_faded) //should fade
            {
                foreach (Block block in this.Blocks)
                {
                    foreach (Entity entity in block.Entities)

                        entity.Color = Color.FromArgb(50, Color.DarkCyan);
                }


                m_colors_faded = true;
            }
        }


        /// <summary>
        /// return __TRUE__ if colors already where backuped
        /// </summary>
        bool m_backup_colors = true;

        /// <summary>
        /// The box is built centred on the origin and then translated by sp, which puts it at sp.
        /// </summary>
        internal void GenerateSnapMesh(Point3D sp)
        {
            snapMesh = CreateSnap();
            if (snapMesh != null)
            {
                snapMesh.Move(sp.X, sp.Y, sp.Z);
                Entities.Add(snapMesh);
            }
        }

        internal void MoveSnapMesh(Point3D sp)
        {
            if (snapMesh != null)
            {
                // Move translates by the given amounts, so sp acts here as an offset from the
                // current position. Regen and Compile refresh its display data.
                snapMesh.Move(sp.X, sp.Y, sp.Z);

                Entities.Regen(snapMesh);
                Entities.Compile(snapMesh);
                
            }
        }

        internal void RemoveSnapMesh()
        {
            // The field still holds the mesh after it is removed.
            if (snapMesh != null)
                Entities.Remove(snapMesh);
        }

        

        #endregion


        #endregion

        #region snap stuff

        Mesh CreateSnap()
        {
            // The box side uses the same formula as GetDrawJointRadius, so the marker scales with
            // the model and the zoom in the same way.
            double lado = 0;
            double ddxt = Math.Abs(globalMax.X - globalMin.X);
            double ddyt = Math.Abs(globalMax.Y - globalMin.Y);

            double mdd = Math.Max(ddxt, ddyt) / 100;

            double dx = this.zoomRect.Width;
            double dy = this.zoomRect.Height;

            double nly = ((this).Width);
            double nlx = ((this).Height);

            double fx = dx / nly;
            double fy = dy / nlx;

            double fmax = Math.Max(fx, fy);

            // The box side is the same quantity as the joint radius.
            lado = mdd * fmax * 2;



            Mesh MVPM_tooltip = new Mesh();

            MVPM_tooltip.Color = m_temp_objectsColor;


            MVPM_tooltip.MakeBox(lado, lado, lado);

            // The box is shifted by half its side so it is centred on the origin before being
            // moved to the snap point.
            MVPM_tooltip.Move(-lado / 2, -lado / 2, -lado / 2);

            return MVPM_tooltip;
        }

        #endregion



        #region private methods

        /// <summary>
        /// Maps each block entity to the colour it had at the last backupColors. The key is the
        /// entity reference.
        /// </summary>
        IDictionary <Object, Color> m_prvColor_dictionary = null;

        #endregion


        #region Upstream methods

        bool PassiveView.Workplane.IModelWorkplane.ReadAutodesk(ArrayList newEntities, string filename, string password)
        {
            return base.ReadAutodesk(newEntities, filename, password);
        }

        #endregion

        #region interface implementation methods



        bool m_status = false;
        private System.ComponentModel.IContainer components;
        protected System.Windows.Forms.ContextMenu contextMenu1;

        public void ZoomRefresh()
        {

        }

        void PassiveView.Workplane.IModelWorkplane.Select()
        {
            base.Select();
        }

        protected override void Select(bool directed, bool forward)
        {
            base.Select(directed, forward);
        }

        /// <summary>
        /// BeginInvoke only queues the repaint and does not wait, unlike the Invoke used by Redraw.
        /// </summary>
        public void DoInvalidate()
        {
            // A run thread's selection reaches here too; it is handed to the control's thread,
            // as Redraw does.
            if (this.InvokeRequired)
                this.BeginInvoke(new MethodInvoker(this.Invalidate));
            else
                this.Invalidate();
        }

        #endregion
       



        /// <summary>
        /// A visitor set here is used from the next Redraw on.
        /// </summary>
        public object ModelVisitor
        {
            set
            {
                m_MVPOglVisitor = value;
            }
            get
            {
                return m_MVPOglVisitor;
            }
        }

        /// <summary>
        /// The stored flag is read only in OGLPanel_MouseDown, where it cancels middle-button
        /// rotation.
        /// </summary>
        public bool DenyMouseActivity
        {
            get
            {
                return m_reduceRotation;
            }
            set
            {
                m_reduceRotation = value;
            }

            
        }

        #region Component Designer generated code




        private bool m_reduceRotation;

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        protected virtual void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.contextMenu1 = new System.Windows.Forms.ContextMenu();
            this.SuspendLayout();
            // 
            // MViewProf
            // 
            this.BackgroundTopColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.MinimumSize = new System.Drawing.Size(1, 1);
            this.MouseWheelZoomMode = mouseWheelZoomType.ByCursorPosition;
            this.SelectionChanged += new devDept.Eyeshot.ViewportStandard.SelectionEventHandler(this.MViewProf_SelectionChanged);
            this.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.MViewProf_PreviewKeyDown);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.OGLPanel_MouseMove);
            this.Leave += new System.EventHandler(this.MViewProf_Leave);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.OGLPanel_MouseDown);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.MViewProf_KeyPress);
            this.Enter += new System.EventHandler(this.MViewProf_Enter);
            this.MouseUp += new System.Windows.Forms.MouseEventHandler(this.OGLPanel_MouseUp);
            this.ResumeLayout(false);

        }



        /// <summary>
        /// The selection is captured before the mode handles Escape, so the event reports the
        /// selection as it was when focus left.
        /// </summary>
        protected virtual void MViewProf_Leave(object sender, EventArgs e)
        {
            ArrayList selected = GetSelectedItems();

            ResetFlags();
            m_mode.HandleEscapePress();

            if (m_silent == false)
            {
                m_silent = true;
                if (this.OnSelectionChanged != null)
                    this.OnSelectionChanged(this, new PassiveView.Workplane.MVP_SelectionChangedEventArgs(selected));
                m_silent = false;
            }
        }

        #endregion


        private System.Collections.ArrayList arAutocadEntities = new ArrayList();

        /// <summary>
        /// Replaces the imported CAD entities and optionally proposes grid coordinates from their end points
        /// </summary>
        /// <param name="newEntities"></param>
        /// <param name="create_grid"></param>
        public void ManageAutocadEntities(ArrayList newEntities, bool create_grid)
        {
            // Old imports are removed first, which already triggers one redraw. Block references
            // are skipped, and the kept entities are made unselectable so picking reaches only
            // model entities.
            RemoveAutocadEntities();

            foreach (Entity ent in newEntities)
            {
                //block references are not kept
                if (!(ent is BlockReference))
                {
                    arAutocadEntities.Add(ent);
                    ent.Selectable = false;
                }
            }

            Redraw();
            DoInvalidate();

            if (!create_grid)
                return;

            // Caps each axis at 100 proposed grid lines.
            int maxGridLines = 100;
            List<double> xs = new List<double>();
            List<double> ys = new List<double>();
            List<double> zs = new List<double>();

            // Collects distinct start and end coordinates. The loop stops once any list passes 200
            // raw values, which bounds the cost before merging; the check sits between start and
            // end, so the end of that entity is left out.
            foreach (Entity ent in arAutocadEntities)
            {
                Vector3D start = (Vector3D)ent.Start;
                Vector3D end = (Vector3D)ent.End;

                if (!xs.Contains(start.X)) xs.Add(start.X);
                if (!ys.Contains(start.Y)) ys.Add(start.Y);
                if (!zs.Contains(start.Z)) zs.Add(start.Z);

                if (xs.Count > 2 * maxGridLines || ys.Count > 2 * maxGridLines || zs.Count > 2 * maxGridLines)
                    break;

                if (!xs.Contains(end.X)) xs.Add(end.X);
                if (!ys.Contains(end.Y)) ys.Add(end.Y);
                if (!zs.Contains(end.Z)) zs.Add(end.Z);
            }

            // Merging close values can shrink each list. Sorting comes next, so truncation keeps
            // the smallest values: 150 distinct X values leave the lowest 100 and raise the
            // warning.
            xs = _eliminatedList(xs);
            ys = _eliminatedList(ys);
            zs = _eliminatedList(zs);

            xs.Sort();
            ys.Sort();
            zs.Sort();

            // Only truncation clears this flag. Values skipped by the early break do not count
            // here.
            bool complete = true;
            if (xs.Count > maxGridLines)
            {
                xs.RemoveRange(maxGridLines, xs.Count - maxGridLines);
                complete = false;
            }
            if (ys.Count > maxGridLines)
            {
                ys.RemoveRange(maxGridLines, ys.Count - maxGridLines);
                complete = false;
            }
            if (zs.Count > maxGridLines)
            {
                zs.RemoveRange(maxGridLines, zs.Count - maxGridLines);
                complete = false;
            }

            if (!complete)
                MessageBroadcaster.AddMessage(m_RM.GetResourceString("_MSG_TOO_MANY_GRIDPOINTS_LIMITED_TO100"), MESSAGE_TYPE.WARNING);

            // Listeners get the final sorted, merged and capped lists.
            if (this.OnAutocadUpdated != null)
                this.OnAutocadUpdated(this, new PassiveView.Workplane.MVP_AutocadUpdatedEventArgs(xs, ys, zs));
        }

        /// <summary>
        /// Rounds the values and drops those closer than the tolerance to an already kept one
        /// </summary>
        private List<double> _eliminatedList(List<double> _list)
        {
            // Each value is rounded, then dropped if it lies within tolerance of a value already
            // kept. The first value in input order wins, and the cost grows with the square of the
            // list length.
            double tolerance = FenreRia.Geometry._Comparison_Len_Load_Tolerance;
            List<double> result = new List<double>();

            foreach (double value in _list)
            {
                double rounded = Math.Round(value, FenreRia.Geometry._Decimals_Len_Load_Tolerance);

                bool found = false;
                foreach (double kept in result)
                {
                    if (Math.Abs(kept - rounded) < tolerance)
                    {
                        found = true;
                        break;
                    }
                }

                if (!found)
                    result.Add(rounded);
            }

            return result;
        }

        /// <summary>
        /// The list is cleared before Redraw, so the rebuild adds no imported entities back.
        /// </summary>
        public void RemoveAutocadEntities()
        {
            foreach (Entity ent in arAutocadEntities)
                this.Entities.Remove(ent);

            arAutocadEntities.Clear();

            Redraw();
            DoInvalidate();
        }

        /// <summary>
        /// Read by ApplyVisibility to decide whether section labels take part in a type toggle.
        /// </summary>
        private bool m_show_sec_labs = false;
        private bool m_show_dim_labs = false;

        /// <summary>
        /// The last entity reported by RaiseTempSelectionEvent. It keeps hover-style updates from
        /// repeating.
        /// </summary>
        Entity prev_entity = null;
        internal void RaiseRemoveEvent(Entity entity)
        {
            if (this.OnRemoveElementRequested != null)
                this.OnRemoveElementRequested(this, new PassiveView.Workplane.MVP_RemoveElementRequestEventArgs(MVP_IdTable[entity]));
        }
        /// <summary>
        /// null always raises an empty list and resets the memory. The same entity twice in a row
        /// raises nothing.
        /// </summary>
        internal void RaiseTempSelectionEvent(Entity entity)
        {

            if (entity == null)
            {
                prev_entity = null;
                if (this.OnTempSelectionChanged != null)
                    this.OnTempSelectionChanged(this, new PassiveView.Workplane.MVP_SelectionChangedEventArgs(new System.Collections.ArrayList()));
            }
            else
            {
                if (entity == prev_entity)
                    return;

                prev_entity = entity;



                System.Collections.ArrayList selected = new ArrayList();
                selected.Add(MVP_IdTable[entity]);

                if (this.OnTempSelectionChanged != null)
                    this.OnTempSelectionChanged(this, new PassiveView.Workplane.MVP_SelectionChangedEventArgs(selected));
            }
        }
        /// <summary>
        /// The viewport point is converted to the model's vector type before the event is raised.
        /// </summary>
        internal void RaiseDrawNodeEvent(Point3D p)
        {
            if (this.OnDrawNodeChanged != null)
                this.OnDrawNodeChanged(this, new PassiveView.Workplane.MVP_DrawNodeChangedEventArgs(MVP_Transformer.MVPPoint3D_2_Vector(p)));
        }
        internal void RaiseDrawLineEvent(Point3D p1, Point3D p2)
        {
            if (this.OnDrawLineChanged != null)
                this.OnDrawLineChanged(this, new PassiveView.Workplane.MVP_DrawLineChangedEventArgs(MVP_Transformer.MVPPoint3D_2_Vector(p1), MVP_Transformer.MVPPoint3D_2_Vector(p2)));
        }
        /// <summary>
        /// Null endpoints tell listeners that the preview line is gone.
        /// </summary>
        internal void RaiseNullDrawLineEvent()
        {
            if (this.OnDrawLineChanged != null)
                this.OnDrawLineChanged(this, new PassiveView.Workplane.MVP_DrawLineChangedEventArgs(null, null));

        }

        internal void RaiseNullDrawNodeEvent()
        {
            if (this.OnDrawNodeChanged != null)
                this.OnDrawNodeChanged(this, new PassiveView.Workplane.MVP_DrawNodeChangedEventArgs(null));
        }

        internal void RaiseLineEvent(Point3D p1, Point3D p2)
        {
            if (this.OnLineRequested != null)
                this.OnLineRequested(this, new PassiveView.Workplane.MVP_LineRequestEventArgs(MVP_Transformer.MVPPoint3D_2_Vector(p1), MVP_Transformer.MVPPoint3D_2_Vector(p2)));

        }

        internal void RaisePointRequestEvent(Point3D p)
        {
            if (this.OnPointRequested != null)
                this.OnPointRequested(this, new PassiveView.Workplane.MVP_PointRequestEventArgs(MVP_Transformer.MVPPoint3D_2_Vector(p)));
        }

        internal void RaisePointListRequestEvent(IList <FenreRia.Vector> ar)
        {
            if (this.OnPointListRequested != null)
                this.OnPointListRequested(this, new PassiveView.Workplane.MVP_PointListRequestEventArgs(ar));
        }

        internal void RaiseExtendElemRequested(Point3D p1, Point3D p2, Object selected_elemnt)
        {
            if (this.OnExtendedElementRequested != null)
                this.OnExtendedElementRequested(this, new PassiveView.Workplane.MVP_ExtendElementRequestEventArgs(MVP_Transformer.MVPPoint3D_2_Vector(p1), MVP_Transformer.MVPPoint3D_2_Vector(p2), selected_elemnt));
        }
        internal void RaiseExtendedMoveRequested(Point3D p1, Point3D p2, ArrayList selected_elemnts)
        {
            if (this.OnExtendedMoveRequested != null)
                this.OnExtendedMoveRequested(this, new PassiveView.Workplane.MVP_ExtendedMoveRequestEventArgs(MVP_Transformer.MVPPoint3D_2_Vector(p1), MVP_Transformer.MVPPoint3D_2_Vector(p2), selected_elemnts));
        }


        /// <summary>
        /// The control passes itself as the workplane in the arguments.
        /// </summary>
        internal void RaiseMoveEvent(FenreRia.Vector v, Entity entity)
        {
            if (this.OnMoveElementRequested != null)
                this.OnMoveElementRequested(this, new PassiveView.Workplane.MVP_MoveElementRequestEventArgs(v, MVP_IdTable[entity], this));
        }

        #region IModelWorkplane Members


        public void DoLeaveActions()
        {
            
            // Leaving resolves any half-done mode action the same way Escape does.
            m_mode.HandleEscapePress();
        }

        #endregion

        private void timer_visible_status_Tick(object sender, EventArgs e)
        {

        }

        public void SetVisibilityStatus(bool ok)
        {

        }

        /// <summary>
        /// Returns the largest coordinate of the max corner, not an extent. Example: (3, -1, 7)
        /// gives 7.
        /// </summary>
        internal double GetGlobalMax()
        {
            return Math.Max(globalMax.X, Math.Max(globalMax.Y, globalMax.Z));
        }

        /// <summary>
        /// A fixed orange, separate from m_temp_objectsColor.
        /// </summary>
        internal Color GetTmpColor()
        {
            return Color.Orange;
        }


        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
        }


        /// <summary>
        /// Delete is swallowed and never reaches the base viewport.
        /// </summary>
        protected override void OnKeyUp(KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {


            }
            else
                base.OnKeyUp(e);
        }


        private void MViewProf_Enter(object sender, EventArgs e)
        {
            this.AdjustCursor();
        }

        public bool WriteAutodesk(string filename, string layername)
        {
            // Returns true whatever the export does.
            base.WriteAutodesk(filename, ViewportProfessional.autodeskExportType._WriteAutodesk_Mode_To_DXF, null, layername);
            return true;
        }

        #region events

        /// <summary>
        /// Every Raise method checks its event for null, so an event with no subscribers is simply
        /// skipped.
        /// </summary>
        public event PassiveView.Workplane.OnPointListRequestedHandler OnPointListRequested;

        public event PassiveView.Workplane.OnLineRequestedHandler OnLineRequested;

        public event PassiveView.Workplane.OnExtendElementRequestedHandler OnExtendedElementRequested;

        public event PassiveView.Workplane.OnExtendedMoveRequestedHandler OnExtendedMoveRequested;

        public event PassiveView.Workplane.OnPointRequestedHandler OnPointRequested;

        public event PassiveView.Workplane.OnAutocadUpdatedHandler OnAutocadUpdated;

        public event PassiveView.Workplane.OnMoveElementRequestedHandler OnMoveElementRequested;

        public event PassiveView.Workplane.OnRemoveElementRequestedHandler OnRemoveElementRequested;

        public event PassiveView.Workplane.OnGeometrySource_ChangedHandler OnGeometrySource_Changed;

        public event PassiveView.Workplane.OnDrawLineChangedHandler OnDrawLineChanged;
        public event PassiveView.Workplane.OnDrawNodeChangedHandler OnDrawNodeChanged;

        public event PassiveView.Workplane.OnSelectionChangedHandler OnSelectionChanged;
        public event PassiveView.Workplane.OnSelectionChangedHandler OnTempSelectionChanged;

        public event PassiveView.Workplane.OnUpdatedHandler OnUpdated;


        #endregion







        #region IModelWorkplane Members


        /// <summary>
        /// Goes through the menu handler, so the check marks stay in step. It depends on the
        /// SetupContextMenu layout, with projection at index 2.
        /// </summary>
        public void MakePerspective()
        {
            this.selectProjPer(null, null);
        }

        public void MakeParallel()
        {
            this.selectProjPar(null, null);
        }

        public void RenderEdges()
        {
            this.selectRenderEdges(null, null);
        }

        public void Rotate(FenreRia.Math.Vector3D vector3D, double p)
        {
            // Converts the model vector to the viewport's vector type.
            base.Rotate(new Vector3D(vector3D.X, vector3D.Y, vector3D.Z), p);
        }



        /// <summary>
        /// Entities are matched by the type of their component, and dimension labels by their
        /// stored type. Section labels are touched only while section labels are shown, so a type
        /// toggle cannot bring back labels that were switched off.
        /// </summary>
        public void ApplyVisibility(Type type, bool show)
        {
            foreach (Entity b in this.Entities)
            {
                object id = m_IdTable[b];
                if (id != null)
                    if (type.IsAssignableFrom(id.GetType()))
                        b.Visible = show;
            }

            foreach (Base b in this.Labels)
            {
                if (b is DimLabel)
                {
                    DimLabel c = b as DimLabel;
                    if (type.IsAssignableFrom(c.Ob_type))
                        b.Visible = show;
                }
            }



            if (m_show_sec_labs==true)
                foreach (Base b in this.Labels)
                {
                    if (b is ElementsSectionLabel)
                    {
                        ElementsSectionLabel c = b as ElementsSectionLabel;
                        if (type.IsAssignableFrom(c.Ob_type))
                            b.Visible = show;
                    }
                }


        }

        /// <summary>
        /// Only block references take part, matched by exact block name in the list.
        /// </summary>
        public void ApplyVisibilityIfContainsAny(IList<string> ar, bool show)
        {
            foreach (Entity b in this.Entities)
            {
                if (b is BlockReference)
                {
                    BlockReference br = b as BlockReference;
                    string name = br.BlockName;

                    if (ar.Contains(name))
                        b.Visible = show;
                }
            }

            //labels are from the model, so i dont think they have to be filtered
        }

        public void ApplyVisibilityInGridLabels(bool show)
        {
            foreach (Base b in this.Labels)
            {
                if (b is GridLabel)
                {
                    
                        b.Visible = show;
                }
            }
        }

        public void ApplyVisibilityInSectionLabels(bool show)
        {
            // The flag is remembered so that later ApplyVisibility calls respect it.
            m_show_sec_labs = show;
            foreach (Base b in this.Labels)
            {
                if (b is ElementsSectionLabel)
                {

                    b.Visible = show;
                }
            }
        }

        public void ApplyVisibilityInDimLabels(bool show)
        {
            m_show_dim_labs = show;
            foreach (Base b in this.Labels)
            {
                if (b is DimLabel)
                {

                    b.Visible = show;
                }
            }
        }






        /// <summary>
        /// The id table and the imported CAD list are kept, so the next Redraw brings the imported
        /// entities back.
        /// </summary>
        public void ResetEntities()
        {
            if (Labels != null)
                Labels.Clear();

            if (this.Entities != null)
                this.Entities.Clear();

            if (this.Blocks != null)
                this.Blocks.Clear();

        }

        public void RenderToImage(string file)
        {
            // Renders at scale 1.0 and writes the image as JPEG to the given file.
            base.RenderToFile(1.0f, false, false, true, false, true, file, System.Drawing.Imaging.ImageFormat.Jpeg);
        }

        #endregion

        public void ZoomFctr(double amount)
        {
            base.ZoomFactor(amount);
        }

        public void PanCamera()
        {
            // The pan is reset and then a repaint is requested.
            base.ResetPan();
            DoInvalidate();
        }

        public void ZoomFitCamera()
        {
            this.ZoomFit();
            DoInvalidate();
        }

        private void MViewProf_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
        }

       


        #region IModelWorkplane Members

        void PassiveView.Workplane.IModelWorkplane.SideView()
        {
            base.SideView();
        }

        void PassiveView.Workplane.IModelWorkplane.FrontView()
        {
            base.FrontView();
        }

        void PassiveView.Workplane.IModelWorkplane.TopView()
        {
            base.TopView();
        }

        void PassiveView.Workplane.IModelWorkplane.IsoView()
        {
            base.IsoView();
        }

        public void BottomView()
        {
            // Sets the rotation angle to 180 degrees, converted to radians, and applies it through
            // the quaternion update.
            this.rotAngle = Utility.DegToRad(180);
            this.UpdateQuaternion(true);
        }



        #endregion

        #region IModelWorkplane Members

        void PassiveView.Workplane.IModelWorkplane.Invalidate()
        {
            base.Invalidate();
        }

        #endregion
    }
}
