/*
 * Coordinates one editing session over a document. It owns the current DocumentBase and routes
 * every add, remove, rename and copy of section types and materials through command objects, so
 * successful changes land on the CommandHandler's undo history. It also loads and saves the
 * document with BinaryFormatter. The factory supplies new documents, mediators and observer lists,
 * and NewDocument and SetDocument swap in a document and then wire handler, factory, mediator and
 * observers into it. The working file name and path are mirrored into DirectoriesManager.Instance
 * on every change, and saving always writes to their concatenation.
 */
using System;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.IO;
using System.Reflection ;
using System.Resources ;

using PelraNex.Database_Access ;

namespace PelraNex
{
	/// <summary>
	/// The application is an abstract class containing the generic content that is neccasary 
	/// to build a usefull vibration simulation program.
	/// </summary>
	public abstract class ApplicationBase 
	{
		#region Instance Variables
		DatabaseFacade m_DatabaseAccess ;
		protected CommandHandler m_CommandHandler ;
		protected DocumentBase m_Document ;
		/// <summary>
		/// The file name and its directory, including the trailing separator, are kept separately;
		/// SaveDocument writes to m_WorkingFilePath + m_WorkingFileName, so the two must describe
		/// the same file.
		/// </summary>
		string m_WorkingFileName ;
		string m_WorkingFilePath ;
		/// <summary>
		/// Captured once from the current directory at construction and never updated afterwards.
		/// </summary>
		private String m_StartupDirectory ;
		private String m_Version ;
		protected FactoryBase m_Factory ;
		#endregion

		public abstract string OpenDocument(string fullFilePath, out DocumentBase doc);
		
		#region Accessors
		/// <summary>
		/// Gets the name of the file for which data has last been stored or loaded
		/// </summary>
		public string WorkingFileName
		{
			get
			{
				return m_WorkingFileName ;
			}
			// Both working-file setters push the value into DirectoriesManager.Instance, so the
			// singleton always sees the same working file as this application.
			set
			{
				m_WorkingFileName = value ;
				DirectoriesManager.Instance.WorkingFileName = value ;
			}
		}

		/// <summary>
		/// Gets the path (directory) of the working file to enable saveing the file in the 
		/// same place where it was originally opened
		/// </summary>
		public string WorkingFilePath
		{
			get
			{
				return m_WorkingFilePath ;
			}
			set
			{
				m_WorkingFilePath = value;
				DirectoriesManager.Instance.WorkingFilePath = value;
			}
		}

		/// <summary>
		/// Gets the directory where the programme were initially called from
		/// </summary>
		public string StartupDirectory 
		{
			get
			{
				return m_StartupDirectory;
			}
		}

		/// <summary>
		/// Gets the currently running version of the programme
		/// </summary>
		public string Version
		{
			get
			{
				return m_Version ;
			}
		}

		/// <summary>
		/// Gets the working documnet of the current session
		/// </summary>
		public DocumentBase Document
		{
			get
			{
				return m_Document;
			}
		}

		/// <summary>
		/// Gets or sets the iModelFactory
		/// </summary>
		public FactoryBase Factory
		{
			get
			{
				return m_Factory;
			}
			set
			{
				m_Factory = value;
			}
		}
		#endregion

		/// <summary>
		/// m_Factory must be assigned before GetNewDocument is called on the last line. Setting the
		/// working name and path to empty strings also pushes empty values into DirectoriesManager.
		/// </summary>
		public ApplicationBase(string version,CommandHandler c, FactoryBase f) 
		{
			m_Factory = f;
			m_CommandHandler = c ;
			
			m_Version = version;

			m_StartupDirectory = System.IO.Directory.GetCurrentDirectory( );

			WorkingFileName = "" ;
			WorkingFilePath = "" ;
			// Setting up and populate document
			m_Document = m_Factory.GetNewDocument() ;
		}

		/// <summary>
		/// Passes null for toAddIn and false for redraw to AddElement; what a null parent means is
		/// decided by the concrete construction.
		/// </summary>
		public virtual void Create()
		{
			Document.Construction.AddElement(null,false) ;
			
		}	

		/// <summary>
		/// Read through the current document's mediator on every access, so after NewDocument or
		/// SetDocument the undo messages come from the new document's resources.
		/// </summary>
		private CalveVia.Resourcer Res
		{
			get
			{
				return Document.Construction.Mediator.ResourcesAccess;
			}
		}

		#region CompositeAdding

