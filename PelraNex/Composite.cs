using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Collections;
using System.Runtime.Serialization;
using FenreRia;
using CalveVia;

namespace PelraNex
{
    /// <summary>
    /// Base class for composite ModelComponent. It will have children
    /// </summary>
    [Serializable]
    public class Composite : ModelComponent, ISerializable, ICloneable
    {        
        /// <summary>
        /// Holds ModelComponent objects only; every read casts each entry back to ModelComponent.
        /// </summary>
        protected ArrayList m_Children;
        /// <summary>
        /// The child last added or copied first; Remove clears it, whichever child was removed.
        /// </summary>
        private ModelComponent r_ActiveChild;
        public override ModelComponent SelectedChild
        {
            get
            {
                return r_ActiveChild;
            }          
            set 
            {
                r_ActiveChild = value; 
            }
        } 

        /// <summary>
        /// double dispatch call for this-object.
        /// </summary>
        /// <param name="visitor">Extendable Visitor</param>
        override public void Accept(object visitor)
        {
            base.Accept(visitor);
        }

        /// <summary>
        /// Remove all children one by one
        /// </summary>
        public void DeleteAll()
        {
            // Always removes index 0 until the list is empty, so each child goes through Remove,
            // which an override can extend.
            while (m_Children.Count > 0)
            {
                Remove((ModelComponent)m_Children[0]);
            }
        }

        /// <summary>
        /// Constructor. "Fake" constructor for creating a specialized composite object as a 
        /// placeholder for a group of other ModelComponent.
        /// </summary>
        /// <param name="name">Name of the model component</param>
        /// <param name="inMediator">Reference to mediator.</param>
        public Composite(string name, MediatorBase inMediator)
            : base(name, inMediator)
        {
            m_Children = new ArrayList();
            r_ActiveChild = null;
        }

        /// <summary>
        /// Copy constructor. calls copy constructor of ModelComponent then
        /// copies all the children using Clone
        /// </summary>
        /// <param name="inC">Copy of a composite object</param>
        public Composite(Composite inC)
            : base(inC)
        {            
            // Each child is cloned and re-parented to this copy, so the copy never shares children
            // with the source.
            m_Children = new ArrayList();            
            ModelComponent MC;
            for (int i = 0; i < inC.m_Children.Count; i++)
            {
                MC = (ModelComponent)((ModelComponent)inC.m_Children[i]).Clone();
                MC.Parent = this;
                m_Children.Add(MC);
            }
            // After a copy the first child is selected, or null when the source had no children.
            if (m_Children.Count > 0)
                r_ActiveChild = (ModelComponent)m_Children[0];
            else
                r_ActiveChild = null;

        }

        /// <summary>
        /// Add a ModelComponent to the children of Composite and set parent
        /// </summary>
        /// <param name="c">New ModelComponent to be added as a child</param>
        override public void Add(ModelComponent c)
        {
            m_Children.Add(c);
            // The newly added child becomes the selected one.
            r_ActiveChild = c;
            c.Parent = this;
        }

        //Add children without changing whether the children belongs to this or current entity
        //This is used when we only want to add one level of model component
        public void AddOneWay(ModelComponent c)
        {
            // Parent is left unchanged, so the child still reports its former owner while also
            // listed here.
            m_Children.Add(c);
            r_ActiveChild = c;
        }

        /// <summary>
        /// Remove a child from children list
        /// </summary>
        /// <param name="c">ModelComponent to be deleted from the children list</param>
        override public void Remove(ModelComponent c)
        {
            // Removing a child that is not in the list does nothing, but the selection is still
            // cleared.
            m_Children.Remove(c);
            r_ActiveChild = null;
        }        

        /// <summary>
        /// Indexer property to obtain child MC using Integer
        /// </summary>
        override public ModelComponent this[int index]
        {
            get
            {
                return (ModelComponent)m_Children[index];
            }
        }

        /// <summary>
        /// Number of children for this object
        /// </summary>
        override public int NumberOfChildren
        {
            get
            {
                return m_Children.Count;
            }
        }
   
