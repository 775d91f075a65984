/*
 * Holds a structure model: a Root component tree, section types and materials in hashtables keyed
 * by ID, and the current selection. Selection by component or by a backslash-separated name path
 * updates each ancestor's SelectedChild and is pushed to every observer in ObserverList. Usage
 * checks and renames of sections and materials are delegated to the mediator, which walks the tree
 * from the root. Only sections, materials and the root are serialized, so the mediator and
 * observers must be attached again after loading, as ApplicationBase.SetDocument does.
 */
using System;
using System.Collections;
using System.Runtime.Serialization;

namespace PelraNex
{
	/// <summary>
	/// The construction is an object containing the complete semantic information describing
	/// a structure. For a range of reasons the implementation of this object should only
	/// be fulfilled through a tree. The traditional construction will contain the following 
	/// parts:
	///		The first tree
	///		The second tree
	///		A list of material objects
	///		A list of section objects
	///		
	///	To retrieve any additional visual information about the currently selected 
	///	component it is simple to call the toString method of the object
	///	a sample would be:
	///	
	///	construction.Selected.toVisualString() ;
	///	
	///	This would give some information about the currently selected component
	///	
	/// </summary>
	[Serializable]
	public abstract class ConstructionBase : ISerializable
	{
		protected Root m_rootObject ;
		protected ModelComponent m_Selected ;
		protected MediatorBase m_Mediator ;
        private IObserver [] m_ObserverList ;
		/// <summary>
		/// Keyed by SectionTypeBase.ID; AddSectionType keeps the keys unique and non-empty, and
		/// m_Materials follows the same rule through AddMaterial.
		/// </summary>
		private Hashtable m_Sections;
		private Hashtable m_Materials ;

		#region Acessors

		public abstract ModelComponent ActiveSubRoot {get;}

		public abstract ModelComponent AddElement(ModelComponent toAddIn, bool redraw);

		public abstract void DeleteElement(ModelComponent toDelete, bool redraw);
		
		/// <summary>
		/// Gets the externally visible semantic top elemnent
		/// </summary>
		public Root Root
		{
			get
			{
				return m_rootObject ;
			}
		}

		/// <summary>
		/// Gets the currently selected object
		/// </summary>
		public ModelComponent Selected
		{
			get
			{
				return m_Selected ;
			}
		}

		/// <summary>
		/// Gets the hashtable of sections
		/// </summary>
		public Hashtable Sections
		{
			get
			{
				return m_Sections;
			}
		}

		/// <summary>
		/// Gets the hashtable of materials
		/// </summary>
		public Hashtable Materials
		{
			get
			{
				return m_Materials ;
			}
		}

		/// <summary>
		/// Gets or sets the attached mediator object
		/// </summary>
		public MediatorBase Mediator
		{
			get
			{
				return m_Mediator ;
			}
			set
			{
				m_Mediator = value;
			}
		}

		/// <summary>
		/// Gets or sets the lsit of observers
		/// </summary>
		public IObserver[] ObserverList 
		{
			get
			{
				return m_ObserverList ;
			}
            set
            {
                m_ObserverList = value;
            }
		}

		/// <summary>
		/// Gets the name used to represent this intenal ly
		/// </summary>
		public string Name
		{
			get
			{
				return "Construction" ;
			}
		}
		#endregion

		#region ICTor

		/// <summary>
		/// Standard constructor for a construction object
		/// </summary>
		/// <param name="med"></param>
		/// <param name="observers"></param>
		public ConstructionBase(MediatorBase med,IObserver[] observers) 
		{
			// The mediator gets its back-reference first, and m_Mediator is assigned before the
			// root is built because the root's name is read through Mediator.ResourcesAccess.
			med.ConstructionReference = this ;
			m_Mediator = med ;
			m_Sections = new Hashtable() ;
			m_Materials = new Hashtable () ;
           	m_rootObject = new Root(Mediator.ResourcesAccess.GetResourceString("NAME_CONSTRUCTION"), m_Mediator);
			m_ObserverList = observers ;
			m_Selected = null ;
		}

		#endregion

		#region ISelectionHandling

		/// <summary>
		/// Resolves the path with GetSelectedComponent; an unresolved path selects null, and
		/// observers are notified with null.
		/// </summary>
		public void Select(string FullPath, bool redraw)
		{
			Select(GetSelectedComponent(ref FullPath), redraw);
		}

