/*
 * Deck slab that adds no data to Slab; cloning uses the copy constructor so the clone stays a
 * Deck, and serialization adds just a version tag after the base entries.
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
    public class Deck : Slab, ISerializable, ICloneable
    {
        public Deck(string sid, string mat, IArea _a, string name, MediatorBase med): base(sid, mat, _a, name, med)
        {
        }
        public Deck(Deck inSlab): base(inSlab)
        {
        }
        public override object Clone()
        {
            // Returns a Deck built from this one through the Slab copy constructor.
            return new Deck(this);
        }
        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);
            info.AddValue("DeckVersion", "1.0");
        }
        protected Deck(SerializationInfo info, StreamingContext context): base(info, context)
        {
            string version = info.GetString("DeckVersion");
            
        }
        
    }

}
