/*
 * Fans model events out to the observers of the current construction and answers name and usage
 * queries over its component tree, section table and material table. Subclasses supply the Handle
 * methods and the two abstract flags, while the base holds the command handler and factory given
 * to the constructor. Every notification and name or usage query reads ConstructionReference, so
 * it must be set before any of them runs; the constructor does not set it. The removal
 * notifications call Deselect before informing observers. ProcessName repeats CheckIfNameExists
 * until a candidate is free, and the update methods walk Composite children to rewrite material
 * and section references after a rename.
 */
using System;

namespace PelraNex
{
	/// <summary>
	/// The Mediator object is the vital link between the object network and the command
	/// interface.If anyhow possible it should be avoided that other component 
	/// communication occurs. The mediator is a vital part of the architecture and if every 
	/// component takes the responsibility for its true intentions it should be easy to provide 
	/// for undo/redo functionality.
	/// </summary>
	public abstract class MediatorBase
	{
		protected bool m_Silent ;
		protected CalveVia.Resourcer m_ResourceManager ;
		protected CommandHandler m_CommandHandler ;
		protected FactoryBase m_Factory ;
		/// <summary>
		/// Not set by the constructor; it is assigned through ConstructionReference, and every
		/// notification and lookup below dereferences it without a null check.
		/// </summary>
		protected ConstructionBase r_Construction ;
		public abstract bool ResultsAreCurrent {get;set;} 
		public abstract bool Silent { get; set; }

		public abstract void HandleAdd(ModelComponent added);
		public abstract void HandleRemove (ModelComponent added);
		public abstract void HandleChange (ModelComponent changed);
		public abstract void HandleRenaming(ModelComponent renamed, string oldName,string newName);

		/// <summary>
		/// Gets the resource manager to acquire a resource
		/// </summary>
		public CalveVia.Resourcer ResourcesAccess
		{
			get
			{
				return m_ResourceManager ;
			}
		}

		/// <summary>
		/// Gets the ICommandHandler object
		/// </summary>
		public CommandHandler CommandHandler
		{
			get
			{
				return m_CommandHandler ;
			}
		}

		/// <summary>
		/// Gets the ModelFactory object
		/// </summary>
		public FactoryBase Factory
		{
			get
			{
				return m_Factory ;
			}
		}

		/// <summary>
		/// Gets or sets the ICosntruction object
		/// </summary>
		public ConstructionBase ConstructionReference
		{
			get
			{
				return r_Construction ;
			}
			set
			{
				r_Construction = value ;
			}
		}

		/// <summary>
		/// Dirty keeps no state of its own and reads and writes the command handler's flag, so it
		/// needs the handler passed to the constructor to be non-null.
		/// </summary>
		public virtual bool Dirty
		{
			get
			{
				return m_CommandHandler.Dirty ;
			}
			set
			{
				m_CommandHandler.Dirty = value ;
			}
		}
		#region ICtor

		/// <summary>
		/// Standard constructor for a mediator object
		/// ocmmandHandler Handles the command execution and undo/redo stack
		/// factory Is needed for recreation of observers and commands
		/// </summary>
		public MediatorBase (CommandHandler handler,FactoryBase factory)
		{ 
			m_CommandHandler = handler ;
			m_Factory = factory ;
		}
		#endregion

        #region NotificationHandler

        /// <summary>
        /// Observers are called in list order, one call each; an empty observer list makes this a
        /// no-op.
        /// </summary>
        public virtual void NotifyAdd(ModelComponent comp)
        {
            for (int i = 0; i < ConstructionReference.ObserverList.Length; i++)
            {
                ConstructionReference.ObserverList[i].NotifyAdded(comp);
            }
        }

        /// <summary>
        /// The selection is cleared first, so observers handle the removal with nothing selected.
        /// </summary>
        public virtual void NotifyRemove(ModelComponent comp) 
        {
            ConstructionReference.Deselect();

            for(int i = 0 ; i < ConstructionReference.ObserverList.Length ;i++)
            {
                ConstructionReference.ObserverList[i].NotifyRemoved(comp) ;
            }
        }

        public virtual void NotifySectionAdd(SectionTypeBase sect)
        {
            for (int i = 0; i < ConstructionReference.ObserverList.Length; i++)
            {
                ConstructionReference.ObserverList[i].NotifyAdded(sect);
            }
        }

        /// <summary>
        /// As with components, the selection is cleared before observers learn that the section is
        /// gone.
        /// </summary>
        public virtual void NotifySectionRemove(SectionTypeBase sect)
        {
            ConstructionReference.Deselect();

            for (int i = 0; i < ConstructionReference.ObserverList.Length; i++)
            {
                ConstructionReference.ObserverList[i].NotifyRemoved(sect);
            }
        }

