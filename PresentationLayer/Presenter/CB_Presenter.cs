/*
 * Connects one composite cross-beam model to its edit view and keeps the two in step. Events from
 * the view are routed to Request* methods, which turn display units into model units and write to
 * the CompositeCrossBeam; some also notify its Mediator. ShowModel goes the other way: it reads
 * the whole model, converts values back to display units and fills every view field, the connector
 * table and the temporary-support list. The Notify* observer methods react to external changes by
 * reloading pick lists and calling ShowModel. While the presenter itself is changing the model,
 * the i_am_responsible flag makes NotifyModified and NotifyRename return early. The constructor
 * must assign the view before the providers, and the units subscription runs from view load until
 * view disposal.
 */
using System;
using System.Collections.Generic;

using PassiveView;
using BowStringApp.Struct.Section;
using BowStringApp.Struct;
using PelraNex.Database_Access;
using BasicEnums;
using CCES_BasicStructuralElements;
using BowStringApp;
using FenreRia;
using BowStringShell;

namespace PresentationLayer.Presenter
{
    using CalveVia;
    using DalsaRo;
    using PelraNex;
    using PassiveView.ApplicationManagement.Structural;
    using SupervisingController.ApplicationManagement.Structural;
    using PassiveView.StructuralForms;

    /// <summary>
    /// It is our supervising controller. It is completely the controller in the MVP.
    /// Also it is a View (implements the interface). It relies on:
    /// 
    ///     IXtraRequestManager - some business logic.
    /// 
    ///     CompositeCrossBeam - the presented model.
    ///     
    ///     ICompositeBeamVco - the view of the presented model.
    /// </summary>
    public class CB_Presenter : ICompositeBeamPresenter
    {
        public Object Source
        {
            get { return m_elem; }
        }

        /// <summary>
        /// True only after NotifyOpen has closed the view; NotifyClose does not set it.
        /// </summary>
        Boolean IObserver.IsClosed
        {
            get { return m_is_closed; }
        }
        
        public IRequestManager RequestManager
        {
            get { return m_Man; }
        }

        public IModelVco View
        {
            get { return m_view; }
        }
        
        // private data members - model
        CompositeCrossBeam m_elem;
        /// <summary>
        /// The presenter calls this manager only for beam-type changes and element selection; it is
        /// exposed through RequestManager.
        /// </summary>
        IXtraRequestManager m_Man;

        // private data members - view
        ICompositeBeamVco m_view;
        /// <summary>
        /// Both providers are set through their properties, and every later list or
        /// section-description refresh dereferences them.
        /// </summary>
        ISectionInfoProvider m_sectionInfoProvider;
        IMaterialInfoProvider m_materialInfoProvider;

        // private data members - units
        UnitNumber x1, y1, z1, x2, y2, z2, angle;
        /// <summary>
        /// Used as converters: Request* methods write ExternalValue and read InternalValue, and
        /// ShowModel does the reverse.
        /// </summary>
        UnitNumber longDist, transDist;
        /// <summary>
        /// Staging table for connector rows in ShowModel; InitUnits defines its columns and key.
        /// </summary>
        Unit_Table tableStud;

        // used to control if modifications generated internally are being sent to the view. This must be
        // avoided, because can produce deadlock cycles.
        Boolean m_is_closed = false;
        /// <summary>
        /// Raised by each Request* method and by the temporary-support handler while they change
        /// the model, so NotifyModified and NotifyRename ignore the echoes of those changes.
        /// </summary>
        bool i_am_responsible = false;

        /// <summary>
        /// Normal constuctor.
        /// </summary>
        /// <param name="inData">the model to be controled</param>
        /// <param name="rm">the business logic.</param>
        /// <param name="view">the view associated to it.</param>
        public CB_Presenter(CompositeCrossBeam inData, IXtraRequestManager rm,
            ICompositeBeamVco  view, ISectionInfoProvider si, IMaterialInfoProvider mi)
        {
            // Unit holders and the stud table are built before anything else uses them.
            InitUnits();
            m_elem = inData;
            m_Man = rm;
            m_view = view;

            // The providers come after m_view because their setters push the section and material
            // lists into the view at once; with the view still unassigned those setters would
            // dereference null.
            this.MaterialInfoProvider = mi;
            this.SectionInfoProvider = si;

            // Handlers are bound last, once model, manager, view and providers are all in place.
            InitViewBindings();
        }

