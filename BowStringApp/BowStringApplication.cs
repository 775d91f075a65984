/*
 * Application object for a bowstring structure model: it builds its document through a Factory
 * made from the given observers and command handler. It offers pairs of helpers that add default
 * section types and materials to the document's Construction. Each helper without an undoable flag
 * calls its overload with false. That overload makes a default object, gives it the Construction's
 * next available name, and hands it to ApplicationBase when undoable is true, or directly to
 * Construction otherwise. The document lifecycle overrides run version handling and post-load
 * actions after a document is set, set up defaults on NewDocument, and switch a silent-building
 * flag around saving.
 */
using System;

using PelraNex;
using CalveVia;
using ConvoyLib;
using BowStringApp.Struct.Section;

//2016-07-29
using BowStringApp.Visitor;
//2016-11-16
using BowStringApp.VerCompatibility;

namespace BowStringApp
{
	public class BowStringApplication:ApplicationBase
	{
        /// <summary>
        /// Two separate Factory instances are built from the same observers and command handler:
        /// one goes to the base constructor and one to the document.
        /// </summary>
        public BowStringApplication(string version,IObserver[] observers, CommandHandler commHandler)
            :base(version,commHandler,new Factory(observers,commHandler))
        {
            this.m_CommandHandler = commHandler;
            m_Document=new BowStringDocument(new Factory(observers,commHandler));
            // Working file name and path start empty, so a fresh application is not bound to any
            // file.
            base.WorkingFileName="";
            base.WorkingFilePath="";
            //keep previous fire mode for compatibility
            m_HasFire=true;            
        }

        #region members
        //2010-9-7 Whether it has a fire
        bool m_HasFire;

        #endregion

        #region properties - get/set methods
        public CommandHandler CommandHandler
        {
            get{return m_CommandHandler;}
        }
        /// <summary>
        /// Starts as true from the constructor; the setter stores the value with no other effect
        /// here.
        /// </summary>
        public bool HasFire
        {
            get{return m_HasFire;}
            set{m_HasFire=value;}
        }

        #endregion

