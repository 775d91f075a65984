/*
 * Connects one Arch model element to its edit view and keeps the two in step. The constructor
 * stores the model, request manager, view and providers, fills the view's section and material
 * lists, then subscribes to the view's events. View events change the arch directly (material, end
 * constraints, section regions) or go through the request manager (beam priority), and several of
 * these paths end in ShowModel. ShowModel writes model values into the view, converting them
 * through UnitNumber fields. The i_am_responsible flag is raised around the presenter's own edits,
 * and while it is set NotifyModified and NotifyRename return at once. The presenter listens for
 * unit changes only between the view's Loaded and Disposed events.
 */
using System;
using System.Data;
using System.Collections.Generic;
using PelraNex;
using DalsaRo;
using FenreRia;
using CalveVia;
using CCES_BasicStructuralElements;
using SupervisingController.WorkSpace;
using PassiveView;
using PassiveView.StructuralForms;
using BowStringApp.Struct;
using BowStringApp.Struct.Loadings;
using BowStringApp;
using BowStringShell;
using SupervisingController;
using BowStringApp.Struct.Section;
namespace PresentationLayer.Presenter{
    public class Arch_Presenter: SupervisingController.ApplicationManagement.Structural.IArchPresenter{
        private Arch m_elem;
        private IXtraRequestManager m_Man;
        private IArchVco m_view;
        private ISectionInfoProvider m_sectionInfoProvider;
        private IMaterialInfoProvider m_materialInfoProvider;
        private IOperator m_oper;

    #region champs

    /// <summary>
    /// These work as unit converters. ShowModel sets InternalValue from the model and hands
    /// ExternalValue to the view; InitUnits gives angle and inclin the angle unit and every other
    /// field the UNDEFINED unit.
    /// </summary>
    private UnitNumber x1, y1, z1,
               x2, y2, z2,
               angle, inclin, L, D;

    #endregion

        public object Source {
            get { return m_elem; }
        }
        #region IObserver Membres
            /// <summary>
            /// Set to true only in NotifyOpen, and read only through the explicit
            /// IObserver.IsClosed.
            /// </summary>
            private bool m_is_closed= false;
            bool IObserver.IsClosed {
            get { return m_is_closed; }}
        #endregion
        public IRequestManager RequestManager{
            get { return m_Man; }
        }
        public IModelVco View{
            get { return m_view; }
        }
        /// <summary>
        /// True while the presenter edits the arch itself. Mediator callbacks that arrive during
        /// that time are ignored in NotifyModified and NotifyRename, and the editing method
        /// refreshes the view itself where it needs to.
        /// </summary>
        bool i_am_responsible = false;
        /// <summary>
        /// m_view must be assigned before the two provider setters run, because each setter writes
        /// its list into the view. InitUnits must run before any ShowModel call.
        /// </summary>
        public Arch_Presenter(Arch inData,IXtraRequestManager rm,IArchVco view,ISectionInfoProvider si,
            IMaterialInfoProvider mi,IOperator op)
        {
            m_oper = op;
            InitUnits();
            m_elem = inData;
            m_Man = rm;
            m_view = view;
            MaterialInfoProvider = mi;
            SectionInfoProvider = si;
            InitViewBindings();
        }
        private void InitViewBindings()
        {
            m_view.Disposed += new EventHandler(m_view_Disposed);
            m_view.BeamType_Changed += new EventHandler(m_view_BeamType_Changed);
            m_view.EndConstraint_Changed += new EventHandler(m_view_EndConstraint_Changed);
            m_view.Loaded += new EventHandler(m_view_Loaded);
            m_view.LoadsView_Requested += new EventHandler(m_view_LoadsView_Requested);
            m_view.Material_Changed += new EventHandler(m_view_Material_Changed);
            m_view.StartConstraint_Changed += new EventHandler(m_view_StartConstraint_Changed);
            m_view.RequestChangeValue += new RequestSRRowChangedHandler(m_view_RequestChangeValue);
            m_view.RequestedRowAddition += new RequestSRRowAdditionHandler(m_view_RequestedRowAddition);
            m_view.RequestedRowRemoval += new RequestSRRowRemovalHandler(m_view_RequestedRowRemoval);
            m_view.Activated += new EventHandler(m_view_Activated);
            
            m_view.SectDet_Requested += new EventHandler(M_view_SectDet_Requested);
        }
    