		/// <summary>
		/// Stores the selection first, then updates the ancestor chain, then tells each observer; a
		/// null ObserverList skips notification.
		/// </summary>
		public virtual void Select(ModelComponent selected,bool redraw)
		{
			m_Selected = selected ;
			UpdateSelectedChildHierarchy(selected);

			if(ObserverList != null)
			{
				for(int i= 0;i < ObserverList.Length;i++)
				{
					ObserverList[i].NotifySelected(m_Selected,redraw) ;
				}
			}
		}

		/// <summary>
		/// Clears the selection without notifying observers or changing any SelectedChild link.
		/// </summary>
		public void Deselect()
		{
			m_Selected = null ;
		}

		#endregion

		#region IMaterial

		/// <summary>
		/// Adds a new material to the database
		/// </summary>
		/// <param name="toAdd">The material to be added</param>
		/// <returns>true if the material buffer had been added,false if not</returns>
		public bool AddMaterial(MaterialBase toAdd)
		{
			// Rejects an empty ID and an ID already present, so the first material added with a
			// given ID is kept. Hashtable.Contains throws on a null ID.
			if (!m_Materials.Contains(toAdd.ID) && toAdd.ID != "" )
			{
				m_Materials.Add(toAdd.ID, toAdd) ;
				return true ;
			}
			else
			{
				return false ;
			}
		}

		public void RemoveMaterial(MaterialBase toRemove)
		{
			// Removes by ID, so whatever material is stored under that ID is removed;
			// Hashtable.Remove ignores an absent key.
			m_Materials.Remove(toRemove.ID) ;
		}

		protected MaterialBase GetMaterial(string name)
		{
			if (m_Materials.Contains(name))
				return m_Materials[name] as MaterialBase ;
			return null ;
		}

		/// <summary>
		/// This recusrive function checks if the inType is referenced by any childdevice
		/// for the current (this) construction.
		/// </summary>
		/// <param name="inType">The querried material object</param>
		/// <returns>true if the sectionType is used,false if not</returns>
		public virtual bool CheckIfMaterialIsUsed(MaterialBase inType)
		{
            return Mediator.CheckIfMaterialIsUsed(inType, m_rootObject);
		}

        public virtual void UpdateMaterialAssignment(string oldName, string newName)
        {
            Mediator.UpdateMaterialAssignment(oldName, newName, m_rootObject);
        }

		#endregion

		#region ISectionType

		public bool AddSectionType(SectionTypeBase toAdd)
		{
			// Applies the same uniqueness and non-empty rules as AddMaterial.
			if (!m_Sections.Contains(toAdd.ID) && toAdd.ID != "" )
			{
				m_Sections.Add(toAdd.ID, toAdd) ;
				return true ;
			}
			else
			{
				return false ;
			}
		}

		public void RemoveSectionType(SectionTypeBase toRemove)
		{
			m_Sections.Remove(toRemove.ID) ;
		}

		protected SectionTypeBase GetSectionType(string SectionTypeName)
		{
			if (m_Sections.Contains(SectionTypeName))
				return m_Sections[SectionTypeName] as SectionTypeBase ;
			return null ;
		}

		public virtual bool CheckIfSectionTypeIsUsed(SectionTypeBase inType)
		{
            return Mediator.CheckIfSectionTypeIsUsed(inType, m_rootObject);
		}

		public virtual void UpdateSectionAssignment(string oldName,string newName)
		{
            Mediator.UpdateSectionAssignment(oldName, newName, m_rootObject);
		}

		#endregion

		/// <summary>
		/// Returns the hashtable's live key collection, which reflects later adds and removes.
		/// </summary>
		protected ICollection GetSectionListNames()
		{
			return m_Sections.Keys ;
		}

		#region SelectionHandler

		/// <summary>
		/// Walks upward and sets each parent's SelectedChild to the child on the path: selecting B
		/// under A under the root sets A.SelectedChild = B and Root.SelectedChild = A.
		/// </summary>
		private void UpdateSelectedChildHierarchy(ModelComponent a)
		{
			if(a!= null && a.Parent != null)
			{
				a.Parent.SelectedChild = a ;
				UpdateSelectedChildHierarchy(a.Parent);
			}
		}

		/// <summary>
		/// Starts the search at the root; CurrentPath is passed by ref and is consumed one segment
		/// at a time.
		/// </summary>
		private ModelComponent GetSelectedComponent(ref string CurrentPath)
		{
			ModelComponent startComponent = m_rootObject ;  
			return GetSelectedComponentRecursive(ref startComponent,ref CurrentPath) ;  
		}

