using System;
using System.Collections.Generic;
using BowStringApp;
using BowStringApp.Struct;
using BowStringApp.Struct.Section;
using PassiveView;
using CalveVia;
using PelraNex;
using FenreRia;
using DalsaRo;
using SupervisingController.ApplicationManagement.Structural;
using SupervisingController.WorkSpace;
using BasicEnums;
using PassiveView.StructuralForms;
using BowStringShell;

namespace PresentationLayer.Presenter
{
    /// <summary>
    /// Presenter that keeps one tie and its tie editing view in step. Model edits run through the
    /// handlers below, and observer notifications refresh the view unless this presenter caused the
    /// change.
    /// </summary>
    public class Tie_Presenter : ITiePresenter
    {
        #region fields
        /// <summary>
        /// Representa el tirante que se va a editar/mostrar.
        /// </summary>
        Tie m_elem;
        /// <summary>
        /// Representa el objeto encargado de llevar a cabo las peticiones de ediciones/ modificaciones
        /// del tirante representado en el presentador.
        /// </summary>
        IXtraRequestManager m_Man;
        /// <summary>
        /// Representa la vista del presentador.
        /// </summary>
        ITieVco m_view;
        /// <summary>
        /// proveedor de información de secciones
        /// </summary>
        ISectionInfoProvider m_sectionInfoProvider;
        /// <summary>
        /// proveedor de información de materiales
        /// </summary>
        IMaterialInfoProvider m_materialInfoProvider;
        /// <summary>
        /// Operador de la autoridad de la ventana principal.
        /// </summary>
        IOperator m_oper;

        bool m_is_closed = false;
        /// <summary>
        /// Raised around every model write this presenter makes, so NotifyModified and NotifyRename
        /// ignore the echo of its own change instead of redrawing the view mid-edit.
        /// </summary>
        bool i_am_responsible = false; //me responsabilizo del cambio de la vista

        /// <summary>
        /// Unit holders for the displayed end coordinates and rotation angle: internal values come
        /// from the model and external values go to the view in the current display units.
        /// </summary>
        UnitNumber x1, y1, z1, x2, y2, z2, angle;
        #endregion
        #region ICloseableView Members

        bool IObserver.IsClosed
        {
            get { return m_is_closed; }
        } 

        #endregion

        #region IPresenter Members
        /// <summary>
        /// Representa el elemento de la capa de datos asociado al presentador.. 
        /// </summary>
        public object Source   {   get { return m_elem; }      }
        /// <summary>
        /// Representa el responsable de manejar peticiones de operaciones
        /// del modelo de este presentador.
        /// </summary>
        public IRequestManager RequestManager { get { return m_Man; } }
        /// <summary>
        /// Representa la vista asociada a este presentador.
        /// </summary>
        public IModelVco View { get { return m_view; } }

        #endregion

        #region IModelViewConnector Members

        /// <summary>
        /// Se produce cuando se solicita la vista de cargas del elemento.
        /// </summary>
        public event EventHandler OnLoadsViewRequested;

        #endregion


        #region Constructors
        /// <summary>
        /// Inicializa una nueva instancia de PresentacionLayer.Presenter.Tie_Presenter para un 
        /// elemento dado con una petición administradora de los cambios dados concreta y una vista dada.
        /// </summary>
        /// <param name="inData">el elemento que se va a editar/ mostrar con este presentador.</param>
        /// <param name="rm">Manejador de peticiones de modificaciones para el elemento dado..</param>
        /// <param name="view">vista concreta para mostrar el elemento con el que se va a interactuar mediante el presentador.</param>        
        public Tie_Presenter(Tie inData, IXtraRequestManager rm, ITieVco view,
                                ISectionInfoProvider si, IMaterialInfoProvider mi
                                , IOperator op)
        {
            // The operator is stored before anything else because the provider setters and
            // bindings below may use the view straight away.
            m_oper = op;

            InitUnits();

            // The element and the view must be assigned before the provider setters run, because
            // those setters push lists into m_view.
            m_elem = inData;
            m_Man = rm;
            m_view = view;

            MaterialInfoProvider = mi;
            SectionInfoProvider = si;

            InitViewBindings();
        }
        /// <summary>
        /// Conecta cada evento de la vista con su correspondiente manejador en este presentador.
        /// </summary>
        void InitViewBindings()
        {
            m_view.Disposed += new EventHandler(m_view_Disposed);
            m_view.BeamType_Changed += new EventHandler(m_view_BeamType_Changed);
            m_view.EndConstraint_Changed += new EventHandler(m_view_EndConstraint_Changed);
            m_view.Loaded += new EventHandler(m_view_Loaded);
            m_view.LoadsView_Requested += new EventHandler(m_view_LoadsView_Requested);
            m_view.Material_Changed += new EventHandler(m_view_Material_Changed);
            m_view.StartConstraint_Changed += new EventHandler(m_view_StartConstraint_Changed);

            m_view.RequestChangeValue += new PassiveView.StructuralForms.RequestSRRowChangedHandler(m_view_RequestChangeValue);
            m_view.RequestedRowAddition += new PassiveView.StructuralForms.RequestSRRowAdditionHandler(m_view_RequestedRowAddition);
            m_view.RequestedRowRemoval += new PassiveView.StructuralForms.RequestSRRowRemovalHandler(m_view_RequestedRowRemoval);

            m_view.Activated += new EventHandler(m_view_Activated);
            m_view.SectDet_Requested += new EventHandler(M_view_SectDet_Requested);

        }

