/*
 * Footway slab with no fields beyond Slab; it clones through its own copy constructor to keep its
 * type and serializes a version tag after the base entries.
 */
using System;
using System.Text;
using System.Runtime.Serialization;

using CCES_BasicStructuralElements;
using DalsaRo;
using PelraNex;

namespace BowStringApp.Struct
{
    [Serializable]
    public class FootWay : Slab, ISerializable, ICloneable
    {
        public FootWay(string sid, string mat, IArea _a, string name, MediatorBase med): base(sid, mat, _a, name, med)
        {
        }
        public FootWay(FootWay inSlab): base(inSlab)
        {
        }
        override public object Clone()
        {
            // Returns a FootWay, not a plain Slab, so the clone keeps its type.
            return new FootWay(this);
        }
        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);
            info.AddValue("FootWayVersion", "1.0");
        }
        protected FootWay(SerializationInfo info, StreamingContext context): base(info, context)
        {
            string version = info.GetString("FootWayVersion");
            
        }
        
    }

}