        #region Add SectionTypes
        /// <summary>
        /// The one-argument overloads in this region all pass undoable=false, so they add straight
        /// to Construction rather than through ApplicationBase.
        /// </summary>
        public SectionTypeBase AddCrossBeamSectionType(bool rolled)
        {
            return AddCrossBeamSectionType(rolled,false);
        }
        /// <summary>
        /// rolled chooses the rolled default section over the welded one; the result is null when
        /// the add is refused.
        /// </summary>
        public SectionTypeBase AddCrossBeamSectionType(bool rolled,bool undoable)
        {
            SectionTypeBase sType=rolled?SectionTypeFactory.GetDefaultRolledCrossBeamSection():SectionTypeFactory.GetDefaultWeldedCrossBeamSection();
            return this.Add_a_SectionType(sType,undoable);            
        }
        public SectionTypeBase AddEndCrossBeamSectionType(bool rolled)
        {
            return AddEndCrossBeamSectionType(rolled,false);
        }
        public SectionTypeBase AddEndCrossBeamSectionType(bool rolled,bool undoable)
        {
            SectionTypeBase sType=rolled?SectionTypeFactory.GetDefaultRolledEndCrossBeamSection():SectionTypeFactory.GetDefaultWeldedEndCrossBeamSection();
            return this.Add_a_SectionType(sType,undoable);   
        }
        public SectionTypeBase AddCompositeCrossBeamSectionType(bool rolled)
        {
            return AddCompositeCrossBeamSectionType(rolled,false);
        }
        public SectionTypeBase AddCompositeCrossBeamSectionType(bool rolled,bool undoable)
        {
            SectionTypeBase sType=rolled?SectionTypeFactory.GetDefaultRolledCompositeCrossBeamSection():SectionTypeFactory.GetDefaultWeldedCompositeCrossBeamSection();
            return this.Add_a_SectionType(sType,undoable);   
        }
        public SectionTypeBase AddCompositeEndCrossBeamSectionType(bool rolled)
        {
            return AddCompositeEndCrossBeamSectionType(rolled,false);
        }
        public SectionTypeBase AddCompositeEndCrossBeamSectionType(bool rolled,bool undoable)
        {
            SectionTypeBase sType=rolled?SectionTypeFactory.GetDefaultRolledCompositeEndCrossBeamSection():SectionTypeFactory.GetDefaultWeldedCompositeEndCrossBeamSection();
            return this.Add_a_SectionType(sType,undoable);   
        }
        public SectionTypeBase AddTieSectionType(bool rolled)
        {
            return AddTieSectionType(rolled,false);
        }
        public SectionTypeBase AddTieSectionType(bool rolled,bool undoable)
        {
            SectionTypeBase sType=rolled?SectionTypeFactory.GetDefaultRolledTieSection():SectionTypeFactory.GetDefaultWeldedTieSection();
            return this.Add_a_SectionType(sType,undoable);   
        }
        public SectionTypeBase AddArchSectionType(bool rolled)
        {
            return AddArchSectionType(rolled,false);
        }
        public SectionTypeBase AddArchSectionType(bool rolled,bool undoable)
        {
            SectionTypeBase sType=rolled?SectionTypeFactory.GetDefaultRolledArchSection():SectionTypeFactory.GetDefaultWeldedArchSection();
            return this.Add_a_SectionType(sType,undoable);   
        }
        public SectionTypeBase AddHangerSectionType(bool rolled)
        {
            return AddHangerSectionType(rolled,false);
        }
        public SectionTypeBase AddHangerSectionType(bool rolled,bool undoable)
        {
            SectionTypeBase sType=rolled?SectionTypeFactory.GetDefaultRolledHangerSection():SectionTypeFactory.GetDefaultWeldedHangerSection();
            return this.Add_a_SectionType(sType,undoable);   
        }
        public SectionTypeBase AddBraceSectionType(bool rolled)
        {
            return AddBraceSectionType(rolled,false);
        }
        public SectionTypeBase AddBraceSectionType(bool rolled,bool undoable)
        {
            SectionTypeBase sType=rolled?SectionTypeFactory.GetDefaultRolledBraceSection():SectionTypeFactory.GetDefaultWeldedBraceSection();
            return this.Add_a_SectionType(sType,undoable);   
        }
        /// <summary>
        /// Plate, footway and composite slab have no rolled/welded choice, so their helpers take
        /// only the undoable flag.
        /// </summary>
        public SectionTypeBase AddPlateSectionType()
        {
            return AddPlateSectionType(false);
        }
        public SectionTypeBase AddPlateSectionType(bool undoable)
        {
            SectionTypeBase sType=SectionTypeFactory.GetDefaultPlateSection();
            return this.Add_a_SectionType(sType,undoable);   
        }
        public SectionTypeBase AddFootWaySectionType()
        {
            return AddFootWaySectionType(false);
        }
        public SectionTypeBase AddFootWaySectionType(bool undoable)
        {
            SectionTypeBase sType=SectionTypeFactory.GetDefaultFootWaySection();
            return this.Add_a_SectionType(sType,undoable);   
        }
        public SectionTypeBase AddCompositeSlabSectionType()
        {
            return AddCompositeSlabSectionType(false);
        }
        public SectionTypeBase AddCompositeSlabSectionType(bool undoable)
        {
            SectionTypeBase sType=SectionTypeFactory.GetDefaultCompositeSlabSection();
            return this.Add_a_SectionType(sType,undoable);   
        }

