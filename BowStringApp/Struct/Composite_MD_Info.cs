/*
 * Composite member design info that wraps an MD_InfoBase through its base constructor and adds
 * only a version entry to the serialized data; CompositeCrossBeam uses it for its design run data.
 */
using System;
using System.Text;
using System.Runtime.Serialization;

namespace BowStringApp.Struct
{
    [Serializable]
    public class Composite_MD_Info : MemberDesign_InfoBase, ISerializable
    {
        public Composite_MD_Info(MD_InfoBase info)
            : base(info)
        {

        }

        //Serialization
        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);
            info.AddValue("Composite_MD_InfoVersion", "1.0");
        }
        public Composite_MD_Info(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            string version = info.GetString("Composite_MD_InfoVersion");
        }
    }
}
