/*
 * Pairs member-design info with a string id, in linked and stand-alone variants. Both factory
 * methods start from self info that is neither run nor forced, and both leave the id empty.
 * Serialization runs down the inheritance chain: each level calls its base first and then adds its
 * own version tag and fields. The deserialising constructors restore the values in the same way.
 */
using System;
using System.Text;
using System.Runtime.Serialization;

namespace BowStringApp.Struct
{
    [Serializable]
    public abstract class Instant_MD_InfoBase: MemberDesign_InfoBase, ISerializable
    {
        /// <summary>
        /// Returns a linked entry whose constructor supplies not-run, not-forced self info and an
        /// empty id.
        /// </summary>
        public static Instant_MD_InfoBase GenerateLinked()
        {
            return new Linked_Instant_MD_Info();
        }

        public static Instant_MD_InfoBase GenerateStandAlone()
        {
            return new StandAlone_Instant_MD_Info(new MD_InfoSelf(false, false));
        }
        /// <summary>
        /// Defaults to an empty string rather than null, and the info-only constructor also sets it
        /// to an empty string.
        /// </summary>
        private string m_id = "";
        public string Id 
        {
            get { return m_id; }
            set { m_id = value; }
        }
        public Instant_MD_InfoBase(MD_InfoBase info, string id):base(info) 
        {
            m_id = id;
        }
        public Instant_MD_InfoBase(MD_InfoBase info)
            : base(info)
        {
            m_id = "";
        }
        #region Serialization

        public override void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
        {
            base.GetObjectData(info,context);
            info.AddValue("Instant_MD_InfoBaseVersion", "1.0");
            info.AddValue("m_id", m_id);
        }
        /// <summary>
        /// The base constructor restores the wrapped member-design info before the id is read back
        /// here.
        /// </summary>
        public Instant_MD_InfoBase(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context):base(info,context)
        {

            String ver = info.GetString("Instant_MD_InfoBaseVersion");
            m_id = info.GetString("m_id");
        }
        #endregion
    }

    [Serializable]
    public class Linked_Instant_MD_Info: Instant_MD_InfoBase, ISerializable
    {
        public Linked_Instant_MD_Info(MD_InfoSelf info, string id) : base(info,id) { }
        public Linked_Instant_MD_Info() : base(new MD_InfoSelf(false,false)) { }
        /// <summary>
        /// Only valid while the wrapped info is MD_InfoSelf. After MakeRelated, the as-cast gives
        /// null and reading IsRun throws NullReferenceException.
        /// </summary>
        public bool IsRun
        {
            get { return (MemberDesign_Info as MD_InfoSelf).IsRun; }
        }
        #region Serialization
       
        public override void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
        {
            base.GetObjectData(info,context);
            info.AddValue("Linked_Instant_MD_InfoVersion", "1.0");
        }
        public Linked_Instant_MD_Info(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context):base(info,context)
        {

            String ver = info.GetString("Linked_Instant_MD_InfoVersion");
        }
        #endregion
    }

     /// <summary>
     /// Unlike the linked variant, the id constructor here takes any MD_InfoBase, so a stand-alone
     /// entry can start from related info.
     /// </summary>
     [Serializable]
     public class StandAlone_Instant_MD_Info : Instant_MD_InfoBase, ISerializable
    {
        public StandAlone_Instant_MD_Info(MD_InfoBase info, string id) : base(info,id) { }
        public StandAlone_Instant_MD_Info(MD_InfoBase info) : base(info) { }
        public StandAlone_Instant_MD_Info() : base(new MD_InfoSelf(false,false)) { }
        #region Serialization

        public override void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
        {
            base.GetObjectData(info,context);
            info.AddValue("StandAlone_Instant_MD_InfoVersion", "1.0");
        }
        public StandAlone_Instant_MD_Info(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context):base(info,context)
        {

            String ver = info.GetString("StandAlone_Instant_MD_InfoVersion");
        }
        #endregion
    }
}