        /// <summary>
        /// Connects the request in the view to our local functions implementing
        /// the requests (through delegates).
        /// </summary>
        private void InitViewBindings()
        {
            // Disposal of the view removes the units subscription and forwards the Disposed event
            // to the owner.
            m_view.Disposed += new EventHandler(m_view_Disposed);
            m_view.Angle_Changed += new EventHandler(m_view_Angle_Changed);
            m_view.BeamType_Changed += new EventHandler(m_view_BeamType_Changed);
            m_view.ConnectorLongDist_Changed += new EventHandler(m_view_ConnectorLongDist_Changed);
            // The four connector-field events and StudInfoUpdate_Requested all resend the full set
            // of four connector values, so the model gets the view's current type, rows and both
            // distances together.
            m_view.ConnectorNSer_Changed += new EventHandler(m_view_ConnectorNSer_Changed);
            m_view.ConnectorTransDist_Changed += new EventHandler(m_view_ConnectorTransDist_Changed);
            m_view.ConnectorType_Changed += new EventHandler(m_view_ConnectorType_Changed);
            m_view.EndConstraint_Changed += new EventHandler(m_view_EndConstraint_Changed);
            m_view.Loaded += new EventHandler(m_view_Loaded);
            m_view.LoadsView_Requested += new EventHandler(m_view_LoadsView_Requested);
            m_view.Material_Changed += new EventHandler(m_view_Material_Changed);
            m_view.Section_Changed += new EventHandler(m_view_Section_Changed);
            m_view.StartConstraint_Changed += new EventHandler(m_view_StartConstraint_Changed);
            m_view.StudInfoUpdate_Requested += new EventHandler(m_view_StudInfoUpdate_Requested);
            m_view.StudMaterial_Changed += new EventHandler(m_view_StudMaterial_Changed);
            // Edits the position of a single temporary support from the list shown in the view.
            m_view.RequestChangeValue += new RequestTempSuppRowChangedHandler(m_view_RequestChangeValue);
        }

        void m_view_Activated(object sender, EventArgs e)
        {
            // Asks the manager to select this element by its name.
            m_Man.RequestSelection(m_elem.Name);
        }

        void m_view_Disposed(object sender, EventArgs e)
        {
            // Undoes the subscription made in m_view_Loaded; the static event would otherwise keep
            // calling ShowModel for a view that is gone.
            VELVORIX_UNITS.OnUnitsChanged -= OnUnitsChanged;
            // Lets the owning presenter drop this one.
            if (this.Disposed != null) Disposed(this, new EventArgs());
        }

        

        void m_view_RequestChangeValue(object obj, TempSuppRowChangeEventArgs args)
        {
            i_am_responsible = true;

            // The view sends the position in external length units, and U_E2I converts it to the
            // internal unit the model stores.
            double x = VELVORIX_UNITS.U_E2I(DERIVATIVE_PHYSICAL_UNITS.ULENGTH, args.Val);
            // The index must address an existing child of TemporarySupports; the new position is
            // (x, 0, 0), so only the along-beam coordinate is edited and Y and Z are reset to
            // zero.
            int index = args.Index;
            (m_elem.TemporarySupports[index] as TemporarySupport).Position = new global::FenreRia.Vector(x, 0, 0);
            // If the mediator calls back into NotifyModified here, the raised flag makes it return
            // at once, so the explicit ShowModel below does the refresh.
            m_elem.Mediator.NotifyModification(m_elem);
            ShowModel();
            
            i_am_responsible = false;
        }

        void m_view_StudMaterial_Changed(object sender, EventArgs e)
        {
            RequestStudMaterialChange(m_view.StudMaterial);
        }

        void m_view_StudInfoUpdate_Requested(object sender, EventArgs e)
        {
            RequestStudInfoChanged(m_view.ConnectorType, m_view.ConnectorNSer, m_view.ConnectorLongDist, m_view.ConnectorTransDist);
        }

        void m_view_StartConstraint_Changed(object sender, EventArgs e)
        {
            RequestStartConstraintChange(m_view.StartConstraint);
        }

        void m_view_Section_Changed(object sender, EventArgs e)
        {
            RequestSectChange(m_view.Section);
        }

        void m_view_Material_Changed(object sender, EventArgs e)
        {
            RequestMaterialChange(m_view.Material);
        }

        void m_view_LoadsView_Requested(object sender, EventArgs e)
        {
            // basically redirects to its owner.
            RequestLoadsForm();
        }

