/*
 * Holds a concrete member's design record, self or linked, and saves it through the base class,
 * which writes the record before this class adds its version key.
 */
using System;
using System.Text;
using BuildingApp.Structure.AM.Dynamic;
using System.Runtime.Serialization;

namespace BowStringApp.Struct
{
    /// <summary>
    /// Concrete member design record. It adds only its own version key.
    /// </summary>
    [Serializable]
    public class Concrete_MD_Info : MemberDesign_InfoBase, ISerializable
    {
        public Concrete_MD_Info(MD_InfoBase info)
            : base(info)
        {
        }
        #region Serialization

        public override void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
        {
            base.GetObjectData(info,context);
            // This key must be present on load, since the serialization constructor reads it with
            // GetString.
            info.AddValue("Concrete_MD_InfoVersion", "1.0");
        }
        public Concrete_MD_Info(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context):base(info,context)
        {

            String ver = info.GetString("Concrete_MD_InfoVersion");
        }
        #endregion

    }
}
