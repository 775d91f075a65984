/*
 * Member-design info for a member with its own results. It always passes true as the results flag
 * to the base, and it adds a run flag that is saved and restored with the base data.
 */
using System;
using System.Text;
using BuildingApp.Structure.AM.Dynamic;
using System.Runtime.Serialization;

namespace BowStringApp.Struct
{
    [Serializable]
    public class MD_InfoSelf: MD_InfoBase, ISerializable
    {
        /// <summary>
        /// Set by the constructor and the IsRun setter. Linked_Instant_MD_Info reads it through its
        /// own IsRun property.
        /// </summary>
        private bool m_isRun;
        public MD_InfoSelf(bool isRun,bool isForced)
            : base(true,isForced)
        {
            m_isRun = isRun;
        }
        public bool IsRun
        {
            get { return m_isRun; }
            set { m_isRun = value; }
        }
        #region Serialization

        public override void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
        {
            base.GetObjectData(info,context);
            info.AddValue("MD_InfoSelfVersion", "1.0");
            info.AddValue("m_isRun", m_isRun);
        }
        public MD_InfoSelf(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info,context)
        {

            String ver = info.GetString("MD_InfoSelfVersion");
            m_isRun = info.GetBoolean("m_isRun");

        }
        #endregion
    }
}