        public virtual void NotifyMaterialAdd(MaterialBase mat)
        {
            for (int i = 0; i < ConstructionReference.ObserverList.Length; i++)
            {
                ConstructionReference.ObserverList[i].NotifyAdded(mat);
            }
        }

        /// <summary>
        /// The selection is cleared before the observers are told about the removed material.
        /// </summary>
        public virtual void NotifyMaterialRemove(MaterialBase mat)
        {
            ConstructionReference.Deselect();

            for (int i = 0; i < ConstructionReference.ObserverList.Length; i++)
            {
                ConstructionReference.ObserverList[i].NotifyRemoved(mat);
            }
        }

		public virtual void NotifyModification(object obj) 
		{
			for(int i = 0 ; i < ConstructionReference.ObserverList.Length ;i++)
			{
				ConstructionReference.ObserverList[i].NotifyModified(obj) ;
			}
		}

		public virtual void NotifyMove(object obj) 
		{
			for(int i = 0 ; i < ConstructionReference.ObserverList.Length ;i++)
			{
				ConstructionReference.ObserverList[i].NotifyMove(obj) ;
			}
		}

		public virtual void NotifySelection(object obj, bool shw) 
		{
			for(int i = 0 ; i < ConstructionReference.ObserverList.Length ;i++)
			{
				ConstructionReference.ObserverList[i].NotifySelected(obj,shw) ;
			}
		}

		/// <summary>
		/// Only after every observer has handled the open is the construction's root selected, with
		/// the flag set to true.
		/// </summary>
		public virtual void NotifyOpen() 
        {
            for (int i = 0; i < ConstructionReference.ObserverList.Length; i++)
            {
                ConstructionReference.ObserverList[i].NotifyOpen();
            }
            ConstructionReference.Select(ConstructionReference.Root, true);
        }

        public virtual void NotifyRename(string oldName, string newName,System.Type typeOfObject)
        {
            for(int i=0;i< ConstructionReference.ObserverList.Length;i++)
            {
                ConstructionReference.ObserverList[i].NotifyRename(oldName, newName, typeOfObject);
            }
        }

		#endregion

        /// <summary>
        /// Candidates come from GetRESXEncodedName with counter j = 0, 1, 2 and so on, and the
        /// first one CheckIfNameExists rejects as taken is returned. For example, if the candidate
        /// for j = 0 is already used and the one for j = 1 is not, the loop runs twice and returns
        /// the j = 1 candidate. The loop has no upper bound and ends only when a free candidate
        /// appears.
        /// </summary>
        public string ProcessName(string name)
        {
            int j = 0;
            bool test = true;
            string firstName = name;
            string processedName;
            do
            {
                processedName = CalveVia.Resourcer.GetRESXEncodedName(firstName, j);
                j++;
                test = CheckIfNameExists(processedName);
            } while (test);
            return processedName;
        }

        /// <summary>
        /// Checks in this order and stops at the first hit: the direct children of Root compared
        /// with ==, the keys of the Sections table, the keys of the Materials table, then the whole
        /// subtree under ActiveSubRoot compared with NameEquals. Deeper components are searched
        /// only when they lie under the active sub-root, and a null ActiveSubRoot skips the tree
        /// walk and returns false.
        /// </summary>
        public bool CheckIfNameExists(string Name)
        {
            ModelComponent aModelComponent = null;
            ModelComponent m_SelectedRoot = ConstructionReference.ActiveSubRoot;

            for (int i = 0, j = ConstructionReference.Root.NumberOfChildren; i < j; i++)
            {
                aModelComponent = ConstructionReference.Root[i] ;
                if (aModelComponent.Name == Name)
                {
                    return true ;
                }
            }

            if (ConstructionReference.Sections.ContainsKey(Name))
            {
                return true;
            }

            if (ConstructionReference.Materials.ContainsKey(Name))
            {
                return true;
            }

            if (m_SelectedRoot != null)
            {
                return CheckIfNameExistsRecursive(ref m_SelectedRoot, ref Name);
            }
            return false;
        }

        /// <summary>
        /// Depth-first search that tests a node before its children and returns true at the first
        /// match, so no further branches are visited after a hit. The ref parameters are never
        /// reassigned here.
        /// </summary>
        private bool CheckIfNameExistsRecursive(ref ModelComponent CurrentComponent, ref string newName)
        {
            ModelComponent aModelComponent = null;
           
            if (CurrentComponent.NameEquals(newName))
            {
                return true;
            }

            for (int i = 0, j = CurrentComponent.NumberOfChildren; i < j; i++)
            {
                aModelComponent = CurrentComponent[i];
                if (CheckIfNameExistsRecursive(ref aModelComponent, ref newName))
                    return true;		
            }
            return false ;
        }
       