		/// <summary>
		/// Executes the command first and records it only on success: AddCommand, then Commit with
		/// the localized message followed by the ID, so an ID of "S1" gives message + "S1". A
		/// failed Execute leaves the undo history untouched and returns false.
		/// </summary>
		protected bool AddSectionType(SectionTypeBase toAdd)
		{
			bool res = false ;
			AddSectionTypeCommand addCom = new AddSectionTypeCommand(m_Document.Construction,toAdd);

			res = addCom.Execute();
			if(res)
			{
				m_CommandHandler.AddCommand(addCom) ;
				m_CommandHandler.Commit(Res.GetResourceString("UNDO_MESSAGE_ADDSECTION") +toAdd.ID);
				return true ;
			}
			else 
			{
				return false ;
			}
		}

		/// <summary>
		/// Uses the same execute-then-record sequence as AddSectionType, with the material message
		/// key.
		/// </summary>
		protected bool AddMaterial(MaterialBase toAdd)
		{
			bool res = false ;
		
			AddMaterialCommand addCom = new AddMaterialCommand(m_Document.Construction,toAdd);

			res = addCom.Execute();
			if(res)
			{
				m_CommandHandler.AddCommand(addCom) ;
				m_CommandHandler.Commit(Res.GetResourceString("UNDO_MESSAGE_ADDMATERIAL") + toAdd.ID);
				return true ;
			}
			else 
			{
				return false ;
			}
		}

		#endregion

        /// <summary>
        /// A null argument returns false before any command is built, so nothing is executed or
        /// recorded. Otherwise it follows the execute-then-record pattern of the add methods.
        /// </summary>
        public bool RemoveSectionType(SectionTypeBase toRemove)
        {
            bool res = false;
            if (toRemove != null)
            {
                RemoveSectionTypeCommand remCom = new RemoveSectionTypeCommand(m_Document.Construction, toRemove);

                res = remCom.Execute();
                if (res)
                {
                    m_CommandHandler.AddCommand(remCom);
                    m_CommandHandler.Commit(Res.GetResourceString("UNDO_MESSAGE_REMOVESECTION") + toRemove.ID);
                    return true;
                }
                else
                {
                    return false;
                }
            }
            else
            {
                return false;
            }
        }