        #region Private Methods
        /// <summary>
        /// Shared tail of every section helper. It names the type, attaches the application's
        /// Factory and CommandHandler, adds it, and returns the same instance on success or null
        /// when the add returns false.
        /// </summary>
        SectionTypeBase Add_a_SectionType(SectionTypeBase sType,bool undoable)
        {
            // The cast requires Document.Construction to be a Construction; any other type throws
            // InvalidCastException before anything is added.
            string name = ((Construction)this.Document.Construction).GetNextAvailableSectionName(); 

            //now, change type name and id
            sType.ID = name;//no need for sType.Name 

            //2021-06-06
            //use PelraNex.Factory
            sType.Factory = base.Factory;
            // Factory and CommandHandler are assigned before the add, so the stored type already
            // carries the application's objects.
            sType.CommandHandler = CommandHandler;

            //make the section with the name
            bool back;
            // undoable=true routes through ApplicationBase.AddSectionType; false calls
            // Construction.AddSectionType directly.
            if(undoable)
                back = base.AddSectionType(sType);
            else
                back = this.Document.Construction.AddSectionType(sType);
            if(back)
                return sType;
            else
                return null;
        }
        /// <summary>
        /// Same add-or-null pattern as Add_a_SectionType, but without renaming, because each
        /// material helper already passes the name into the material's creation method.
        /// </summary>
        MaterialBase Add_a_Material(MaterialBase mat,bool undoable)
        {
            bool back;
            if(undoable)
                back = base.AddMaterial(mat);
            else
                back=this.Document.Construction.AddMaterial(mat);
            if(back)
                return mat;
            else
                return null;
        }
        #endregion
        #endregion
                
        #region Add Materils
        public MaterialBase AddMaterialSteel()
        {
            return AddMaterialSteel(false);
        }
        /// <summary>
        /// The name is taken from the Construction before the material exists and is given to
        /// GetNewMat_Steel together with the application's CommandHandler and Factory.
        /// </summary>
        public MaterialBase AddMaterialSteel(bool undoable)
        {
            string name = ((Construction)this.Document.Construction).GetNextAvailableMaterialName(); 

            //make a material
            MaterialBase mat = Struct.Material.Material.GetNewMat_Steel(name,CommandHandler,Factory);

            return Add_a_Material(mat,undoable);
        }
        public MaterialBase AddMaterialStud()
        {
            return AddMaterialStud(false);
        }
        public MaterialBase AddMaterialStud(bool undoable)
        {
            string name = ((Construction)this.Document.Construction).GetNextAvailableMaterialName(); 

            //make a material
            MaterialBase mat = Struct.Material.Material.GetNewMat_SteelStud(name,CommandHandler,Factory);

            return Add_a_Material(mat,undoable);
        }
        public MaterialBase AddMaterialSteelSheet()
        {
            return AddMaterialSteelSheet(false);
        }
        public MaterialBase AddMaterialSteelSheet(bool undoable)
        {
            string name = ((Construction)this.Document.Construction).GetNextAvailableMaterialName(); 

            //make a material
            MaterialBase mat = Struct.Material.Material.GetNewMat_SteelSheet(name,CommandHandler,Factory);

            return Add_a_Material(mat,undoable);
        }
        public MaterialBase AddMaterialReinforcement()
        {
            return AddMaterialReinforcement(false);
        }
        public MaterialBase AddMaterialReinforcement(bool undoable)
        {
            string name = ((Construction)this.Document.Construction).GetNextAvailableMaterialName(); 

            //make a material
            MaterialBase mat = Struct.Material.Material.GetNewMat_SteelReinf(name,CommandHandler,Factory);

            return Add_a_Material(mat,undoable);
        }
        /// <summary>
        /// Unlike the other material kinds, soil has only this undoable overload, and it uses
        /// MaterialSoil instead of Material.
        /// </summary>
        public MaterialBase AddMaterialSoil(bool undoable)
        {
            string name = ((Construction)this.Document.Construction).GetNextAvailableMaterialName(); 

            //make a material
            MaterialBase mat = Struct.Material.MaterialSoil.GetNewMat_Soil(name,CommandHandler,Factory);

            return Add_a_Material(mat,undoable);
        }
        public MaterialBase AddMaterialUser()
        {
            return AddMaterialUser(false);
        }
        public MaterialBase AddMaterialUser(bool undoable)
        {
            string name = ((Construction)this.Document.Construction).GetNextAvailableMaterialName(); 

            //make a material
            MaterialBase mat = Struct.Material.Material.GetNewMat_User(name,CommandHandler,Factory);

            return Add_a_Material(mat,undoable);
        }
        public MaterialBase AddMaterialConcrete()
        {
            return AddMaterialConcrete(false);
        }
        public MaterialBase AddMaterialConcrete(bool undoable)
        {
            string name = ((Construction)this.Document.Construction).GetNextAvailableMaterialName(); 

            //make a material
            MaterialBase mat = Struct.Material.Material.GetNewMat_Concrete(name,CommandHandler,Factory);

            return Add_a_Material(mat,undoable);
        }
        #endregion