        private void M_view_SectDet_Requested(object sender, EventArgs e)
        {
            // The selected row index must point to an existing region. The region's material ID is
            // turned into a grade before the operator is asked to show section properties.
            int s_index = m_view.SelSect;
            SectionRegion sr = (SectionRegion)(m_elem.SectionRegions[s_index]);
            string matGrade = m_materialInfoProvider.GetMaterialGrade(sr.Material_ID);
            m_oper.RequestShowSectProps(sr.Section_ID, matGrade);
        }

        void m_view_Activated(object sender, EventArgs e)
        {
            m_Man.RequestSelection(m_elem.Name);
        }

        #region change section region
        /// <summary>
        /// Rebuilds every section region from the view's list. Positions are converted from
        /// external to internal units. Each region's length is the next position minus its own, and
        /// the last region runs to the arch length. Example: arch length 10 with positions 0, 3 and
        /// 7 gives lengths 3, 4 and 3.
        /// </summary>
        private void ChangeSR(){
            i_am_responsible  = true;
            IDictionary<string, _SectionRegion> l;
            l = m_view.SectionList;

            List<double> pos = new List<double>();
            foreach (string key in l.Keys)
                pos.Add(VELVORIX_UNITS.U_E2I(DERIVATIVE_PHYSICAL_UNITS.UNDEFINED, l[key].X));

            // The arch length is read before the regions are deleted, and the length of the last
            // region is computed from it.
            double length = m_elem.Length();
            m_elem.SectionRegions.DeleteAll();
            int i = 0;
            foreach (string key in l.Keys){
                string sect = l[key].Section;
                string mat = l[key].Material;
                double len = 0;
                if (i == pos.Count - 1) len = length - pos[i]; else len = pos[i + 1] - pos[i];
                // Regions are renamed reg1, reg2 and so on, in the order of the view list,
                // whatever names they had before.
                m_elem.SectionRegions.Add(new SectionRegion("reg" + (i + 1), new Vector(pos[i], 0, 0), len, sect, mat, m_elem.Mediator));
                i++;
            }
            // Because i_am_responsible is still true, the mediator's modification notice is
            // ignored in NotifyModified, so ShowModel is called directly here.
            m_elem.CONeedsUpdate = true;
            m_elem.Mediator.NotifyModification(m_elem);
            ShowModel();
            i_am_responsible = false;
        }
        #endregion
        #region Evenements GUI
        void m_view_Disposed(object sender, EventArgs e){
            // Undoes the subscription made in m_view_Loaded. A new delegate instance still removes
            // the old one, because delegates with the same target and method compare equal.
            VELVORIX_UNITS.OnUnitsChanged -= new UnitsChangedEventHandler(OnUnitsChanged);
            if (Disposed != null) Disposed(this, new EventArgs());
        }