		/// <summary>
		/// Takes the first backslash-separated segment and drops it from CurrentPath, except at
		/// index 0 or -1, where the whole string is the name. For "Construction\A\B" with a root
		/// named "Construction", the root matches and "A\B" remains. The root is not "A", so child
		/// A is entered with "B" remaining; A is not "B", so its child B is entered and matches. If
		/// neither the component nor a direct child carries the segment's name, null is returned.
		/// </summary>
		private ModelComponent GetSelectedComponentRecursive(ref ModelComponent CurrentComponent,ref string CurrentPath)
		{
			string currentName;
			int index;
            int numOfChildren;
			ModelComponent aComponent= null;
			ModelComponent returnComponent = null;

			// Standard construktion is to always try to find the first identifier.
			// the only exception would be the very first name - but this we will
			// not have to worry about since no path will ever exist for this node.

			index = CurrentPath.IndexOf("\\");
			if (index > 0) {
				currentName = CurrentPath.Substring(0, index);
				//xx\yy\zz
				CurrentPath = CurrentPath.Substring(index+1);
			}else{
				currentName = CurrentPath;
			}
			// Check if this is the element one is looking for
			if (CurrentComponent.Name == currentName) {
				returnComponent = CurrentComponent;
				if(index > 0)
				{
					returnComponent=GetSelectedComponentRecursive(ref returnComponent,ref CurrentPath);
				}
			} else {
				//  if not -> check child elements, since we are
				//  guaranteed to have found the right node
				//  always in this very point in the tree.
				// Start to iterate over all childelements and start
				// again just as we started this test for the root node
				numOfChildren = CurrentComponent.NumberOfChildren;
				for(int j = 0; j < numOfChildren; j++) 
				{
					aComponent = CurrentComponent[j];
					if (aComponent.Name == currentName) 
					{
						returnComponent=GetSelectedComponentRecursive(ref aComponent,ref CurrentPath);
						break;
					}
				}
			}
			return returnComponent;
		}

		#endregion

		/// <summary>
		/// Reads the version from "ConstructionBaseVersion" when the stream has that entry,
		/// otherwise from "ConstructionVersion". A version comparing at or above "1.0" restores
		/// sections, materials and root and selects the root; a lower version leaves them null. The
		/// mediator and observer list are not in the stream and stay null until they are set from
		/// outside.
		/// </summary>
		protected ConstructionBase(SerializationInfo info, StreamingContext context)
		{
			string templ;
			bool old_converter = false ;
			
			SerializationInfoEnumerator en=info.GetEnumerator() ;
			while( en.MoveNext())
			{	
				if(en.Name == "ConstructionBaseVersion")
					old_converter = true ;
			}
			if(old_converter)
				templ = info.GetString("ConstructionBaseVersion");
			else
				templ = info.GetString("ConstructionVersion");
			if (string.Compare(templ,"1.0") >= 0)
			{

				m_Sections = (Hashtable) info.GetValue("m_Sections", Type.GetType("System.Collections.Hashtable")); 
				m_Materials = (Hashtable) info.GetValue("m_Materials", Type.GetType("System.Collections.Hashtable")); 
				m_rootObject = (Root) info.GetValue("m_rootObject",typeof(Root)) ;
				m_Selected = m_rootObject;
			}

		}
		
		/// <summary>
		/// Always writes "1.0" under "ConstructionBaseVersion", the key the deserialization
		/// constructor looks for first.
		/// </summary>
		public virtual void GetObjectData(SerializationInfo info,StreamingContext context)
		{
			info.AddValue("ConstructionBaseVersion","1.0");
			info.AddValue("m_Sections",m_Sections);
			info.AddValue("m_Materials",m_Materials);
			info.AddValue("m_rootObject",m_rootObject);
		}


        /// <summary>
        /// Selects the root's first child without redraw; an empty root leaves the selection
        /// unchanged.
        /// </summary>
        public void SelectDefault()
        {
            if(Root.NumberOfChildren > 0)
            Select( Root[0],false);
        }

        /// <summary>
        /// Wires the command handler and factory held by the current Mediator into every section
        /// and material, so Mediator must be set before this is called.
        /// </summary>
        public void AttachHandlers()
        {
            ConstructionBase c = this;
            foreach (SectionTypeBase section in c.Sections.Values)
            {
                section.CommandHandler = Mediator.CommandHandler;
                section.Factory = Mediator.Factory;
            }
            foreach (MaterialBase material in c.Materials.Values)
            {
                material.CommandHandler = Mediator.CommandHandler;
                material.Factory = Mediator.Factory;
            }
        }
		
	}
}