        void m_view_Loaded(object sender, EventArgs e)
        {
            VELVORIX_UNITS.OnUnitsChanged += OnUnitsChanged;
            ShowModel();
        }

        void m_view_EndConstraint_Changed(object sender, EventArgs e)
        {
            RequestEndConstraintChange(m_view.EndConstraint);
        }

        void m_view_ConnectorType_Changed(object sender, EventArgs e)
        {
            RequestStudInfoChanged(m_view.ConnectorType, m_view.ConnectorNSer, m_view.ConnectorLongDist, m_view.ConnectorTransDist);
        }

        void m_view_ConnectorTransDist_Changed(object sender, EventArgs e)
        {
            RequestStudInfoChanged(m_view.ConnectorType, m_view.ConnectorNSer, m_view.ConnectorLongDist, m_view.ConnectorTransDist);
        }

        void m_view_ConnectorNSer_Changed(object sender, EventArgs e)
        {
            RequestStudInfoChanged(m_view.ConnectorType, m_view.ConnectorNSer, m_view.ConnectorLongDist, m_view.ConnectorTransDist);
        }

        void m_view_ConnectorLongDist_Changed(object sender, EventArgs e)
        {
            RequestStudInfoChanged(m_view.ConnectorType, m_view.ConnectorNSer, m_view.ConnectorLongDist, m_view.ConnectorTransDist);
        }

        void m_view_BeamType_Changed(object sender, EventArgs e)
        {
            // Beam type goes through the request manager rather than straight to the model.
            RequestChangePriority(m_view.BeamType);
        }

        void m_view_Angle_Changed(object sender, EventArgs e)
        {
            RequestChangeAngle(m_view.Angle);
        }
        
        private void InitUnits()
        {
            // All coordinates and connector distances use ULENGTH; only the angle uses UANGLE.
            x1 = new UnitNumber(DERIVATIVE_PHYSICAL_UNITS.ULENGTH);
            y1 = new UnitNumber(DERIVATIVE_PHYSICAL_UNITS.ULENGTH);
            z1 = new UnitNumber(DERIVATIVE_PHYSICAL_UNITS.ULENGTH);
            x2 = new UnitNumber(DERIVATIVE_PHYSICAL_UNITS.ULENGTH);
            y2 = new UnitNumber(DERIVATIVE_PHYSICAL_UNITS.ULENGTH);
            z2 = new UnitNumber(DERIVATIVE_PHYSICAL_UNITS.ULENGTH);
            longDist = new UnitNumber(DERIVATIVE_PHYSICAL_UNITS.ULENGTH);
            transDist = new UnitNumber(DERIVATIVE_PHYSICAL_UNITS.ULENGTH);
            angle = new UnitNumber(DERIVATIVE_PHYSICAL_UNITS.UANGLE);

            tableStud = new Unit_Table();

            // ID is a string column with no unit, and a1 to a6 are length columns.
            tableStud.AddColumn("ID", typeof(string), DERIVATIVE_PHYSICAL_UNITS.UNDEFINED);
            tableStud.AddColumn("a1", typeof(double), DERIVATIVE_PHYSICAL_UNITS.ULENGTH);
            tableStud.AddColumn("a2", typeof(double), DERIVATIVE_PHYSICAL_UNITS.ULENGTH);
            tableStud.AddColumn("a3", typeof(double), DERIVATIVE_PHYSICAL_UNITS.ULENGTH);
            tableStud.AddColumn("a4", typeof(double), DERIVATIVE_PHYSICAL_UNITS.ULENGTH);
            tableStud.AddColumn("a5", typeof(double), DERIVATIVE_PHYSICAL_UNITS.ULENGTH);
            tableStud.AddColumn("a6", typeof(double), DERIVATIVE_PHYSICAL_UNITS.ULENGTH);
            // ID is the primary key, so each connector ID must be unique within tableStud.
            tableStud.PrimaryKey = new System.Data.DataColumn[] { tableStud.Table.Columns[0] };
        }

        
        public void OnUnitsChanged(Object anObj, EventArgs args)
        {
            // Re-renders every displayed quantity: ShowModel reconverts the internal values, so
            // the view switches to the new units without changing the model.
            ShowModel();
        }