        /// <summary>
        /// Get a reference to the object in ModelStructure list
        /// </summary>
        /// <param name="c">ModelComponent to look for in the ModelStructure</param>
        /// <returns>The index of a specified ModelComponent in the ModelStructure list</returns>
        override public int GetPositionInList(ModelComponent c)
        {
            int i;
            int temp = 0;
            // Children are matched by Name, not by reference, so the first child sharing the name
            // wins.
            for (i = 0; i < m_Children.Count; i++)
            {
                if (((ModelComponent)m_Children[i]).Name == c.Name)
                {
                    temp = i;
                    break;
                }
            }
            // Returns 0 both for a match at the front and for no match at all.
            return temp;
        }

        /// <summary>
        /// Serializable constructor. Just calls Composite base and Composite constructor
        /// with SerializationInfo and StreamingContext.
        /// </summary>
        protected Composite(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            
            string versionName = info.GetString("CompositeVersion");
            // Ordinal-culture string comparison, not numeric: a stored "1.0" loads children, a
            // greater string is refused, a lesser one loads no children.
            if (string.Compare(versionName, "1.0") > 0)
            {
                throw new Exception("Invalid file version! - " + this.GetType().Name);
            }
            else if (string.Compare(versionName, "1.0") < 0)
            {
                //Old version
                m_Children = new ArrayList();
            }
            else
            {
                //Current version
                m_Children = (ArrayList)info.GetValue("m_Children", typeof(ArrayList));
                // Only the current version restores the child list; for older versions m_Children
                // starts empty.
                if (m_Children.Count != 0)
                {
                    r_ActiveChild = (ModelComponent)m_Children[0];
                }
            }
        }

        /// <summary>
        /// Serialization for Composite
        /// </summary>
        override public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);
            // The version string must stay in step with the check in the serialization
            // constructor.
            info.AddValue("CompositeVersion", "1.0");//For feature compatibility
            info.AddValue("m_Children", m_Children);
        }

        /// <summary>
        /// Clone
        /// </summary>
        override public object Clone()
        {           
            // Subclasses must override Clone, or their copies become plain Composite objects.
            return new Composite(this);
        }        

        /// <summary>
        /// Composite also needs to Move all its children
        /// </summary>
        /// <param name="v">amount of displacement in vector format</param>
        override public bool Move(Vector v)
        {
            // Moves this object first, then each child by the same vector; nested groups recurse
            // through their own Move.
            base.Move(v);
            foreach (ModelComponent m in m_Children)
            {
                m.Move(v);
            }
            return true;
        }

        /// <summary>
        /// Find similar names
        /// </summary>
        /// <param name="p">Part of the name</param>
        public IEnumerable<ModelComponent> FindChildLike(string p)
        {
            foreach (ModelComponent m in m_Children)
            {
                // Substring match is case-sensitive and depth-first; a match is yielded before its
                // own descendants are searched.
                if (m.Name.Contains(p))
                    yield return m;
                if (m is Composite)
                    foreach (ModelComponent m2 in (m as Composite).FindChildLike(p))
                        yield return m2;
            }
        }

        /// <summary>
        /// Find Child
        /// </summary>
        public ModelComponent FindChild(string p)
        {
            foreach (ModelComponent m in m_Children)
            {
                // Matches on Name or NameRESX; the first hit in depth-first order is returned.
                if (m.Name == p || m.NameRESX == p)
                    return m;
                if (m is Composite)
                {
                    ModelComponent m2 = (m as Composite).FindChild(p);
                    if (m2 != null)
                        return m2;
                }
            }
            return null;
        }

        /// <summary>
        /// Find Child Parent
        /// </summary>
        public ModelComponent FindChildParent(string p)
        {
            foreach (ModelComponent m in m_Children)
            {
                // Returns the group directly holding the named child, matching on Name only, not
                // NameRESX.
                if (m.Name == p)
                    return this;
                if (m is Composite)
                {
                    ModelComponent m2 = (m as Composite).FindChildParent(p);
                    if (m2 != null)
                        return m2;
                }
            }
            return null;
        }

        /// <summary>
        /// Convert to IEnumerable
        /// </summary>
        public IEnumerable<ModelComponent> GetChildren()
        {
            // Yields entries one by one so callers cannot change the list, though adding or
            // removing children during iteration throws.
            foreach (ModelComponent mc in m_Children)
                yield return mc;
        }
    }
}