        private void M_view_SectDet_Requested(object sender, EventArgs e)
        {
            int ind = m_view.SelSect;
            // SelSect is used directly as an index into the section regions, so it has to be a
            // valid row of the current list.
            SectionRegion sr = m_elem.SectionRegions[ind] as SectionRegion;
            string grade = m_materialInfoProvider.GetMaterialGrade(sr.Material_ID);
            m_oper.RequestShowSectProps(sr.Section_ID, grade);
        }

        private void m_view_Activated(object sender, EventArgs e)
        {
            m_Man.RequestSelection(m_elem.Name);
        }

        /// <summary>
        /// Recupera los datos de las regiones de sección de la vista y regenera los del elemnto
        /// en la capa de datos.
        /// </summary> 
        private void ChangeSR()
        {
            // Rebuilds every section region from the view rows. Each row gives a start position
            // along the tie, and each region's length runs up to the next row's start, or to the
            // tie length for the last row.
            i_am_responsible = true;
            IDictionary<string, _SectionRegion> sections = m_view.SectionList;

            List<double> secLengths = new List<double>();
            // Start positions are converted from display units back to internal length units
            // before any length is worked out.
            foreach (string key in sections.Keys) secLengths.Add(VELVORIX_UNITS.U_E2I(DERIVATIVE_PHYSICAL_UNITS.ULENGTH, sections[key].X));
  
            //lista de longitudes de las subregiones de sección del elemento
            double spLength = m_elem.Length();
            // The old regions are deleted only after all view values have been read, so the
            // rebuild works entirely from the view's list.
            m_elem.SectionRegions.DeleteAll();
            int i = 0;
            foreach (string key in sections.Keys)
            {
                string newsect = sections[key].Section;
                string newmat = sections[key].Material;
                double sLength = 0.0;
                // Example: tie length 30 with rows starting at 0, 10 and 25 gives lengths 10, 15
                // and 5. Lengths are only correct if the view lists the rows in ascending start
                // order.
                if (i == secLengths.Count-1) //última subregión
                    sLength = spLength - secLengths[i];
                else
                    sLength = secLengths[i+1]-secLengths[i];

                // Regions are renamed reg1, reg2, ... in row order, so ShowModel later keys the
                // dictionary by these fresh names.
                m_elem.SectionRegions.Add(new SectionRegion(
                    "reg" + (i + 1).ToString(),
                    new Vector(secLengths[i], 0, 0), sLength,
                    newsect, newmat,
                    m_elem.Mediator
                ));
                i++;
            }
            // Both the flag and the mediator notice are needed to trigger recalculation. The
            // mediator's own NotifyModified call back here is ignored while i_am_responsible is
            // set.
            m_elem.CONeedsUpdate = true;
            m_elem.Mediator.NotifyModification(m_elem);
            ShowModel();
            i_am_responsible = false;
        }

        #endregion

        #region View event handling

        private void m_view_Disposed(object sender,EventArgs e)
        {
            // Unsubscribes from the static units event so the closed presenter is no longer kept
            // alive or called.
            VELVORIX_UNITS.OnUnitsChanged -= this.OnUnitsChanged;
            if (Disposed!=null) Disposed(this, new EventArgs());
        }