        /// <summary>
        /// Request a change of the stud connector data.
        /// </summary>
        /// <return>false if the request fails.</return>
        private Boolean RequestStudInfoChanged(string type, int nser, double longit_dist, double trans_dist)
        {
            i_am_responsible = true;
            
            // Writing the external value and reading InternalValue converts the value. If, for
            // example, the display unit were millimetres and the internal unit metres, 150 would
            // be stored as 0.15.
            longDist.ExternalValue = longit_dist;
            transDist.ExternalValue = trans_dist;
            
            // The model is written directly with no mediator notification, unlike the angle and
            // section changes; the method returns true in every case.
            m_elem.ConnectorID = type;
            m_elem.NumberOfRows = nser;
            m_elem.ConnectorDistanceAlongBeam = longDist.InternalValue;
            m_elem.ConnectorDistanceTransversal = transDist.InternalValue;
            
            i_am_responsible = false;
            return true;
        }

        /// <summary>
        /// Change of the angle of the normal section to the beam axis.
        /// </summary>
        /// <param name="val">in external units.</param>
        /// <returns>false if value inacceptable.</returns>
        private Boolean RequestChangeAngle(Double val)
        {
            i_am_responsible = true;

            // The UANGLE value is converted to internal units and then passed through RadToDeg
            // before storing, so an internal π/2 is stored as 90. ShowModel applies DegToRad on
            // the way back.
            angle.ExternalValue = val;
            m_elem.RotationAngle = Geometry.RadToDeg(angle.InternalValue);
            m_elem.Mediator.NotifyModification(m_elem);

            i_am_responsible = false;
            return true;
        }

        /// <summary>
        /// Requests changing normal-section. The name of the new given ID.
        /// </summary>
        /// <param name="newName"></param>
        private Boolean RequestSectChange(String newName)
        {
            i_am_responsible = true;

            // The description is set here directly because a refresh triggered by the notification
            // is muted by the flag while this method runs.
            m_elem.Section_ID = newName;
            m_elem.Mediator.NotifyModification(m_elem);
            m_view.SectionDescription = m_sectionInfoProvider.GetSectionDescription(m_elem.Section_ID);

            i_am_responsible = false;
            return true;
        }

        /// <summary>
        /// Requests a change of material. The name of the new material given as an ID.
        /// </summary>
        /// <param name="newName"></param>
        private Boolean RequestMaterialChange(String newName)
        {
            i_am_responsible = true;

            // Only stores the ID: no mediator notification and no view refresh. The stud material
            // change below behaves the same way.
            m_elem.Material_ID = newName;

            i_am_responsible = false;
            return true;
        }

        private bool RequestStudMaterialChange(string p)
        {
            i_am_responsible = true;

            m_elem.StudMaterial_ID = p;

            i_am_responsible = false;
            return true;
        }

        /// <summary>
        /// Change of the type of end constraint.
        /// </summary>
        private Boolean RequestEndConstraintChange(CONSTRAINT_TYPE type)
        {
            i_am_responsible = true;

            // GenerateConstraint builds the constraint from the enum; ShowModel maps it back to
            // FIXED when isFixed() holds and to UNION otherwise.
            m_elem.SetConstraintOnEndNode(Constraint.GenerateConstraint(type));

            i_am_responsible = false;
            return true;
        }

        /// <summary>
        /// Change of the type of start constraint.
        /// </summary>
        private Boolean RequestStartConstraintChange(CONSTRAINT_TYPE type)
        {
            i_am_responsible = true;
            
            m_elem.SetConstraintOnStartNode(Constraint.GenerateConstraint(type));

            i_am_responsible = false;
            return true;
        }

        private Boolean RequestChangePriority(BEAM_TYPE b)
        {
            i_am_responsible = true;

            // The manager's answer is returned, but ShowModel runs either way, so the view then
            // shows the model's actual BeamType and the constraint-enabled states that depend on
            // it.
            Boolean result = m_Man.RequestBeamPriorityChange(m_elem, b);
            ShowModel();

            i_am_responsible = false;
            return result;
        }


        /// <summary>
        /// Asks the owner to show the loads view.
        /// </summary>
        private void RequestLoadsForm()
        {
            // With no subscriber the request is silently dropped.
            if(OnLoadsViewRequested!=null)OnLoadsViewRequested(this, new EventArgs());
        }

        public event EventHandler OnLoadsViewRequested;
        