        void m_view_RequestedRowRemoval(object obj, SRRowRemovalEventArgs args){
            // The arch always keeps at least one region, so a request to remove the only one is
            // ignored.
            if (m_elem.SectionRegions.NumberOfChildren == 1) return;

            i_am_responsible = true;
            int index = args.Index;
            // The length is read before Remove, because the removed region's length is added to a
            // neighbour. Example: lengths 3, 4 and 3. Removing index 1 gives 7 and 3. Removing
            // index 0 moves the new first region to 0 and gives it length 7.
            double l1 = (m_elem.SectionRegions[index] as SectionRegion).Length;
            m_elem.SectionRegions.Remove(m_elem.SectionRegions[index]);
            //modifie la ou les sections contigues
            if (index == 0){
                (m_elem.SectionRegions[0] as SectionRegion).RegionPosition.X = 0;
                (m_elem.SectionRegions[0] as SectionRegion).Length += l1;
            }
            else{
                (m_elem.SectionRegions[index - 1] as SectionRegion).Length += l1;

            }
            m_elem.CONeedsUpdate = true;
            m_elem.Mediator.NotifyModification(m_elem);
            ShowModel();
            i_am_responsible = false;
        }
        void m_view_RequestedRowAddition(object obj,EventArgs args){
            i_am_responsible = true;
            // The new region is named after the current count plus one, or further on if that name
            // is already taken, starts at 0 with length 0, and uses the first arch section and
            // first steel material. Nothing is added when there is no arch section.
            int i = m_elem.SectionRegions.NumberOfChildren;
            while (m_elem.SectionRegions.FindChild("reg" + (i + 1)) != null) i++;
            // Both results are copied into lists so they can be read by index.
            System.Collections.Generic.IList<string> arch_sections= new List<string>(m_sectionInfoProvider.GetArchSections());
            System.Collections.Generic.IList<string> materials = new List<string>(m_materialInfoProvider.GetMaterialsSteel());
            if (arch_sections.Count > 0){
            m_elem.SectionRegions.Add(new SectionRegion("reg" + (i + 1), new Vector(0, 0, 0), 0, arch_sections[0]
                , materials[0],m_elem.Mediator));
            m_elem.CONeedsUpdate = true;
            m_elem.Mediator.NotifyModification(m_elem);
            ShowModel();
            }
            // Cleared whether or not a region was added.
            i_am_responsible = false;
        }

        void m_view_RequestChangeValue(object obj,EventArgs args){
            // Every value edit in the grid rebuilds all regions through ChangeSR.
            ChangeSR();
        }

        void m_view_StartConstraint_Changed(object sender, EventArgs e){
            RequestStartConstraintChange(m_view.StartConstraint);
        }
        void m_view_Material_Changed(object sender, EventArgs e){
            RequestMaterialChange(m_view.Material);
        }
        void m_view_LoadsView_Requested(object sender, EventArgs e){
            RequestLoadsForm();
        }
        void m_view_Loaded(object sender, EventArgs e){
            // Unit changes are picked up only after the view has loaded; m_view_Disposed removes
            // this handler.
            VELVORIX_UNITS.OnUnitsChanged += new UnitsChangedEventHandler(OnUnitsChanged);
            ShowModel();
        }
        void m_view_EndConstraint_Changed(object sender, EventArgs e){
            RequestEndConstraintChange(m_view.EndConstraint);
        }
        
