/*
 * Base for member-design info. It holds whether the member has its own results and whether its
 * design is forced. Subclasses fix the first flag: MD_InfoSelf sets it to true and MD_InfoRelated
 * to false. Both flags are written with a version tag and read back by name on deserialisation.
 */
using System;
using System.Text;
using BuildingApp.Structure.AM.Dynamic;
using System.Runtime.Serialization;

namespace BowStringApp.Struct
{
    [Serializable]
    public abstract class MD_InfoBase: ISerializable
    {
        /// <summary>
        /// Set only through the constructors; no member here changes it afterwards.
        /// </summary>
        protected bool m_hasSelfResults;
        private bool m_isforced = false;
        
        public MD_InfoBase(bool hasOwn,bool isforced)
        {
            m_hasSelfResults = hasOwn;
            m_isforced = isforced;
        }
        public bool IsForced
        {
            get { return m_isforced; }
            set { m_isforced = value; }
        }
        #region Serialization

        public virtual void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
        {
            info.AddValue("MD_InfoBaseVersion", "1.0");
            info.AddValue("m_hasSelfResults", m_hasSelfResults);
            info.AddValue("m_isforced", m_isforced);
        }
        public MD_InfoBase(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
        {
            String ver = info.GetString("MD_InfoBaseVersion");
            m_hasSelfResults = info.GetBoolean("m_hasSelfResults");
            m_isforced = info.GetBoolean("m_isforced");
        }
        #endregion
    }
}
