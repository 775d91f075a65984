/*
 * Defines the abstract tree node of the model. Subclasses manage the children, while each node
 * keeps a parent link and uses the mediator for name checks, rename handling, the command handler
 * and the factory. The name is held in a FieldWithUndo whose Changed event forwards each rename to
 * the mediator. Custom serialization writes a version string and reads older versions with
 * defaults. Per-visitor-type tables hold a context object and a needs-update flag, which renaming
 * and moving mark stale.
 */
using System;
using System.Collections;
using System.Text;
using FenreRia;
using System.Runtime.Serialization;
using CalveVia;


namespace PelraNex
{
    [Serializable()]
	/// <summary>
	/// Composite Pattern
	/// </summary>
	public abstract class ModelComponent : IContextVisitorHost, IVisitorHost, ISerializable, IUndoable, ICloneable, IMovable
	{
		public abstract ModelComponent SelectedChild
		{get; set;}

		public abstract int NumberOfChildren
		{get;}

		public abstract void Add(ModelComponent c);
		public abstract void Remove(ModelComponent c);
		
		public CommandHandler CommandHandler
		{
			get{return r_Mediator.CommandHandler;}
		}
        public abstract int GetPositionInList(ModelComponent c);

        public abstract ModelComponent this[int index]
        {get;}

        public virtual FactoryBase Factory
        {
            get { return r_Mediator.Factory; }
        }

		public bool Visible
		{
			get{return m_visible;}
			set{m_visible = value;}
		}

		public MediatorBase Mediator
		{
			get{return r_Mediator;}
			set{r_Mediator = value;}
		}

		protected FieldWithUndo m_Name;
		public string Name
		{
			get
			{
				string value = (string) m_Name.Value;
				// Returns the stored value decoded through Resourcer, whereas NameRESX and
				// NameEquals work on the raw stored string.
				return CalveVia.Resourcer.GetRESXDecodedName(value, "");
			}
			set
			{
				HandleNameSet(value);
			}
		}

        public bool NameEquals(string name)
        {
            return (string)m_Name.Value == name;
        }
		public string NameRESX
		{
			get
			{
				return (string) m_Name.Value;
			}
		}
        private bool m_visible = true;

        protected MediatorBase r_Mediator = null;
		private ModelComponent r_Parent;
		public ModelComponent(string name,MediatorBase inMediator)
		{
			m_Name = new FieldWithUndo(this);
			m_Name.Value = name;
			// The Changed handler is attached only after the initial name is set, so constructing
			// a component does not call the mediator's HandleRenaming.
			m_Name.Changed += new FieldWithUndoChangedEventHandler(m_Name_Changed);
			r_Mediator = inMediator;
			m_VisitorContextObjects = null;
            m_HashCONeedsUpdate = null;
            // Starts silent. The copy constructor leaves m_silent at its default of false, so
            // copies post a drawing status message when a LoudVisitor visits them.
            m_silent = true;
		}
		public ModelComponent(ModelComponent inC)
		{
			m_Name = new FieldWithUndo(this);
			m_Name.Value = inC.m_Name.Value;
			m_Name.Changed += new FieldWithUndoChangedEventHandler(m_Name_Changed);
			r_Mediator = inC.Mediator;
			r_Parent = null;
			m_VisitorContextObjects = null;
            m_HashCONeedsUpdate = null;
		}

		public ModelComponent Parent
		{
			get{return r_Parent;}
			set{r_Parent = value;}
		}

		public virtual bool HandleNameSet(string newName)
		{
			// A rejected name leaves the component unchanged and returns false. On success, the
			// Changed event reaches the mediator and every cached visitor object is marked stale.
			if (r_Mediator.CheckIfNameExists(newName) || newName == "")
			{
				return false;	
			}
			else{
				m_Name.Value = newName;
                CONeedsUpdate = true;
				return true;
			}
		}
		public virtual void Accept(Object visitor)
		{
            if (!m_silent && visitor is LoudVisitor)
            {
                string msg = m_rm.GetResourceString("IDS_Status_Drawing") + ": " + Name;
                MessageBroadcaster.AddMessage(msg, MESSAGE_TYPE.STATUS);
            }
			((VisitorBase) visitor).Visit(this);
		}
		#region serialization 
		protected ModelComponent(SerializationInfo info, StreamingContext context)
		{
			string ver = info.GetString("ComponentVersion");
			// Data with a version above 1.1 throws. Only 1.1 data carries load_silently; for any
			// other version the deserializing status message is posted.
			if(string.Compare(ver,"1.1")> 0)
			{
				throw new Exception("Invalid file version! - "+ this.GetType().Name);
			}

			// Name and parent are read only for version 1.0 and later; older data gets an empty name.
			m_Name = new FieldWithUndo(this);
			m_Name.Value = "";
			if(string.Compare(ver, "1.0") >= 0)
			{
				m_Name.Value=info.GetString("m_Name");
				if (info.GetBoolean("ParentNotNull"))
				{
					r_Parent = (ModelComponent) info.GetValue("m_Parent", typeof(ModelComponent));
				}
				else
				{
					r_Parent = null;
				}
			}
			bool load_silently = false;
			if (string.Compare(ver, "1.1") >= 0)
			{
				load_silently = info.GetBoolean("load_silently");
			}

            if (!load_silently)
            {
                MessageBroadcaster.AddMessage(m_rm.GetResourceString("IDS_Status_Deserializing") + ": " + Name, MESSAGE_TYPE.STATUS);
            }
			// Attached last so that reading the stored name does not raise a rename.
			m_Name.Changed += new FieldWithUndoChangedEventHandler(m_Name_Changed);
		}