        private void m_view_RequestedRowRemoval(object obj, SRRowRemovalEventArgs args)
        {
            // The last remaining region is never removed, so the tie always keeps at least one
            // section region.
            if (m_elem.SectionRegions.NumberOfChildren == 1) return;
            i_am_responsible = true;
            int i = args.Index;
            double secLen = (m_elem.SectionRegions[i] as SectionRegion).Length; //obtengo la longitud de la subregión de la sección que se va a eliminar
            m_elem.SectionRegions.Remove(m_elem.SectionRegions[i]);
            // The removed length is merged into a neighbour so the regions still cover the whole
            // tie. Removing the first row hands its length to the new first region, which then
            // starts at 0. Any other row hands its length to the region before it.
            if (i == 0) //eliminando el primer elemento de la lista
            {
                (m_elem.SectionRegions[0] as SectionRegion).RegionPosition.X = 0;
                (m_elem.SectionRegions[0] as SectionRegion).Length = (m_elem.SectionRegions[0] as SectionRegion).Length+secLen;
            }
            else
            {
                (m_elem.SectionRegions[i - 1] as SectionRegion).Length = (m_elem.SectionRegions[i - 1] as SectionRegion).Length + secLen;
            }
            m_elem.CONeedsUpdate = true;
            m_elem.Mediator.NotifyModification(m_elem);
            ShowModel();
            i_am_responsible = false;
        }

        private void m_view_RequestedRowAddition(object obj,EventArgs args)
        {
            i_am_responsible = true;
            // Read before adding, so the new region is named one past the current count, or
            // further on if that name is already taken.
            int secregs_cnt = m_elem.SectionRegions.NumberOfChildren;
            while (m_elem.SectionRegions.FindChild("reg" + (secregs_cnt + 1).ToString()) != null) secregs_cnt++;
            List<string> secList = (List<string>)m_sectionInfoProvider.GetArchSections();
            List<string> matList = (List<string>)m_materialInfoProvider.GetMaterialsSteel();
            // Adds a zero-length region at position 0 using the first available arch section and
            // the first steel material. Nothing is added if there are no sections, and an empty
            // material list would throw.
            if (secList.Count > 0)
            {
                m_elem.SectionRegions.Add(new SectionRegion(
                   "reg" + (secregs_cnt + 1).ToString(),
                   new Vector(0, 0, 0), 0, 
                   secList[0], matList[0],
                   m_elem.Mediator
                ));
                m_elem.CONeedsUpdate = true;
                m_elem.Mediator.NotifyModification(m_elem);
                ShowModel();
            }
            i_am_responsible = false;
        }

        private void m_view_RequestChangeValue(object obj, EventArgs args)
        {
            ChangeSR();
        }

        private void m_view_StartConstraint_Changed(object sender, EventArgs e)
        {
            RequestStartConstraintChange(m_view.StartConstraint);
        }

        private void m_view_Material_Changed(object sender, EventArgs e)
        {
            RequestMaterialChange(m_view.Material);
        }

        private void m_view_LoadsView_Requested(object sender, EventArgs e)
        {
            RequestLoadsForm();
        }

        private void m_view_Loaded(object sender, EventArgs e)
        {
            // Subscribes to unit changes only once the view has loaded, so redraws never hit an
            // unloaded view. The matching unsubscribe is in m_view_Disposed.
            VELVORIX_UNITS.OnUnitsChanged += new UnitsChangedEventHandler(OnUnitsChanged);
            ShowModel();
        }

        private void m_view_EndConstraint_Changed(object sender, EventArgs e)
        {
            RequestEndConstraintChange(m_view.EndConstraint);
        }

        private void m_view_BeamType_Changed(object sender, EventArgs e)
        {
            RequestChangePriority(m_view.BeamType);
        }
        #endregion
        #region Vco to Model data transfer
        /// <summary>
        /// inicializa los objetos que representan los que muestra la vista
        /// </summary>
        private void InitUnits()
        {
            x1 = new UnitNumber(DERIVATIVE_PHYSICAL_UNITS.ULENGTH);
            y1 = new UnitNumber(DERIVATIVE_PHYSICAL_UNITS.ULENGTH);
            z1 = new UnitNumber(DERIVATIVE_PHYSICAL_UNITS.ULENGTH);

            x2 = new UnitNumber(DERIVATIVE_PHYSICAL_UNITS.ULENGTH);
            y2 = new UnitNumber(DERIVATIVE_PHYSICAL_UNITS.ULENGTH);
            z2 = new UnitNumber(DERIVATIVE_PHYSICAL_UNITS.ULENGTH);

            angle = new UnitNumber(DERIVATIVE_PHYSICAL_UNITS.UANGLE);


        }
        /// <summary>
        /// Se activa cuando hay un cambio de unidades.
        /// </summary>
        /// <param name="anObj"></param>
        /// <param name="args"></param>
        public void OnUnitsChanged(object anObj, EventArgs args)
        {
            ShowModel();
        }
        #endregion
        #region Model to Vco data transfer
        private bool RequestMaterialChange(string newName)
        {
            i_am_responsible = true;
            m_elem.Material_ID = newName;
            // The guard is cleared before ShowModel so that ShowModel runs as a normal refresh.
            i_am_responsible = false;
            ShowModel();
            return true;
        }