        /// <summary>
        /// Rebuilds every view field from the model on each call; it is one-way and never writes to
        /// the model.
        /// </summary>
        private void ShowModel()
        {
            // Node coordinates are stored as internal values and read out as external values for
            // display.
            x1.InternalValue = m_elem.Line.SNode.X;
            y1.InternalValue = m_elem.Line.SNode.Y;
            z1.InternalValue = m_elem.Line.SNode.Z;

            x2.InternalValue = m_elem.Line.ENode.X;
            y2.InternalValue = m_elem.Line.ENode.Y;
            z2.InternalValue = m_elem.Line.ENode.Z;

            angle.InternalValue = Geometry.DegToRad(m_elem.RotationAngle);

            longDist.InternalValue = m_elem.ConnectorDistanceAlongBeam;
            transDist.InternalValue = m_elem.ConnectorDistanceTransversal;

            m_view.X1 = x1.ExternalValue;
            m_view.Y1 = y1.ExternalValue;
            m_view.Z1 = z1.ExternalValue;
            
            m_view.X2 = x2.ExternalValue;
            m_view.Y2 = y2.ExternalValue;
            m_view.Z2 = z2.ExternalValue;

            m_view.Angle = angle.ExternalValue;

            m_view.Material = m_elem.Material_ID;
            m_view.StudMaterial = m_elem.StudMaterial_ID;
            m_view.ElementName = m_elem.Name;
            m_view.Section = m_elem.Section_ID;
            m_view.SectionDescription = m_sectionInfoProvider.GetSectionDescription(m_elem.Section_ID);

            // Any constraint that is not fixed is shown as UNION.
            m_view.StartConstraint = m_elem.GetConstraintOnStartNode().isFixed() 
                ? CONSTRAINT_TYPE.FIXED : CONSTRAINT_TYPE.UNION;

            m_view.EndConstraint = m_elem.GetConstraintOnEndNode().isFixed() 
                ? CONSTRAINT_TYPE.FIXED : CONSTRAINT_TYPE.UNION;

            m_view.BeamType = m_elem.BeamType;

            m_view.ConnectorLongDist = longDist.ExternalValue;
            m_view.ConnectorTransDist = transDist.ExternalValue;
            m_view.ConnectorNSer = m_elem.NumberOfRows;
            m_view.ConnectorType = m_elem.ConnectorID;

            // Constraints can be edited only for MAIN beams; this is re-evaluated on each refresh,
            // including after a beam-type change.
            m_view.StartConstraintEnabled = m_elem.BeamType == BEAM_TYPE.MAIN;
            m_view.EndConstraintEnabled = m_elem.BeamType == BEAM_TYPE.MAIN;

            // Cleared before refilling so repeated calls do not stack rows or clash on the ID key.
            tableStud.Table.Rows.Clear();

            var studs = DatabaseFacade.Instance.GetConnectorsTable();
            // Rows are copied as value arrays because a DataRow belongs to one table and cannot be
            // added to another directly.
            foreach (System.Data.DataRow r in studs.Rows) tableStud.AddRow(r.ItemArray.Clone() as object[]);
            // A new typed table is built on each call and handed to the view.
            PassiveView.ApplicationManagement.Structural.ConnectorComDataSet.tblStudDataTable studsTable = new PassiveView.ApplicationManagement.Structural.ConnectorComDataSet.tblStudDataTable();
            foreach (System.Data.DataRow r in tableStud.Table.Rows) studsTable.Rows.Add(r.ItemArray.Clone() as object[]);
            m_view.ConnectorData = studsTable;

            #region Prepare the data for the temp supports list
            // Keyed by support name, so Dictionary.Add throws if two supports share a name; each
            // value is the X position converted to external length units.
            int num_tempsuppos = m_elem.TemporarySupports.NumberOfChildren;
            Dictionary<String, double> temp_supps_pos = new Dictionary<String, double>();
            for (int i = 0; i < num_tempsuppos; i++)
            {
                var temp_supp_elem = (TemporarySupport)(object)m_elem.TemporarySupports[i];
                double position = VELVORIX_UNITS.U_I2E(DERIVATIVE_PHYSICAL_UNITS.ULENGTH, temp_supp_elem.Position.X);
                temp_supps_pos.Add(temp_supp_elem.Name, position);
            }
            m_view.TempSupportsList = temp_supps_pos;
            #endregion
        }


        #region Observer interface

        /// <summary>
        /// Occurs when this presenter must be disposed. Used by the complex
        /// presenter who owns this element.
        /// </summary>
        public event EventHandler Disposed;
        
