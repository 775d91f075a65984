/*
 * End cross beam variant of the composite cross beam that adds no state of its own. Both
 * constructors pass straight to the base, and Clone goes through the copy constructor so clones
 * keep this subtype. Serialization appends only a version tag after the base entries.
 */
using System;
using System.Text;
using BasicEnums;
using CCES_BasicStructuralElements;
using FenreRia;
using System.Runtime.Serialization;
using PelraNex;


namespace BowStringApp.Struct
{
    [Serializable]
    public class CompositeEndCrossBeam : CompositeCrossBeam, ISerializable, ICloneable,  IMaterialOwner, RENROTROInfo_Container
    {
        public CompositeEndCrossBeam(BEAM_TYPE type, string sid, string mat, string studMat,
            Node sNode, Node eNode, string name, double rotAngle, PelraNex.MediatorBase med)
            : base(type, sid, mat, studMat, sNode, eNode, name, rotAngle, med)
        {
           
        }

        public CompositeEndCrossBeam(CompositeEndCrossBeam inBeam): base(inBeam)
        {
 
        }

        //Clone
        public override Object Clone()
        {
            // Overrides the base Clone, which would otherwise return a CompositeCrossBeam.
            return new CompositeEndCrossBeam(this);
        }

        //Serialization

        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);
            info.AddValue("CompositeEndCrossBeamVersion", "1.0");
        }

        protected CompositeEndCrossBeam(SerializationInfo info, StreamingContext context): base (info, context) 
        {
            string version = info.GetString("CompositeEndCrossBeamVersion");
        }


    }
}