        void m_view_BeamType_Changed(object sender, EventArgs e){
            RequestChangePriority(m_view.BeamType);
        }
        #endregion
        #region units
        /// <summary>
        /// angle and inclin get the angle unit; coordinates, length and diameter use UNDEFINED.
        /// </summary>
        private void InitUnits()
        {
            x1 = new UnitNumber(DERIVATIVE_PHYSICAL_UNITS.UNDEFINED);
            y1 = new UnitNumber(DERIVATIVE_PHYSICAL_UNITS.UNDEFINED);
            z1 = new UnitNumber(DERIVATIVE_PHYSICAL_UNITS.UNDEFINED);
            x2 = new UnitNumber(DERIVATIVE_PHYSICAL_UNITS.UNDEFINED);
            y2 = new UnitNumber(DERIVATIVE_PHYSICAL_UNITS.UNDEFINED);
            z2 = new UnitNumber(DERIVATIVE_PHYSICAL_UNITS.UNDEFINED);
            L = new UnitNumber(DERIVATIVE_PHYSICAL_UNITS.UNDEFINED);
            D = new UnitNumber(DERIVATIVE_PHYSICAL_UNITS.UNDEFINED);
            inclin = new UnitNumber(DERIVATIVE_PHYSICAL_UNITS.UANGLE);
            angle = new UnitNumber(DERIVATIVE_PHYSICAL_UNITS.UANGLE);
        }
        public void OnUnitsChanged(object anObj, EventArgs args) {
            this.ShowModel();
        }
        #endregion
        #region worker
        /// <summary>
        /// Writes the material ID straight into the model. The flag is cleared before ShowModel,
        /// and the method always returns true; the caller discards the value.
        /// </summary>
        private bool RequestMaterialChange(string newName)
        {
            i_am_responsible = true;
            m_elem.Material_ID = newName;
            
            i_am_responsible = false;
            ShowModel();
            return true;
        }
        /// <summary>
        /// The constraint is built from the enum value and set on the end node. The view is not
        /// refreshed here, and the method always returns true.
        /// </summary>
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
        /// <summary>
        /// The request manager decides whether the priority change is made. ShowModel then writes
        /// m_elem.BeamType back to the view, so the view shows the model's beam type whether or not
        /// the change was accepted.
        /// </summary>
        private bool RequestChangePriority(BasicEnums.BEAM_TYPE b)
        {
            i_am_responsible = true;
            bool changed = m_Man.RequestBeamPriorityChange(m_elem, b);
            ShowModel();
            i_am_responsible = false;
            return changed;
        }
        private void RequestLoadsForm()
        {
            if (OnLoadsViewRequested != null) OnLoadsViewRequested(this, new EventArgs());
        }
        public event EventHandler OnLoadsViewRequested;
    
        #endregion
        #region IModelVco Membres
              /// <summary>
              /// Copies the model into the view. Angles stored in degrees become radians as
              /// internal values, and the view receives their external values.
              /// </summary>
              private void ShowModel(){

            x1.InternalValue = m_elem.Line.SNode.X;
            y1.InternalValue = m_elem.Line.SNode.Y;
            z1.InternalValue = m_elem.Line.SNode.Z;

            x2.InternalValue = m_elem.Line.ENode.X;
            y2.InternalValue = m_elem.Line.ENode.Y;
            z2.InternalValue = m_elem.Line.ENode.Z;

            L.InternalValue = m_elem.Length();
            D.InternalValue = m_elem.D;
            angle.InternalValue = Geometry.DegToRad(m_elem.RotationAngle);
       
            //convert deg to rad
            inclin.InternalValue = Geometry.DegToRad(m_elem.Inclination);

            m_view.X1 = x1.ExternalValue;
            m_view.Y1 = y1.ExternalValue;
            m_view.Z1 = z1.ExternalValue;

            m_view.X2 = x2.ExternalValue;
            m_view.Y2 = y2.ExternalValue;
            m_view.Z2 = z2.ExternalValue;

            m_view.L = L.ExternalValue; // longueur brute
            
            m_view.D = D.ExternalValue; //diam
            m_view.Angle = angle.ExternalValue;
            
            //noms
            m_view.Material = m_elem.Material_ID;
            m_view.ElementName = m_elem.Name;
            
            // A fixed node is shown as ENCASTRE; any other node is shown as ROTULE.
            m_view.StartConstraint = (m_elem.GetConstraintOnStartNode().isFixed()) ?
              BasicEnums.CONSTRAINT_TYPE.ENCASTRE : BasicEnums.CONSTRAINT_TYPE.ROTULE;

            m_view.EndConstraint = (m_elem.GetConstraintOnEndNode().isFixed()) ?
                BasicEnums.CONSTRAINT_TYPE.ENCASTRE : BasicEnums.CONSTRAINT_TYPE.ROTULE;

            m_view.BeamType = m_elem.BeamType;
           
            // The two constraint controls are enabled only for SECONDARY beams.
            m_view.StartConstraintEnabled = (m_elem.BeamType == BasicEnums.BEAM_TYPE.SECONDARY);
            
            m_view.EndConstraintEnabled = (m_elem.BeamType == BasicEnums.BEAM_TYPE.SECONDARY);

            m_view.Inclination = System.Math.Round(inclin.ExternalValue, FenreRia.Geometry._Decimals_Gen_Output_Tolerance);

            //décompose la barre en liste de zones
            int n_sr = m_elem.SectionRegions.NumberOfChildren;
            IDictionary<string, _SectionRegion> dsr = new System.Collections.Generic.Dictionary<string, _SectionRegion>();
            for (int i = 0; i < n_sr; i++){
                SectionRegion sr = (SectionRegion)(m_elem.SectionRegions[i]);
                // Each region position is rounded to one decimal in internal units before
                // conversion. Rows are keyed by region name and show descriptions rather than IDs.
                double regPos= System.Math.Round(sr.RegionPosition.X,1);
                double xl = (double)VELVORIX_UNITS.U_I2E(DERIVATIVE_PHYSICAL_UNITS.UNDEFINED, regPos);
                _SectionRegion sr_t; sr_t.X = xl;
                sr_t.Section = m_sectionInfoProvider.GetSectionDescription(sr.Section_ID);
                sr_t.Material = m_materialInfoProvider.GetMaterialDescription(sr.Material_ID);
                dsr.Add(sr.Name, sr_t);
            }
            m_view.SectionList = dsr;
        }