        private bool RequestEndConstraintChange(BasicEnums.CONSTRAINT_TYPE type)
        {
            i_am_responsible = true;
            m_elem.SetConstraintOnEndNode(CCES_BasicStructuralElements.Constraint.GenerateConstraint(type));
            i_am_responsible = false;
            return true;
        }

        private bool RequestStartConstraintChange(BasicEnums.CONSTRAINT_TYPE type)
        {
            i_am_responsible = true;
            m_elem.SetConstraintOnStartNode(CCES_BasicStructuralElements.Constraint.GenerateConstraint(type));
            i_am_responsible = false;
            return true;
        }

        private bool RequestChangePriority(BasicEnums.BEAM_TYPE b)
        {
            i_am_responsible = true;
            // A tie is passed as a Beam here. The request manager decides whether the priority
            // change is allowed, and its result is returned to the caller.
            bool result = m_Man.RequestBeamPriorityChange(m_elem, b);
            ShowModel();
            i_am_responsible = false;
            return result;
        }

        private void RequestLoadsForm()
        {
            if (OnLoadsViewRequested != null) OnLoadsViewRequested(this, new EventArgs());
        }

        private void ShowModel()
        {
            //recupero data units de unit numbers
            x1.InternalValue = m_elem.Line.SNode.X;
            y1.InternalValue = m_elem.Line.SNode.Y;
            z1.InternalValue = m_elem.Line.SNode.Z;

            x2.InternalValue = m_elem.Line.ENode.X;
            y2.InternalValue = m_elem.Line.ENode.Y;
            z2.InternalValue = m_elem.Line.ENode.Z;

            // The model stores the angle in degrees, while the internal unit value is in radians.
            angle.InternalValue = FenreRia.Geometry.DegToRad(m_elem.RotationAngle);

            //actualizo vista
            m_view.X1 = x1.ExternalValue;
            m_view.Y1 = y1.ExternalValue;
            m_view.Z1 = z1.ExternalValue;

            m_view.X2 = x2.ExternalValue;
            m_view.Y2 = y2.ExternalValue;
            m_view.Z2 = z2.ExternalValue;

            m_view.Angle = angle.ExternalValue;

            m_view.Material = m_elem.Material_ID;
            m_view.ElementName = m_elem.Name;


            m_view.StartConstraint = m_elem.GetConstraintOnStartNode().isFixed() ? CONSTRAINT_TYPE.FIXED : CONSTRAINT_TYPE.HINGED;
            m_view.EndConstraint = m_elem.GetConstraintOnEndNode().isFixed() ? CONSTRAINT_TYPE.FIXED : CONSTRAINT_TYPE.HINGED;

            m_view.BeamType = m_elem.BeamType;
            // End restraints can only be edited for NORMAL beam types. Any other type disables
            // both restraint controls.
            m_view.StartConstraintEnabled = m_elem.BeamType == BEAM_TYPE.NORMAL;
            m_view.EndConstraintEnabled = m_elem.BeamType == BEAM_TYPE.NORMAL;

            //secciones
            int cantsr = m_elem.SectionRegions.NumberOfChildren;

            IDictionary<string, _SectionRegion> dict = new Dictionary<string, _SectionRegion>();

            for (int i = 0; i < cantsr; i++)
            {
                SectionRegion sr = m_elem.SectionRegions[i] as SectionRegion;
                // Start positions are rounded to one decimal in internal units before conversion,
                // so the displayed value can differ slightly from the stored one.
                double aux = Math.Round(sr.RegionPosition.X, 1);
                double data_len = VELVORIX_UNITS.U_I2E(DERIVATIVE_PHYSICAL_UNITS.ULENGTH, aux);
                _SectionRegion xsr = new _SectionRegion() 
                {
                    X=data_len, 
                    Section = m_sectionInfoProvider.GetSectionDescription(sr.Section_ID)
                    , Material = m_materialInfoProvider.GetMaterialDescription(sr.Material_ID)                                       
                };
                // Dictionary keys are region names. A duplicate region name would throw here.
                dict.Add(sr.Name, xsr);
            }
            m_view.SectionList = dict;
        }
        #endregion

