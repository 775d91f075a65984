using System;
using System.Linq;
using System.Text;
using System.Runtime.Serialization;

namespace PelraNex
{
    /// <summary>
    /// Derived class from ModelComponent that doesn't have any children
    /// </summary>
    [Serializable]
    abstract public class Leaf : ModelComponent, ISerializable, ICloneable
    {        
        /// <summary>
        /// A leaf never has a selected child; assignments are ignored.
        /// </summary>
        public override ModelComponent SelectedChild
        {
            get { return null; }
            set { }
        }
       
        public override ModelComponent this[int index]
        {
            // Any index returns null rather than throwing, so callers must check for null.
            get { return null; }
        }

        public override int NumberOfChildren
        {
            get { return 0; }
        }


        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="name">Name of the model component</param>
        /// <param name="inMediator">Reference to mediator.</param>
        public Leaf(string name, MediatorBase inMediator)
            : base(name, inMediator)
        {
        }


        /// <summary>
        /// Copy constructor
        /// </summary>
        /// <param name="inL">Const ref of another leaf object</param>
        public Leaf(Leaf inL)
            : base(inL)
        {
        }


        /// <summary>
        /// Since leaves doesn't have children they need an empty definition of Add
        /// </summary>
        /// <param name="c">Type ModelComponent to Add</param>
        public override void Add(ModelComponent c)
        {
            //Leaves do not have children so do nothing
        }


        /// <summary>
        /// Since leaves doesn't have children they need an empty definition of Remove
        /// </summary>
        /// <param name="c">Type ModelComponent to Remove</param>
        public override void Remove(ModelComponent c)
        {
            //Leaves do not have children so do nothing
        }

        /// <summary>
        /// Since leaves doesn't have children they need an empty definition of GetPositionInList
        /// </summary>
        /// <param name="c">Type ModelComponent to get position of in list</param>
        /// <returns>Returns a negative integer to indicate it is not in the ModelComponent list</returns>
        public override int GetPositionInList(ModelComponent c)
        {
            //Leaves do not have children so do nothing
            return -1;
        }

        /// <summary>
        /// Serializable constructor. Just calls ModelComponent base and Leaf constructor
        /// with SerializationInfo and StreamingContext.
        /// </summary>
        protected Leaf(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            // Same ordinal-culture rule as Composite: a version string greater than "1.0" is
            // rejected, lesser or equal loads.
            string versionName = info.GetString("LeafVersion");
            if (string.Compare(versionName, "1.0") > 0)
            {
                // Throwing here stops a newer file from being loaded into this older type.
                throw new Exception("Invalid file version! - " + this.GetType().Name);
            }
            else if (string.Compare(versionName, "1.0") < 0)
            {
                //Old version
            }
            else
            {
                //Current version
            }
        }


        /// <summary>
        /// Serialization for Leaf
        /// </summary>
        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);
            // Must match the key read by the serialization constructor.
            info.AddValue("LeafVersion", "1.0");//For features
        }

    }
}
