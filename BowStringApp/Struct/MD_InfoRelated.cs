/*
 * Member-design info that points to another member by name instead of holding its own results, so
 * it always passes false as the results flag. The name is saved after the base flags and version
 * tag and restored in the same way.
 */
using System;
using System.Text;
using BuildingApp.Structure.AM.Dynamic;
using System.Runtime.Serialization;

namespace BowStringApp.Struct
{
    [Serializable]
    public class MD_InfoRelated : MD_InfoBase, ISerializable
    {
        /// <summary>
        /// Set at construction and changed through the Relative_name property, which UptdRelative
        /// uses.
        /// </summary>
        private string m_relative_name = "";

        public MD_InfoRelated(string relative_name,bool isforced)
            : base(false,isforced)
        {
            m_relative_name = relative_name;
        }
        public string Relative_name 
        { 
            get {return m_relative_name;} 
            set {m_relative_name = value;}
        }
        #region Serialization

        public override void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
        {
            base.GetObjectData(info,context);
            info.AddValue("MD_InfoRelatedVersion", "1.0");
            info.AddValue("m_relative_name", m_relative_name);
        }
        public MD_InfoRelated(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info,context)
        {
            String ver = info.GetString("MD_InfoRelatedVersion");
            m_relative_name = info.GetString("m_relative_name");

        }
        #endregion
    }
}