        #region override dochange
        protected override void DoBeforeDocumentSet()
        {
            base.DoBeforeDocumentSet();
        }
        /// <summary>
        /// Order: the base handling runs first, then DoForVer with the loaded file version, then
        /// PostLoadActions, then DoBeforePublish. The post-load step therefore sees data already
        /// passed through DoForVer. A document that is not a BowStringDocument makes the as-cast
        /// null and throws here.
        /// </summary>
        protected override void DoAfterDocumentSet()
        {
            base.DoAfterDocumentSet();
            //(2016-11-16)do compatibility handling
            VerCompatibility.VerCompatibility.DoForVer((this.Document as BowStringDocument).Doc_File_Version,this);
            PostLoadActions.Do(this);
            (this.Document as BowStringDocument).DoBeforePublish();
        }
        /// <summary>
        /// Sequence for a fresh document: base reset, AddMaterials, selection of the root, Create
        /// for the default content, and finally the open notification. Observers are notified only
        /// after the defaults exist.
        /// </summary>
        public void NewDocument()
        {
            base.NewDocument();
            AddMaterials();
            this.Document.Construction.Select(this.Document.Construction.Root,false);
            //2013-4-2 we have the default convoy and laneset
            //specially for bowstring
            Create();
            this.Document.Construction.Mediator.NotifyOpen();
        }
        /// <summary>
        /// Empty body, so NewDocument adds no default materials through this step.
        /// </summary>
        private void AddMaterials()
        {
        }
        #endregion

        #region overrides
        //Load the database from file
        public override string OpenDocument(string fullFilePath, out DocumentBase doc)
        {
            // A DeserializationBinder is passed to the base load; the returned string and doc come
            // unchanged from base.OpenDocument.
            DeserializationBinder binder = new DeserializationBinder();
            return base.OpenDocument(fullFilePath,binder,out doc);
        }		
		/// <summary>
		/// Pure pass-through to the base implementation.
		/// </summary>
		public override bool SaveDocumentToNewFile(string fullName,object[] inVStates,string[] inVStateKeys)
		{
			return base.SaveDocumentToNewFile(fullName,inVStates,inVStateKeys);
		}		
        //replace the document, used in undo/redo
        public override void SetDocument(DocumentBase doc)
        {
            base.SetDocument(doc);                                    
        }
        /// <summary>
        /// The whole tree from Root is visited with Silent=false before saving and with Silent=true
        /// afterwards. After a save the tree is left silent whatever its earlier state. No
        /// try/finally is used, so an exception from base.SaveDocument leaves the flag false.
        /// </summary>
        public override bool SaveDocument(object[] inVStates,string[] inVStateKeys)
        {
            //2015-12-5
            SetSilentBuildingVisitor visitor=new SetSilentBuildingVisitor(false);
            Document.Construction.Root.Accept(visitor);
            bool r = base.SaveDocument(inVStates,inVStateKeys);
            visitor.Silent = true;
            Document.Construction.Root.Accept(visitor);
            return r;
        }

        //2021-11-24
        public void ResetDesignInfo()
        {
            // Only ActiveSubRoot is visited, not Root, so design data outside the active sub-root
            // is left as it is.
            Document.Construction.ActiveSubRoot.Accept(new ClearMDDataVisitor());
        }
        #endregion

        //2021-11-24
        public void AttachHandlers()
        {
            // Uses the m_Document field directly rather than the Document property.
            m_Document.Construction.AttachHandlers();
        }

    }
}
