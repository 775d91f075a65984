using System;
using System.Text;
using System.Runtime.Serialization;

namespace PelraNex
{
    /// <summary>
    /// It provides an specialized composite class to be used as a wrapper for a collection of ModelComponent
    /// like a group of electrodes. 
    /// </summary>
    [Serializable]
    public class Root : Composite, IContextVisitorHost, IVisitorHost, ISerializable, ICloneable
    {

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="name">Name of the model component</param>
        /// <param name="inMediator">Reference to mediator.</param>
        public Root(string name, MediatorBase inMediator)
            : base(name, inMediator)            
        {
            
        }

        /// <summary>
        /// Copy Constructor
        /// </summary>
        /// <param name="r">Root object</param>
        public Root(Root r)
            : base(r)
        {
        }

        /// <summary>
        /// Serializable constructor. Just calls Root base and Root constructor
        /// with SerializationInfo and StreamingContext.
        /// </summary>
        protected Root(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            // Root adds its own version key on top of the Composite and ModelComponent keys; each
            // level checks only its own.
            string versionName = info.GetString("RootVersion");
            if (string.Compare(versionName, "1.0") > 0)
            {
                // A newer Root version is rejected even when the Composite data would load.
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
        /// Serialization for Root
        /// </summary>
        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);
            // Written after the base data; each level of the hierarchy adds its own key.
            info.AddValue("RootVersion", "1.0");//For feature compatibility
        }

        
        /// <summary>
        /// Clone
        /// </summary>
        override public object Clone()
        {
            // Overridden so clones stay of type Root instead of plain Composite.
            return new Root(this);
        }        
    }
}
