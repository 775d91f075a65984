/*
 * Keeps the model root for a project of bridge collections, together with eight gamma factors,
 * earthquake data and run data, all restored or given defaults in the two constructors and written
 * back in GetObjectData. Adding and deleting model components goes through AddElement and
 * DeleteElement. These choose the target child collection from the component's exact runtime class
 * name and then hand the component to the mediator. The Active* properties resolve the current
 * collection and its first two bridges from the root's selected child, so adding geometry depends
 * on what is selected at the time of the call. The remaining overrides mostly forward to the base
 * class.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Runtime.Serialization;
using BowStringApp.Struct;
using BowStringApp.Struct.Section;
using BowStringApp.Quake;


using BowStringApp.Calcul;
using PelraNex;
using BowStringApp.Struct.Loadings;

namespace BowStringApp
{
    [Serializable()]
    public class Construction : ConstructionBase, ISerializable
    {
        /// <summary>
        /// Runs after the base class has restored its own state. The eight FieldWithUndo holders
        /// are created before any value is read, because the gamma setters write through them. The
        /// Informer is built last, once the rest of the object exists.
        /// </summary>
        protected Construction(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            string version = info.GetString("ConstructionVersion");
            // String.Compare is a plain string comparison, not a numeric one. "1.1" sorts after
            // "1.0" and is rejected, while "1.0" or "0.9" passes.
            if (String.Compare(version, "1.0") > 0)
            {
                throw new Exception("Invalid file version! - " + this.GetType().Name);
            }
            //Just to be sure all objects are created
            this.m_gamma_m0 = new FieldWithUndo(this.Root);
            this.m_gamma_m1_buckling = new FieldWithUndo(this.Root);
            this.m_gamma_m1_class4 = new FieldWithUndo(this.Root);
            this.m_gamma_m2 = new FieldWithUndo(this.Root);
            this.m_gamma_mw = new FieldWithUndo(this.Root);
            this.m_gamma_c = new FieldWithUndo(this.Root);
            this.m_gamma_s = new FieldWithUndo(this.Root);
            this.m_gamma_v = new FieldWithUndo(this.Root);
            this.m_gamma_v.Value = info.GetDouble("m_gamma_v");
            this.m_gamma_m0.Value = info.GetDouble("m_gamma_m0");
            // The stored key is "m_gamma_m1" even though the field is the buckling one; it must
            // stay the same as the key written in GetObjectData or older files will not load.
            this.m_gamma_m1_buckling.Value = info.GetDouble("m_gamma_m1");
            this.m_gamma_m1_class4.Value = info.GetDouble("m_gamma_m1_class4");
            this.m_gamma_m2.Value = info.GetDouble("m_gamma_m2");
            this.m_gamma_mw.Value = info.GetDouble("m_gamma_mw");
            this.m_gamma_c.Value = info.GetDouble("m_gamma_c");
            this.m_gamma_s.Value = info.GetDouble("m_gamma_s");           
            this.QuakeInfo = (QuakeData)info.GetValue("quakeInfo", typeof(QuakeData));
            this.runData = (GlobalRunData)info.GetValue("runData", typeof(GlobalRunData));
            m_informer = new Informer(this);
        }
        /// <summary>
        /// Builds a new, unsaved model with default gamma values, EC8 earthquake data and empty run
        /// data. The FieldWithUndo holders are tied to Root, so the base constructor must have set
        /// Root before these lines run.
        /// </summary>
        public Construction(MediatorBase med, IObserver[] observers)
            : base(med, observers)
        {
            m_gamma_m0 = new FieldWithUndo(this.Root);
            m_gamma_m1_buckling = new FieldWithUndo(this.Root);
            m_gamma_c = new FieldWithUndo(this.Root);
            m_gamma_s = new FieldWithUndo(this.Root);
            m_gamma_v = new FieldWithUndo(this.Root);
            m_gamma_mw = new FieldWithUndo(this.Root);
            m_gamma_m2 = new FieldWithUndo(this.Root);
            m_gamma_m1_class4 = new FieldWithUndo(this.Root);
            m_gamma_m0.Value = 1.0;
            m_gamma_m1_buckling.Value = 1.0;
            m_gamma_c.Value = 1.5;
            m_gamma_s.Value = 1.15;
            m_gamma_v.Value = 1.25;
            m_gamma_mw.Value = 1.25;
            m_gamma_m2.Value = 1.25;
            m_gamma_m1_class4.Value = 1.0;
            m_informer = new Informer(this);
            this.QuakeInfo = new QuakeDataEC8();
            runData = new GlobalRunData();
        }

        #region attributes
        /// <summary>
        /// Each gamma factor sits in a FieldWithUndo bound to the model root rather than in a plain
        /// double; the public properties below unwrap them.
        /// </summary>
        private FieldWithUndo m_gamma_m0;
        private FieldWithUndo m_gamma_m1_buckling;
        private FieldWithUndo m_gamma_m1_class4;
        private FieldWithUndo m_gamma_m2;
        private FieldWithUndo m_gamma_mw;
        private FieldWithUndo m_gamma_c;
        private FieldWithUndo m_gamma_s;
        private FieldWithUndo m_gamma_v;

        private QuakeData quakeInfo;
        public QuakeData QuakeInfo
        {
            get { return quakeInfo; }
            set { quakeInfo = value; }
        }
        GlobalRunData runData;
        public GlobalRunData RunData
        {
            get { return runData; }
            set { runData = value; }
        }
        #endregion
        #region get / set
        private Informer m_informer;
        public Informer Informer
        {
            get
            {
                return this.m_informer;
            }
        }
        /// <summary>
        /// The getters cast Value back to double, so Value must always hold a double; the setters
        /// only ever store doubles.
        /// </summary>
        public double gamma_m0
        {
            get { return (double)m_gamma_m0.Value; }
            set { m_gamma_m0.Value = value; }
        }
        public double gamma_mw
        {
            get { return (double)m_gamma_mw.Value; }
            set { m_gamma_mw.Value = value; }
        }
        public double gamma_m1_class4
        {
            get { return (double)m_gamma_m1_class4.Value; }
            set { m_gamma_m1_class4.Value = value; }
        }
        public double gamma_m2
        {
            get { return (double)m_gamma_m2.Value; }
            set { m_gamma_m2.Value = value; }
        }
        public double gamma_m1_buckling
        {
            get { return (double)m_gamma_m1_buckling.Value; }
            set { m_gamma_m1_buckling.Value = value; }
        }
        public double gamma_c
        {
            get { return (double)m_gamma_c.Value; }
            set { m_gamma_c.Value = value; }
        }
        public double gamma_s
        {
            get { return (double)m_gamma_s.Value; }
            set { m_gamma_s.Value = value; }
        }
        public double gamma_v
        {
            get { return (double)m_gamma_v.Value; }
            set { m_gamma_v.Value = value; }
        }
        #endregion

        #region overrides

        public override ModelComponent ActiveSubRoot
        {
            // Returns whatever child the root has selected, without checking its type.
            get { return m_rootObject.SelectedChild; }
        }
        /// <summary>
        /// Uses a direct cast, so a selected child that is neither null nor a BridgeCollection
        /// throws InvalidCastException here and in every member that reads this property.
        /// </summary>
        public BridgeCollection ActiveBridgeCollection
        {
            get { return (BridgeCollection)m_rootObject.SelectedChild; }
        }
        /// <summary>
        /// The bridge at index 0 of the active collection, or null when there is no collection, no
        /// bridge, or the first child is not an AM_Bridge.
        /// </summary>
        public AM_Bridge ActiveBridge
        {
            get
            {
                if (ActiveBridgeCollection == null) return null;
                else if (ActiveBridgeCollection.Bridges.NumberOfChildren > 0) return ActiveBridgeCollection.Bridges[0] as AM_Bridge;
                else return null;
            }
        }
        /// <summary>
        /// Same lookup as ActiveBridge but at index 1, so it needs at least two bridges; with a
        /// single bridge it is null.
        /// </summary>
        public AM_Bridge EulerBridge
        {
            get
            {
                if (ActiveBridgeCollection == null) return null;
                else if (ActiveBridgeCollection.Bridges.NumberOfChildren > 1) return ActiveBridgeCollection.Bridges[1] as AM_Bridge;
                else return null;
            }
        }

        public MaterialBase GetMaterial(string name)
        {
            return base.GetMaterial(name);
        }

        public override bool CheckIfMaterialIsUsed(MaterialBase inType)
        {
            return base.CheckIfMaterialIsUsed(inType);
        }

        public override void UpdateMaterialAssignment(string oldName, string newName)
        {
            base.UpdateMaterialAssignment(oldName, newName);
        }
        public SectionType GetSectionType(string SectionTypeName)
        {
            return (SectionType)base.GetSectionType(SectionTypeName);
        }

        public BeamSectionTypeBase GetBeamSectionType(string SectionTypeName)
        {
            // GetSectionType casts directly to SectionType, so a stored type of another kind
            // throws there before this type test runs. The test only narrows a SectionType and
            // returns null when it is not a beam type.
            SectionType tmp = this.GetSectionType(SectionTypeName);
            if (tmp is BeamSectionTypeBase) return tmp as BeamSectionTypeBase;
            else return null;
        }

        public PlateSectionType GetPlateSectionType(string SectionTypeName)
        {
            SectionType tmp = this.GetSectionType(SectionTypeName);
            if (tmp is PlateSectionType) return tmp as PlateSectionType;
            else return null;
        }

        public CompositeSlabSectionType GetCompositeSlabSectionType(string SectionTypeName)
        {
            SectionType tmp = this.GetSectionType(SectionTypeName);
            if (tmp is CompositeSlabSectionType) return tmp as CompositeSlabSectionType;
            else return null;
        }

        /// <summary>
        /// When toAddIn is null, a new BridgeCollection is created and added at the root. Otherwise
        /// the component is placed by its exact class name, so a subclass with another name matches
        /// no case.
        /// </summary>
        public override ModelComponent AddElement(ModelComponent toAddIn, bool redraw)
        {
            ModelComponent toReturn = null;
            // bStop never changes, so the mediator handling below always runs, including when
            // nothing was attached.
            bool bStop = true;

            ModelComponent toadd = null;
            if (toAddIn == null)
            {
                string id = "NAME_BRIDGECOLLECTION";
                // The collection's display name comes from the mediator's ProcessName applied to
                // this id.
                toadd = new BridgeCollection(m_Mediator.ProcessName(id), this.m_Mediator);
            }
            else
            {
                toadd = toAddIn;
            }

            if (toadd != null)
            {
                switch (toadd.GetType().Name)
                {
                    case "BridgeCollection":
                        m_rootObject.Add(toadd);
                        break;
                    case "CartesianGrid":
                        // Grids and bridges go into the active collection. Arches, hangers, ties,
                        // braces, cross-beams, decks and supports go into ActiveBridge, which is
                        // always the collection's first bridge. If the target is null the
                        // component is not attached, but it is still returned and passed to
                        // HandleAdd.
                        if (ActiveBridgeCollection != null) ActiveBridgeCollection.Grids.Add(toadd);
                        break;
                    case "BPoutre_Bridge":
                        if (ActiveBridgeCollection != null) ActiveBridgeCollection.Bridges.Add(toadd);
                        break;
                    case "BPoutreRoad_Bridge":
                        if (ActiveBridgeCollection != null) ActiveBridgeCollection.Bridges.Add(toadd);
                        break;
                    case "Arch":
                        if (ActiveBridge != null) ActiveBridge.Arches.Add(toadd);
                        break;
                    case "Hanger":
                        if (ActiveBridge != null) ActiveBridge.Hangers.Add(toadd);
                        break;
                    case "Tie":
                        if (ActiveBridge != null) ActiveBridge.Ties.Add(toadd);
                        break;
                    case "Brace":
                        if (ActiveBridge != null) ActiveBridge.Braces.Add(toadd);
                        break;
                    case "EndCrossBeam":
                    case "CompositeEndCrossBeam":
                    case "CrossBeam":
                    case "CompositeCrossBeam":
                        if (ActiveBridge != null) ActiveBridge.CrossBeams.Add(toadd);                      
                        break;
                    case "Deck":
                    case "CompositeSlab":
                        if (ActiveBridge != null) ActiveBridge.Decks.Add(toadd);
                        break;
                    case "UserLinearLoadingCase":
                    case "AutomaticLinearLoadingCase":
                        // Loading cases and loads are placed according to the current selection,
                        // not the active bridge. A loading case needs a selected
                        // ILoadingCaseContainer, and each load kind needs a selected
                        // LinearLoadingCase.
                        if (Selected is ILoadingCaseContainer)
                        {
                            ((Selected as ILoadingCaseContainer).LoadingCases).Add(toadd);
                        }
                        break;
                    case "ConcentratedForce":
                    case "ConcentratedMoment":
                        if (Selected is LinearLoadingCase)
                        {
                            ((Selected as LinearLoadingCase).Concentrated).Add(toadd);
                        }
                        break;
                    case "DistributedLoad":
                        if (Selected is LinearLoadingCase)
                        {
                            ((Selected as LinearLoadingCase).Distributed).Add(toadd);
                        }
                        break;
                    case "TemperatureLoad":
                        if (Selected is LinearLoadingCase)
                        {
                            ((Selected as LinearLoadingCase).Temperature).Add(toadd);
                        }
                        break;
                    case "RetraitLoad":
                        if (Selected is LinearLoadingCase)
                        {
                            ((Selected as LinearLoadingCase).Retrait).Add(toadd);
                        }
                        break;
                    case "Support":
                        if (ActiveBridge != null) ActiveBridge.Supports.Add(toadd);
                        break;
                    default:
                        break;
                }
            }

            if (bStop)
            {
                toReturn = toadd;
                // HandleAdd always runs. NotifyAdd and the selection of the new component only
                // happen when redraw is true, so batch additions can pass false and refresh once
                // at the end.
                this.m_Mediator.HandleAdd(toadd);
                if (redraw)
                {
                    this.m_Mediator.NotifyAdd(toadd);
                    this.Select(toReturn, true);
                }
            }
            return toReturn;
        }

        /// <summary>
        /// Unlike AddElement, most cases find the owner from the component's own parent chain
        /// rather than from the current selection.
        /// </summary>
        public override void DeleteElement(ModelComponent toDelete, bool redraw)
        {
            if (toDelete != null)
            {
                switch (toDelete.GetType().Name)
                {
                    case "BridgeCollection":
                        m_rootObject.Remove(toDelete);
                        break;
                    case "CartesianGrid":
                        if (ActiveBridgeCollection != null) ActiveBridgeCollection.Grids.Remove(toDelete);
                        break;
                    // Bridge removal matches the names used when adding bridges as well as
                    // "AM_RailBridge" and "AM_RoadBridge"; a bridge whose class
                    // name is not listed here is not removed from the collection, though the
                    // mediator is still told.
                    case "BPoutre_Bridge":
                    case "AM_RailBridge":
                        if (ActiveBridgeCollection != null) ActiveBridgeCollection.Bridges.Remove(toDelete);
                        break;
                    case "BPoutreRoad_Bridge":
                    case "AM_RoadBridge":
                        if (ActiveBridgeCollection != null) ActiveBridgeCollection.Bridges.Remove(toDelete);
                        break;
                    case "CrossBeam":
                    case "CompositeCrossBeam":
                    case "EndCrossBeam":
                    case "CompositeEndCrossBeam":
                        (toDelete.Parent.Parent.Parent as AM_Bridge).CrossBeams.Remove(toDelete);
                        break;
                    case "Deck":
                    case "CompositeSlab":
                        (toDelete.Parent.Parent.Parent as AM_Bridge).Decks.Remove(toDelete);
                        break;
                    case "Arch":
                        (toDelete.Parent.Parent.Parent as AM_Bridge).Arches.Remove(toDelete);
                        break;
                    case "Tie":
                        (toDelete.Parent.Parent.Parent as AM_Bridge).Ties.Remove(toDelete);
                        break;
                    case "Hanger":
                        (toDelete.Parent.Parent.Parent as AM_Bridge).Hangers.Remove(toDelete);
                        break;
                    case "Brace":
                        (toDelete.Parent.Parent.Parent as AM_Bridge).Braces.Remove(toDelete);
                        break;
                    case "Support":
                        (toDelete.Parent.Parent.Parent as AM_Bridge).Supports.Remove(toDelete);
                        break;
                    case "UserLinearLoadingCase":
                    case "AutomaticLinearLoadingCase":
                        // A loading case is expected three levels below its ILoadingCaseContainer.
                        // The direct cast throws InvalidCastException if the hierarchy differs.
                        ILoadingCaseContainer lcc = (ILoadingCaseContainer)toDelete.Parent.Parent.Parent;
                        lcc.LoadingCases.Remove(toDelete);
                        break;
                    case "ConcentratedForce":
                    case "ConcentratedMoment":
                        // Loads sit two levels below their LinearLoadingCase: load, load-kind
                        // collection, loading case.
                        LinearLoadingCase llc = (LinearLoadingCase)toDelete.Parent.Parent;
                        llc.Concentrated.Remove(toDelete);
                        break;
                    case "DistributedLoad":
                        LinearLoadingCase llc2 = (LinearLoadingCase)toDelete.Parent.Parent;
                        llc2.Distributed.Remove(toDelete);
                        break;
                    case "TemperatureLoad":
                        LinearLoadingCase llc3 = (LinearLoadingCase)toDelete.Parent.Parent;
                        llc3.Temperature.Remove(toDelete);
                        break;
                    case "RetraitLoad":
                        LinearLoadingCase llc4 = (LinearLoadingCase)toDelete.Parent.Parent;
                        llc4.Retrait.Remove(toDelete);
                        break;
                    default:
                        break;
                }
                // HandleRemove runs for every non-null component, including names matched by no
                // case, so the mediator can be told about a component that was never removed from
                // its collection.
                this.m_Mediator.HandleRemove(toDelete);
                if (redraw) this.m_Mediator.NotifyRemove(toDelete);
            }
        }


        public override bool CheckIfSectionTypeIsUsed(SectionTypeBase inType)
        {
            return base.CheckIfSectionTypeIsUsed(inType);
        }

        public override void UpdateSectionAssignment(string oldName, string newName)
        {
            base.UpdateSectionAssignment(oldName,newName);
        }

        /// <summary>
        /// Writes the same keys the deserialization constructor reads, with version "1.0". Any new
        /// value must be added to both, and the version check there must allow the new version.
        /// </summary>
        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);
            info.AddValue("ConstructionVersion", "1.0");
            info.AddValue("m_gamma_m0", this.m_gamma_m0.Value);
            // The buckling factor is stored under "m_gamma_m1"; keep this key to stay readable by
            // existing files.
            info.AddValue("m_gamma_m1", this.m_gamma_m1_buckling.Value);
            info.AddValue("m_gamma_m1_class4", this.m_gamma_m1_class4.Value);
            info.AddValue("m_gamma_m2", this.m_gamma_m2.Value);            
            info.AddValue("m_gamma_mw", this.m_gamma_mw.Value);
            info.AddValue("m_gamma_c", this.m_gamma_c.Value);
            info.AddValue("m_gamma_s", this.m_gamma_s.Value);
            info.AddValue("m_gamma_v", this.m_gamma_v.Value);
            info.AddValue("quakeInfo", this.quakeInfo);
            info.AddValue("runData", this.runData);
        }

        #endregion
        #region public methods
        /// <summary>
        /// Both name helpers delegate to the Informer created in the constructors.
        /// </summary>
        public string GetNextAvailableSectionName()
        {
            return this.Informer.GetNextAvailableSectionName();
        }
        public string GetNextAvailableMaterialName()
        {
            return this.Informer.GetNextAvailableMaterialName();
        }

        #endregion





        /// <summary>
        /// Reads the instant-calculation flag from the active collection's CalculationStatus. With
        /// no active collection selected this throws NullReferenceException, so callers should
        /// check ActiveBridgeCollection first.
        /// </summary>
        public bool InstantSuccessfullyRun
        {
            get { return this.ActiveBridgeCollection.CalculationStatus.Instant_succeeded; }
        }
    }
}
