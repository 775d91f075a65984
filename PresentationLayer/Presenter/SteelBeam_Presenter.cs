using System;
using BowStringApp.Struct;
using BowStringApp.Struct.Section;
using PassiveView;
using PassiveView.StructuralForms;
using CalveVia;
using BowStringApp;
using PelraNex;
using FenreRia;
using DalsaRo;
using SupervisingController.ApplicationManagement.Structural;
using SupervisingController.WorkSpace;
using BasicEnums;
using BowStringShell;

namespace PresentationLayer.Presenter
{
    /// <summary>
    /// Representa el presentador que permite editar/mostrar un elemento lineal de acero de la estructura.
    /// </summary>
    public class SteelBeam_Presenter : ISteelBeamPresenter
    {
        #region fields
        /// <summary>
        /// Representa el elemento lineal que se va a editar/mostrar.
        /// </summary>
        LinearElement m_elem;
        /// <summary>
        /// Representa el objeto encargado de llevar a cabo las peticiones de ediciones/ modificaciones
        /// del elemento representado en el presentador.
        /// </summary>
        IXtraRequestManager m_Man;
        /// <summary>
        /// Representa la vista del presentador.
        /// </summary>
        ISteelBeamVco m_view;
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
        bool i_am_responsible = false; //me responsabilizo del cambio de la vista

        UnitNumber x1, y1, z1, x2, y2, z2, angle;
        #endregion
        #region IPresenter Members
        /// <summary>
        /// Representa el elemento de la capa de datos asociado al presentador.. 
        /// </summary>
        public object Source
        {
            get { return m_elem; }
        }

        #endregion

        #region IClosableView Members

        bool IObserver.IsClosed
        {
            get { return m_is_closed; }
        }

        #region IModelViewConnector Members

        /// <summary>
        /// Representa el responsable de manejar peticiones de operaciones
        /// del modelo de este presentador.
        /// </summary>
        public IRequestManager RequestManager { get { return m_Man; } }
        /// <summary>
        /// Representa la vista asociada a este presentador.
        /// </summary>
        public IModelVco View { get { return m_view; } }

        /// <summary>
        /// Se produce cuando se solicita la vista de cargas del elemento.
        /// </summary>
        public event EventHandler OnLoadsViewRequested;

        #endregion

        #endregion

        #region Constructors
        /// <summary>
        /// Inicializa una nueva instancia de PresentacionLayer.Presenter.SteelBeam_Presenter para un 
        /// elemento dado con una petición administradora de los cambios dados concreta y una vista dada.
        /// </summary>
        /// <param name="inData">el elemento que se va a editar/ mostrar con este presentador.</param>
        /// <param name="rm">Manejador de peticiones de modificaciones para el elemento dado..</param>
        /// <param name="view">vista concreta para mostrar el elemento con el que se va a interactuar mediante el presentador.</param>        
        public SteelBeam_Presenter(LinearElement inData, IXtraRequestManager rm, ISteelBeamVco view,
                            ISectionInfoProvider si, IMaterialInfoProvider mi
                            , IOperator ope)
        {
            // The element and the view are assigned before the provider setters, because those
            // setters write to m_view and test m_elem.
            m_oper = ope;
            
            InitUnits();
            
            m_elem = inData;
            m_Man = rm;
            m_view = view;

            // The section setter fills the section list for CrossBeam, Tie, Brace and Hanger
            // elements. Other beams get their list when _regenDBLists runs.
            SectionInfoProvider = si;
            MaterialInfoProvider = mi;

            InitViewBindings();
        }
        /// <summary>
        /// Conecta cada evento de la vista con su correspondiente manejador en este presentador.
        /// </summary>
        void InitViewBindings()
        {
            m_view.Disposed += new EventHandler(m_view_Disposed);
            m_view.Angle_Changed += new EventHandler(m_view_Angle_Changed);
            m_view.BeamType_Changed += new EventHandler(m_view_BeamType_Changed);
            m_view.EndConstraint_Changed += new EventHandler(m_view_EndConstraint_Changed);
            m_view.Loaded += new EventHandler(m_view_Loaded);
            m_view.LoadsView_Requested += new EventHandler(m_view_LoadsView_Requested);
            m_view.SectDet_Requested += new EventHandler(M_view_SectDet_Requested);
            m_view.Material_Changed += new EventHandler(m_view_Material_Changed);
            m_view.Section_Changed += new EventHandler(m_view_Section_Changed);
            m_view.StartConstraint_Changed += new EventHandler(m_view_StartConstraint_Changed);
            m_view.Activated += new EventHandler(m_view_Activated);
        }

        private void M_view_SectDet_Requested(object sender, EventArgs e)
        {
            string grade = m_materialInfoProvider.GetMaterialGrade(m_elem.Material_ID);
            m_oper.RequestShowSectProps(m_elem.Section_ID, grade);
        }

        #endregion

        #region View Event handling

        private void m_view_Activated(object sender, EventArgs e)
        {
            m_Man.RequestSelection(m_elem.Name);
        }

        private void m_view_Disposed(object sender, EventArgs e)
        {
            // Unsubscribes from the static units event so the disposed presenter is no longer
            // called.
            VELVORIX_UNITS.OnUnitsChanged -= this.OnUnitsChanged;
            if (Disposed != null) Disposed(this, new EventArgs());
        }

        private void m_view_StartConstraint_Changed(object sender, EventArgs e)
        {
            RequestStartConstraintChange(m_view.StartConstraint);
        }