		#region IMaterial
        /// <summary>
        /// A component that owns materials is checked first by comparing inType.ID with each entry
        /// of its MaterialList. A Composite is then searched child by child, stopping at the first
        /// child that reports use. Any other component without a match returns false.
        /// </summary>
        public virtual bool CheckIfMaterialIsUsed(MaterialBase inType, ModelComponent component)
        {
            if (component is IMaterialOwner)
            {
                IMaterialOwner ownerComponent = component as IMaterialOwner;
                for (int i = 0; i < ownerComponent.MaterialList.Length; i++)
                    if (inType.ID == ownerComponent.MaterialList[i])
                        return true;
            }
            if (component is Composite)
            {
                Composite aComposite = component as Composite;

                bool val = false;
                for (int i = 0, j = aComposite.NumberOfChildren; i < j; i++)
                {
                    val = CheckIfMaterialIsUsed(inType, aComposite[i]);
                    if (val)
                        return true;
                }
                return false;
            }
            else
                return false;
        }

        /// <summary>
        /// Works on a clone of MaterialList and writes it back only when at least one entry
        /// matched, so the setter runs only on a real change and every matching entry is replaced.
        /// For example, {"A","B","A"} renamed from "A" to "C" becomes {"C","B","C"}. The walk then
        /// continues into all children of a Composite, whether or not this node changed.
        /// </summary>
        public virtual void UpdateMaterialAssignment(string oldName, string newName, ModelComponent component)
        {
            if (component is IMaterialOwner)
            {

                bool hasChanged = false;
                IMaterialOwner ownerComponent = component as IMaterialOwner;
                string[] names = (string[])ownerComponent.MaterialList.Clone();
                for (int i = 0; i < ownerComponent.MaterialList.Length; i++)
                    if (oldName == ownerComponent.MaterialList[i])
                    {
                        names[i] = newName;
                        hasChanged = true;
                    }
                if (hasChanged)
                    ownerComponent.MaterialList = names;

            }
            if (component is Composite)
            {
                Composite aComposite = component as Composite;
                for (int i = 0, j = aComposite.NumberOfChildren; i < j; i++)
                {
                    UpdateMaterialAssignment(oldName, newName, aComposite[i]);
                }
            }
        }
		#endregion

		#region ISectionType
        /// <summary>
        /// A section owner carries a single Section_ID, which is compared with inType.ID before any
        /// children of a Composite are searched; the search stops at the first match.
        /// </summary>
        public virtual bool CheckIfSectionTypeIsUsed(SectionTypeBase inType, ModelComponent component)
        {
            if (component is ISectionOwner)
                if (inType.ID == (component as ISectionOwner).Section_ID)
                    return true;

            if (component is Composite)
            {
                Composite aComposite = component as Composite;

                bool val = false;
                for (int i = 0, j = aComposite.NumberOfChildren; i < j; i++)
                {
                    val = CheckIfSectionTypeIsUsed(inType, aComposite[i]);
                    if (val)
                        return true;
                }
                return false;
            }
            else
                return false;
        }

        /// <summary>
        /// Section_ID is assigned only when it equals oldName. All children of a Composite are
        /// visited after the node itself.
        /// </summary>
        public virtual void UpdateSectionAssignment(string oldName, string newName, ModelComponent component)
        {
            if (component is ISectionOwner)
                if (oldName == (component as ISectionOwner).Section_ID)
                    (component as ISectionOwner).Section_ID = newName;

            if (component is Composite)
            {
                Composite aComposite = component as Composite;
                for (int i = 0, j = aComposite.NumberOfChildren; i < j; i++)
                {
                    UpdateSectionAssignment(oldName, newName, aComposite[i]);
                }
            }
        }

		#endregion

        /// <summary>
        /// A null name returns null without touching the table; any other name goes straight to the
        /// Sections indexer, and the result is cast to SectionTypeBase.
        /// </summary>
        public SectionTypeBase GetSection(string section_name)
        {
            if (section_name == null)
                return null;
            return (SectionTypeBase)ConstructionReference.Sections[section_name];
        }

        /// <summary>
        /// Same lookup as GetSection, using the Materials table and casting the result to
        /// MaterialBase.
        /// </summary>
        public MaterialBase GetMaterial(string material_name)
        {
            if (material_name == null)
                return null;
            return (MaterialBase)ConstructionReference.Materials[material_name];
        }
    }
}