        public bool RemoveMaterial(MaterialBase toRemove)
        {
            bool res = false;
            if (toRemove != null)
            {
                RemoveMaterialCommand remCom = new RemoveMaterialCommand(m_Document.Construction, toRemove);

                res = remCom.Execute();
                if (res)
                {
                    m_CommandHandler.AddCommand(remCom);
                    m_CommandHandler.Commit(Res.GetResourceString("UNDO_MESSAGE_REMOVEMATERIAL") + toRemove.ID);
                    return true;
                }
                else
                {
                    return false;
                }
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Adds and commits the command after Execute, then returns Execute's result to the caller.
        /// </summary>
        public bool RenameSectionType(SectionTypeBase sType, string newName)
        {
            UpdateSectionTypeNameCommand comand = new UpdateSectionTypeNameCommand(m_Document.Construction, sType, newName);

            bool res = comand.Execute();
            m_CommandHandler.AddCommand(comand);
            m_CommandHandler.Commit(Res.GetResourceString("UNDO_MESSAGE_RENAMESECTION"));
            return res;
        }

        public bool RenameMaterial(MaterialBase sType, string newName)
        {
            return RenameMaterial(sType, newName, true);
        }

        /// <summary>
        /// With undoable false the rename is executed but never handed to the command handler, so
        /// it cannot be undone and no commit message is written. The non-short-circuit &amp; on two
        /// bools gives the same result as &amp;&amp;.
        /// </summary>
        public bool RenameMaterial(MaterialBase sType, string newName, bool undoable)
        {

            UpdateMaterialNameCommand comand = new UpdateMaterialNameCommand(m_Document.Construction, sType, newName);

            bool res = comand.Execute();
            if (undoable & res)
            {
                m_CommandHandler.AddCommand(comand);
                m_CommandHandler.Commit(Res.GetResourceString("UNDO_MESSAGE_RENAMEMATERIAL"));
            }
            return res;
        }

        public bool CopySectionType(SectionTypeBase sourceSType)
        {
            SectionTypeBase newSType;
            bool res = false;

            // Works on a clone, so the source stays in the construction unchanged. The ID is
            // prefixed with underscores until CheckIfNameExists reports it free: with "S1" and
            // "_S1" taken, the copy becomes "__S1". That check also covers material IDs and model
            // component names, and the commit message names the source ID.
            newSType = (SectionTypeBase)sourceSType.Clone();
            string newName = newSType.ID;
            while (m_Document.Construction.Mediator.CheckIfNameExists(newName))
                newName = "_" + newName;
            newSType.ID = newName;

            AddSectionTypeCommand addCom = new AddSectionTypeCommand(m_Document.Construction, newSType);

            res = addCom.Execute();
            if (res)
            {
                m_CommandHandler.AddCommand(addCom);
                m_CommandHandler.Commit(Res.GetResourceString("UNDO_MESSAGE_COPYSECTION") + sourceSType.ID);
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Uses the same clone, underscore-prefix and add sequence as CopySectionType, applied to
        /// materials.
        /// </summary>
        public bool CopyMaterial(MaterialBase sourceSType)
        {
            MaterialBase newSType;
            bool res = false;

            newSType = (MaterialBase)sourceSType.Clone();
            string newName = newSType.ID;
            while (m_Document.Construction.Mediator.CheckIfNameExists(newName))
                newName = "_" + newName;
            newSType.ID = newName;

            AddMaterialCommand addCom = new AddMaterialCommand(m_Document.Construction, newSType);

            res = addCom.Execute();
            if (res)
            {
                m_CommandHandler.AddCommand(addCom);
                m_CommandHandler.Commit(Res.GetResourceString("UNDO_MESSAGE_COPYMATERIAL") + sourceSType.ID);
                return true;
            }
            else
            {
                return false;
            }
        }
        #region SaveLoad

        /// <summary>
        /// Clears the undo history first so no command refers to the discarded document. The hooks
        /// bracket the swap: DoBeforeDocumentSet still sees the old document, and
        /// DoAfterDocumentSet wires the new one's sections and materials. Dirty is reset last so
        /// the fresh document starts clean.
        /// </summary>
        public void NewDocument()
        {
            m_CommandHandler.ClearCommands();

            WorkingFileName = "" ;
			WorkingFilePath = "" ;
			DoBeforeDocumentSet();
			m_Document = m_Factory.GetNewDocument();
			DoAfterDocumentSet();
			m_Document.Construction.Mediator.Dirty = false;
		}
		
		/// <summary>
		/// Splits the path at the last directory separator. With '\' as separator, "proj\run.dat"
		/// gives index 4, fileName "run.dat" and workpath "proj\"; a bare name gives index -1, an
		/// empty workpath and the whole string as fileName. Returns null on success or an error
		/// text otherwise. The loaded document comes back only through doc and does not replace
		/// m_Document, but on success the working name and path are updated.
		/// </summary>
		protected virtual string OpenDocument(string fullFilePath,SerializationBinder binder, out DocumentBase doc)
		{
			doc = null ;
			int pathEndIndex = fullFilePath.LastIndexOf(System.IO.Path.DirectorySeparatorChar);
			string fileName  = fullFilePath.Substring(pathEndIndex + 1) ;
			string workpath = fullFilePath.Substring(0,pathEndIndex + 1)	;
			FileStream myFileStream = null;

			try 
			{
				myFileStream = new FileStream(workpath + fileName, FileMode.Open, FileAccess.Read);
			}
			catch(Exception e)
			{
				return e.Message ;
			}

			BinaryFormatter mybinaryStorage = new BinaryFormatter();
			// The caller's binder decides how type names stored in the file map to types while
			// deserializing.
			mybinaryStorage.Binder = binder;
			try
			{
				doc = (DocumentBase) mybinaryStorage.Deserialize(myFileStream);
			}
			catch(Exception  e)
			{
				myFileStream.Flush();	
				myFileStream.Close();
				// The message is read through the currently installed document, because doc did
				// not load.
				string message = m_Document.Construction.Mediator.ResourcesAccess.GetResourceString("_MSG_ERROR_MSG_OPEN_FAILED");
				return message + " "+ e.Message;
			}
			myFileStream.Flush();	
			myFileStream.Close();
			
			WorkingFileName = fileName ;
			WorkingFilePath = workpath ;
			return null ;
		}

        /// <summary>
        /// These overloads pass empty arrays, so the merge loop in SaveDocument runs zero times and
        /// ObserverStateData is written as it stands.
        /// </summary>
        public bool SaveDocumentToNewFile(string fullName) => SaveDocumentToNewFile(fullName, new object[0], new string[0]);
        public bool SaveDocument() => SaveDocument(new object[0], new string[0]);

        /// <summary>
        /// Splits fullName the same way as OpenDocument and makes it the working file, so this save
        /// and every later SaveDocument call write to that file.
        /// </summary>
        public virtual bool SaveDocumentToNewFile(string fullName, object[] inVStates, string[] inVStateKeys)
        {
            int pathEndIndex = fullName.LastIndexOf(System.IO.Path.DirectorySeparatorChar);
            WorkingFileName = fullName.Substring(pathEndIndex + 1);
            WorkingFilePath = fullName.Substring(0, pathEndIndex + 1);

            return SaveDocument(inVStates,inVStateKeys);
        }

        /// <summary>
        /// Writes the current document to DirectoriesManager.Instance.AutoSavePath, and
        /// FileMode.Create overwrites any earlier file. Errors while serializing are caught here
        /// and true is returned, while an error creating the stream reaches the caller.
        /// </summary>
        public virtual bool AutoSave()
        {
            string path = DirectoriesManager.Instance.AutoSavePath;
            FileStream myFileStream = new FileStream(path, FileMode.Create);
            BinaryFormatter mybinaryStorage = new BinaryFormatter();
            try
            {

                mybinaryStorage.Serialize(myFileStream, m_Document);

            }
            catch
            {
            }
            myFileStream.Flush();
            myFileStream.Close();
            return true;
        }

        /// <summary>
        /// inVStates and inVStateKeys are parallel arrays: state i is stored in the document's
        /// ObserverStateData under key i, so the observers' data travels inside the saved file. Any
        /// exception, including a missing directory or a keys array shorter than the states array,
        /// surfaces as a plain Exception with the text "cannot save job".
        /// </summary>
        public virtual bool SaveDocument(object[] inVStates, string[] inVStateKeys)
        {
            try
            {
                FileStream myFileStream = new FileStream(WorkingFilePath + WorkingFileName, FileMode.Create);
                BinaryFormatter mybinaryStorage = new BinaryFormatter();

                //Making the hashtable
                for (int i = 0; i < inVStates.Length; i++)
                {
                    // Remove followed by Add replaces an existing entry; Hashtable.Add alone would
                    // throw on a duplicate key.
                    if (m_Document.ObserverStateData.ContainsKey(inVStateKeys[i]))
                    {
                        m_Document.ObserverStateData.Remove(inVStateKeys[i]);
                    }
                    m_Document.ObserverStateData.Add(inVStateKeys[i], inVStates[i]);
                }

                // the document was saved, so it is not dirty.  we can't do it after the save
                // since the pickling sometimes doesn't save all info needed to create same
                // hash when restored.
                m_Document.Construction.Mediator.Dirty = false;  // must do this or it writes the wrong (dirty) value

                //Serialization
                mybinaryStorage.Serialize(myFileStream, m_Document);

                //Closing the stream
                myFileStream.Flush();
                myFileStream.Close();
            }
            catch (Exception )
            {
                throw new Exception("cannot save job");
            }

            return true;
        }

		#endregion

        #region assigmnet of commandhandler to elements
        protected virtual void DoBeforeDocumentSet() { }
        /// <summary>
        /// Gives every section and material of the installed document this application's command
        /// handler and factory. An override that does not call the base leaves them unset.
        /// </summary>
        protected virtual void DoAfterDocumentSet() 
        {
            ConstructionBase c = m_Document.Construction;
            foreach (SectionTypeBase section in c.Sections.Values)
            {
                section.CommandHandler = m_CommandHandler;
                section.Factory = m_Factory;
            }
            foreach (MaterialBase material in c.Materials.Values)
            {
                material.CommandHandler = m_CommandHandler;
                material.Factory = m_Factory;
            }
        }
        #endregion

		/// <summary>
		/// Installs a loaded document. The mediator is created before SetMediatorReference copies
		/// it into every component, and the observer list is replaced before SelectDefault because
		/// Select notifies each observer. The undo history is cleared so old commands never act on
		/// the new document. Dirty is reset before NotifyOpen, so observers are told about a clean
		/// document.
		/// </summary>
		public virtual void SetDocument(DocumentBase doc)
		{
            m_CommandHandler.ClearCommands();

			DoBeforeDocumentSet();
			m_Document = doc;
			m_Document.Construction.Mediator = m_Factory.GetNewMediator(m_Document.Construction);
			m_Document.Construction.ObserverList = m_Factory.GetObserverList();
			SetMediatorReference(m_Document.Construction.Root,m_Document.Construction.Mediator) ;
			m_Document.Construction.SelectDefault();
			DoAfterDocumentSet();
			m_Document.Construction.Mediator.Dirty = false;
            m_Document.Construction.Mediator.NotifyOpen();
        }

        /// <summary>
        /// Depth-first walk that assigns the same mediator to the component and to every descendant
        /// reached through the indexer, up to NumberOfChildren.
        /// </summary>
        private void SetMediatorReference(ModelComponent comp, MediatorBase m)
        {
            comp.Mediator = m;
            for(int i=0; i < comp.NumberOfChildren; i++)
            {
                SetMediatorReference(comp[i], m);
            }
        }
	}
}