        #region IObserver Members
        public event EventHandler Disposed;
        /// <summary>
        /// Recibe el aviso de que ha sido insertado un nuevo componente en todo el modelo
        /// informando este tipo de cambio
        /// </summary>
        /// <param name="component">objeto que ha sufrido la adición</param>
        public void NotifyAdded(object component)
        {
            if (component is CompositeCrossBeamSectionType || component is MaterialBase)
            {
                _regenDBLists(); //se actualizan listas de secciones y materiales
                ShowModel();
            }
        }
        /// <summary>
        /// Recibe el aviso de que ha eliminado un componente informando este tipo de cambio.
        /// </summary>
        /// <param name="component">objeto que ha sufrido la eliminación</param>
        public void NotifyRemoved(object component)
        {
            // Closes the view when this very tie is deleted, and still falls through to refresh
            // the lists if needed.
            if (component == m_elem) NotifyOpen();
            
            if (component is CompositeCrossBeamSectionType || component is MaterialBase)
            {
                _regenDBLists(); //se actualizan listas de secciones y materiales
                ShowModel();
            }
        }
        /// <summary>
        /// Recibe el aviso de que hay un cambio en un componente informando este tipo de cambio.
        /// </summary>
        /// <param name="obj">objeto o componente que ha sufrido el cambio</param>
        public void NotifyModified(object obj)
        {
            // Skips the refresh while this presenter is in the middle of its own edit.
            if (i_am_responsible) return;

            if (object.ReferenceEquals(obj, m_elem))//si es el elemento que representa el presentador
                ShowModel();
        }
        /// <summary>
        /// Recibe el aviso de que se ha seleccionado un objeto.
        /// </summary>
        /// <param name="selected"></param>
        public void NotifySelected(object selected, bool redraw)
        {
            //a este presentador no le interesa este tipo de cambios.
        }
        /// <summary>
        /// Al recibir el aviso de esta petición lo que se debe hacer es cerrar la vista.
        /// </summary>
        public void NotifyOpen()
        {
            m_view.Close();
            m_is_closed = true;
        }
        /// <summary>
        /// Recepciona el aviso de renombrado de objeto: Si el componente que se renombró era un material o sección que estaban siendo usados
        /// en los datos del elemento entonces estos cambios deben relefjarse en el presentador también para mantener la consistencia
        /// del modelo.
        /// </summary>
        /// <param name="oldName">Nombre viejo del objeto que cambio de nombre.</param>
        /// <param name="newName">Nuevo nombre del objeto que cambio de nombre.</param>
        public void NotifyRename(string oldName,string newName,System.Type typeOfObject)
        {
            if (i_am_responsible) return;
            //verificar si se esta modificando informacion que se esta utilizando en algún Combo en la vista
            if (oldName == m_view.Material || oldName == m_view.ElementName || typeOfObject.IsAssignableFrom(typeof(ArchSectionType)) )
            {
                _regenDBLists(); //se actualizan listas de secciones y materiales
                ShowModel();
            }
        }
        /// <summary>
        /// obtiene o establece el proveedor de información de secciones.
        /// </summary>
        public ISectionInfoProvider SectionInfoProvider
        {
            get
            {
                return m_sectionInfoProvider;
            }
                set
                {
                    m_sectionInfoProvider = value;
                    // Only arch sections are offered for the tie's regions.
                    m_view.Section_list = m_sectionInfoProvider.GetArchSections();
                }
        }
        /// <summary>
        /// obtiene o establece el proveedor de información de materiales.
        /// </summary>
        public IMaterialInfoProvider MaterialInfoProvider { get { return m_materialInfoProvider; } 
                set{
                        m_materialInfoProvider = value;
                        m_view.Material_list = m_materialInfoProvider.GetMaterialsSteel();
                }
            }
        /// <summary>
        /// actualizar listas de secciones y materiales en la vista
        /// </summary>
        private void _regenDBLists()
        {
            m_view.Material_list = m_materialInfoProvider.GetMaterialsSteel();
            m_view.Section_list = m_sectionInfoProvider.GetArchSections();
        }

        public void NotifyClose()
        {
            m_view.Close();
        }

        public void NotifyMove(object component)
        {            
            NotifyModified(component);
        }
        #endregion
    }
}