        /// <summary>
        /// This is the observer interface.
        /// </summary>
        public void NotifyAdded(Object component)
        {
            // New sections or materials change the pick lists, so the lists are reloaded before
            // the refresh; this path is not gated by i_am_responsible.
            if (component is CompositeCrossBeamSectionType
                || component is MaterialBase)
            {
                _regenDBLists();
                ShowModel();
            }
        }

        /// <summary>
        /// Called by the notifier, when an observed component has been destroyed.
        /// </summary>
        public void NotifyRemoved(Object component)
        {
            // Removal of the edited beam closes the view and marks the presenter closed.
            if (component == m_elem) this.NotifyOpen();

            if (component is CompositeCrossBeamSectionType
                || component is MaterialBase)
            {
                _regenDBLists();
                ShowModel();
            }
        }

        /// <summary>
        /// Called to notify this presenter that an observed component has been modified.
        /// </summary>
        /// <param name="obj">the modified component.</param>
        public void NotifyModified(Object obj)
        {
            // avoid deadlocks.
            if (i_am_responsible) return;

            // Only the presenter's own beam triggers a full refresh, and a section type whose ID
            // matches the beam's section refreshes only the description; any other object is
            // ignored.
            if (obj == m_elem)
            {
                ShowModel();
                return;
            }
            else if (obj is SectionTypeBase)
            {
                if ((obj as SectionTypeBase).ID == m_elem.Section_ID)
                    m_view.SectionDescription = m_sectionInfoProvider.GetSectionDescription(m_elem.Section_ID);
            }
        }

        /// <summary>
        /// Selection changes are ignored.
        /// </summary>
        public void NotifySelected(Object selected, Boolean redraw)
        {

        }

        /// <summary>
        /// Closes the view so that it does not receive any notify.
        /// </summary>
        public void NotifyOpen()
        {
            m_view.Close();
            // Once set, IsClosed reports true to the notifier.
            m_is_closed = true;
        }

        /// <summary>
        /// This means that an observed referral has been renamed.
        /// </summary>
        public void NotifyRename(String oldName, String newName, Type typeOfObject)
        {
            // avoid deadlocks.
            if (i_am_responsible) return;

            // Matches the old name against the values the view currently shows. For example, if
            // the view shows a material named A and A is renamed, the lists are reloaded and
            // ShowModel reads the names again from the model.
            if (oldName == m_view.Material
                || oldName == m_view.StudMaterial
                || oldName == m_view.Section
                || oldName == m_view.ElementName)
            {
                _regenDBLists();
                ShowModel();
                return;
            }
        }

        #endregion

        #region MAIN VIEWS: COMPOSITE BEAM

        /// <summary>
        /// A provider of sections for this presenter.
        /// </summary>
        public ISectionInfoProvider SectionInfoProvider
        {
            get { return m_sectionInfoProvider; }
            set
            {
                m_sectionInfoProvider = value;
                // The list is pushed as soon as the provider is set, so the value must not be
                // null.
                m_view.Section_list = m_sectionInfoProvider.GetCompositeCrossBeamSections();
            }
        }

        /// <summary>
        /// A provider of materials for this presenter.
        /// </summary>
        public IMaterialInfoProvider MaterialInfoProvider
        {
            get { return m_materialInfoProvider; }
            set
            {
                m_materialInfoProvider = value;
                // Steel and stud-steel lists are filled separately from the same provider.
                m_view.Material_list = m_materialInfoProvider.GetMaterialsSteel();
                m_view.Stud_Material_list = m_materialInfoProvider.GetMaterialsSteelStud();
            }
        }

        /// <summary>
        /// Upon any possible change in the DB info, update the lists in the view.
        /// </summary>
        private void _regenDBLists()
        {
            // Reloads all three pick lists; called after additions, removals and renames of
            // database items.
            m_view.Material_list = m_materialInfoProvider.GetMaterialsSteel();
            m_view.Stud_Material_list = m_materialInfoProvider.GetMaterialsSteelStud();
            m_view.Section_list = m_sectionInfoProvider.GetCompositeCrossBeamSections();
        }

        public void NotifyClose()
        {
            // Closes the view without setting m_is_closed, so IsClosed stays false.
            m_view.Close();
        }

        public void NotifyMove(Object component)
        {
            // A move is handled as a modification and is subject to the same i_am_responsible
            // check.
            NotifyModified(component);
        }

        #endregion
    }
}