        private void m_view_Section_Changed(object sender, EventArgs e)
        {
            RequestSectChange(m_view.Section);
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
            // Subscribed on load and removed on dispose, which keeps this one subscription per
            // view.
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

        private void m_view_Angle_Changed(object sender, EventArgs e)
        {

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

        private bool RequestSectChange(string newName)
        {
            i_am_responsible = true;
            m_elem.Section_ID = newName;
            // The view's description is updated directly because the guard suppresses the echo
            // through NotifyModified.
            m_elem.Mediator.NotifyModification(m_elem);
            m_view.SectionDescription = m_sectionInfoProvider.GetSectionDescription(m_elem.Section_ID);
            i_am_responsible = false;
            return true;
        }

        private bool RequestMaterialChange(string newName)
        {
            i_am_responsible = true;
            m_elem.Material_ID = newName;
            i_am_responsible = false;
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
            // A non-Beam element reaches the request manager as null.
            bool result = m_Man.RequestBeamPriorityChange(m_elem as Beam, b);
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

            // The model angle is in degrees. It is converted to radians for the internal unit
            // value.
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
            
            m_view.Section = m_elem.Section_ID;
            m_view.SectionDescription = m_sectionInfoProvider.GetSectionDescription(m_elem.Section_ID);
            m_view.MaterialDescription = m_materialInfoProvider.GetMaterialDescription(m_elem.Material_ID);

            m_view.StartConstraint = m_elem.GetConstraintOnStartNode().isFixed() ? CONSTRAINT_TYPE.FIXED : CONSTRAINT_TYPE.HINGED;
            m_view.EndConstraint = m_elem.GetConstraintOnEndNode().isFixed() ? CONSTRAINT_TYPE.FIXED : CONSTRAINT_TYPE.HINGED;

            // Beam-type and restraint-enable settings apply only to Beam elements. For anything
            // else the beam type control is just hidden.
            bool isBeam = m_elem is Beam;

            if (isBeam)
            {
                m_view.BeamType = (m_elem as Beam).BeamType;
                m_view.StartConstraintEnabled = (m_elem as Beam).BeamType == BEAM_TYPE.NORMAL;
                m_view.EndConstraintEnabled = (m_elem as Beam).BeamType == BEAM_TYPE.NORMAL;
            }

            m_view.BeamTypeVisible = isBeam;


        }

        #endregion

        #region IObserver Members
        /// <summary>
        /// indica que la vista ha sido cerrada
        /// </summary>
        public event EventHandler Disposed;

        /// <summary>
        /// Recibe el aviso de que ha sido insertado un nuevo componente en todo el modelo
        /// informando este tipo de cambio
        /// </summary>
        /// <param name="component">objeto que ha sufrido la adición</param>
        public void NotifyAdded(object component)
        {
            if (component is BeamSectionTypeBase || component is MaterialBase)
            {
                _regenDBLists();
                ShowModel();
            }
        }
        /// <summary>
        /// Recibe el aviso de que ha eliminado un componente informando este tipo de cambio.
        /// </summary>
        /// <param name="component">objeto que ha sufrido la eliminación</param>
        public void NotifyRemoved(object component)
        {
            if (component == m_elem) NotifyOpen();

            if (component is BeamSectionTypeBase || component is MaterialBase)
            {
                _regenDBLists();
                ShowModel();
            }
        }
        /// <summary>
        /// Recibe el aviso de que hay un cambio en un componente informando este tipo de cambio.
        /// </summary>
        /// <param name="obj">objeto o componente que ha sufrido el cambio</param>
        public void NotifyModified(object obj)
        {
            if (i_am_responsible) return;
            // Any change to the element itself redraws the whole view. A change to the section
            // type in use only refreshes its description.
            if ( obj == m_elem ) //si es el elemento que representa el presentador
                ShowModel();
            else if (obj is SectionTypeBase)
            {
                if ((obj as SectionTypeBase).ID == m_elem.Section_ID)
                    m_view.SectionDescription = m_sectionInfoProvider.GetSectionDescription(m_elem.Section_ID);
            }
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
        public void NotifyRename(string oldName, string newName, System.Type typeOfObject)
        {
            if (i_am_responsible) return;
            // A rename triggers a refresh only if the old name matches the material, section or
            // element name currently shown.
            if ((oldName == m_view.Material || oldName == m_view.Section || oldName == m_view.ElementName))
            {
                _regenDBLists();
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
                if (m_elem is CrossBeam || m_elem is Tie || m_elem is Brace || m_elem is Hanger)
                    SetSecList();
            }
        }
        /// <summary>
        /// obtiene o establece el proveedor de información de materiales.
        /// </summary>
        public IMaterialInfoProvider MaterialInfoProvider
        {
            get
            {
                return m_materialInfoProvider;
            }
            set
            {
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
            if (m_elem is Beam)
            {
                SetSecList();
            }
        }

        /// <summary>
        /// The first chain picks the list for cross beam kinds and the second for tie, brace and
        /// hanger. Checks run in order, so a type matching an earlier test never reaches a later
        /// one in the same chain. If nothing matches, the list is left unchanged.
        /// </summary>
        private void SetSecList()
        {
            if (m_elem is EndCrossBeam)
                m_view.Section_list = m_sectionInfoProvider.GetEndCrossBeamSections();
            else if (m_elem is CompositeEndCrossBeam)
                m_view.Section_list = m_sectionInfoProvider.GetCompositeEndCrossBeamSections();
            else if (m_elem is CrossBeam)
                m_view.Section_list = m_sectionInfoProvider.GetCrossBeamSections();
            else if (m_elem is CompositeCrossBeam)
                m_view.Section_list = m_sectionInfoProvider.GetCompositeCrossBeamSections();

            if (m_elem is Tie)
                m_view.Section_list = m_sectionInfoProvider.GetTieSections();
            else if (m_elem is Brace)
                m_view.Section_list = m_sectionInfoProvider.GetBraceSections();
            else if (m_elem is Hanger)
                m_view.Section_list = m_sectionInfoProvider.GetHangerSections();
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