        public event EventHandler Disposed;
            #endregion
        #region IObserver Membres

        public void NotifyAdded(object component) {
            // Only section-type and material additions matter here, because they change the lists
            // the view offers.
            if(component is CompositeCrossBeamSectionType || component is PelraNex.MaterialBase){
                this._regenDBLists();
                ShowModel();
            }
        }
        public void NotifyRemoved(object component) {

            // If the element itself is removed, NotifyOpen closes the view and marks the presenter
            // closed.
            if (component ==m_elem) this.NotifyOpen();
            if (component is CompositeCrossBeamSectionType || component is PelraNex.MaterialBase){
                this._regenDBLists();
                ShowModel();
            }
        }

        public void NotifyModified(object obj) {
            // Changes the presenter made itself are skipped. Among outside changes, only changes
            // to this arch cause a redraw.
            if (i_am_responsible) return;
            
            if (obj == m_elem) {
                ShowModel();
                return;
            }
        }

        public void NotifySelected(object selected, bool redraw) {
        }

        public void NotifyOpen() {
            m_view.Close();
            m_is_closed = true;
        }

        public void NotifyRename(string oldName, string newName, Type typeOfObject) {
            if (i_am_responsible) return;
            // IsAssignableFrom is true when typeOfObject is ArchSectionType or one of its base
            // types or interfaces.
            if (oldName == m_view.Material ||oldName == m_view.ElementName 
                || typeOfObject.IsAssignableFrom(typeof(ArchSectionType))){
                _regenDBLists();
                ShowModel();
            }
        }
        public ISectionInfoProvider SectionInfoProvider{
            get{return m_sectionInfoProvider;}
            set{
                // The setter also sends the provider's arch section list to the view.
                m_sectionInfoProvider= value;
                m_view.Section_list = m_sectionInfoProvider.GetArchSections();
            }
        }
        public IMaterialInfoProvider MaterialInfoProvider{
            get { return m_materialInfoProvider; }
            set{
                m_materialInfoProvider = value;
                m_view.Material_list= m_materialInfoProvider.GetMaterialsSteel();
            }
        }

        private void _regenDBLists(){
            m_view.Material_list = m_materialInfoProvider.GetMaterialsSteel();
            m_view.Section_list = m_sectionInfoProvider.GetArchSections();
        }
        public void NotifyClose() {
            // Unlike NotifyOpen, this closes the view but leaves m_is_closed unchanged.
            m_view.Close();
        }

        public void NotifyMove(object component) {
            // A move is handled the same way as a modification of the component.
            NotifyModified(component);
        }

        #endregion
    }
}