		public virtual void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			info.AddValue("ComponentVersion", "1.1");
			info.AddValue("m_Name", m_Name.Value);
			if (r_Parent != null)
			{
				info.AddValue("ParentNotNull", true);
				info.AddValue("m_Parent", r_Parent);
			}
			else
			{
				// This flag tells the reader whether an m_Parent value follows.
				info.AddValue("ParentNotNull", false);
			}
			info.AddValue("load_silently", m_silent);
		}
		#endregion
		
		private void m_Name_Changed(object sender, FieldWithUndoChangedEventArgs e)
		{
			r_Mediator.HandleRenaming(this, (string)e.OldValue, (string)e.NewValue);
		}

		public abstract object Clone();
	
		#region VisitorRelated

		private Hashtable m_VisitorContextObjects;
		public Hashtable VisitorContextObjects
		{
			get { return m_VisitorContextObjects; }
			set { m_VisitorContextObjects = value; }
		}

		private Hashtable m_HashCONeedsUpdate;
		public Hashtable HashCONeedsUpdate
		{
			get{return m_HashCONeedsUpdate;}
			set{m_HashCONeedsUpdate=value;}
		}

		/// <summary>
		/// Requires InitializeTables to have run for this visitor first. It replaces the cached
		/// object for the visitor's type and clears that type's flag so the visitor can reuse the
		/// object.
		/// </summary>
		public void UpdateCO(object oldObject, object newObject, object visitor)
		{
			if(oldObject != null)
					VisitorContextObjects.Remove(visitor.GetType());
			VisitorContextObjects.Add(visitor.GetType(), newObject);
			HashCONeedsUpdate[visitor.GetType()]=false;
		}
		public void InitializeTables(object visitor)
		{
			if(VisitorContextObjects == null)
				VisitorContextObjects = new Hashtable();
			if(HashCONeedsUpdate == null)
				HashCONeedsUpdate = new Hashtable();

			// Only visitor types not seen before get a true flag; an existing flag is left
			// unchanged.
			object tmp = HashCONeedsUpdate[visitor.GetType()];

			if(tmp == null)
				HashCONeedsUpdate.Add(visitor.GetType(), true);
		}
        public bool Silent
        {
            set
            {
                m_silent = value;
            }
        }
        private bool m_silent;
		public bool CONeedsUpdate
		{
			set
			{
				// Only true is accepted here; UpdateCO clears the flags, one visitor type at a
				// time.
				if(!value)
					throw new Exception("no unsetting from here mr developer ! @#__%!@#$&@##$%% cock");
				
				if(HashCONeedsUpdate != null)
				{
					bool x = value;

					// Marks every visitor type that has a cached object as needing an update.
					foreach(object Visitor in VisitorContextObjects.Keys)
						HashCONeedsUpdate[Visitor]=x;
				}
			}
		}

		#endregion

        #region IMovable Members

        public virtual bool Move(Vector v)
        {
            // Snap containers shift their snap point by the vector; for example, (1, 1, 0) moved
            // by (2, 0, -1) becomes (3, 1, -1). Other components only mark their caches stale
            // here.
            if (this is ISnapContainer)
            {
                ISnapContainer sc = this as ISnapContainer;
                sc.SnapPoint.X += v.X;
                sc.SnapPoint.Y += v.Y;
                sc.SnapPoint.Z += v.Z;

            }
            CONeedsUpdate = true;
            return true;
        }

        public virtual bool Move(double dx, double dy, double dz)
        {
            return Move(new Vector(dx, dy, dz));
        }
        private CalveVia.Resourcer m_rm = new CalveVia.Resourcer(RESOURCE_TYPE.FULL);
        #endregion
    }
}
