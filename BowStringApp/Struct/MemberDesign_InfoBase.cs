/*
 * Holds one MD_InfoBase that records whether a member is designed on its own or through a named
 * related member. The MakeSelf and MakeRelated overloads replace the held object outright, so
 * earlier run, forced and name values are dropped. MD_Type, IsForced and the name helpers then
 * read whichever kind is held. The object is saved as a nested serialised value and restored with
 * its concrete type.
 */
using System;
using System.Text;
using System.Runtime.Serialization;

namespace BowStringApp.Struct
{
    [Serializable]
    public abstract class MemberDesign_InfoBase : ISerializable
    {
        private MD_InfoBase m_memberDesign_Info;

        public void MakeSelf()
        {
            m_memberDesign_Info = new MD_InfoSelf(false, false);
        }
        public void MakeSelf(bool isRun)
        {
            m_memberDesign_Info = new MD_InfoSelf(isRun, false);
        }
        public void MakeSelf(bool isRun, bool isForced)
        {
            m_memberDesign_Info = new MD_InfoSelf(isRun, isForced);
        }
        public void MakeRelated(string relName)
        {
            m_memberDesign_Info = new MD_InfoRelated(relName, false);
        }
        public void MakeRelated(string relName, bool forced)
        {
            m_memberDesign_Info = new MD_InfoRelated(relName, forced);
        }
        /// <summary>
        /// Forwards to the held info, so an info object must be set. The value does not survive a
        /// later MakeSelf or MakeRelated call unless it is passed again.
        /// </summary>
        public bool IsForced
        {
            get { return m_memberDesign_Info.IsForced; }
            set { m_memberDesign_Info.IsForced = value; }
        }

        /// <summary>
        /// Anything that is not MD_InfoSelf, including a null info, reports RELATED.
        /// </summary>
        public MD_TYPE MD_Type
        {
            get
            {
                if (m_memberDesign_Info is MD_InfoSelf)
                    return MD_TYPE.SELF;
                else
                    return MD_TYPE.RELATED;
            }
        }


        #region Serialization
        public MemberDesign_InfoBase(MD_InfoBase info)
        {
            m_memberDesign_Info = info;
        }
        public MD_InfoBase MemberDesign_Info
        {
            get { return m_memberDesign_Info; }
            set { m_memberDesign_Info = value; }
        }
        public virtual void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
        {
            info.AddValue("MemberDesign_InfoBaseVersion", "1.0");
            info.AddValue("m_memberDesign_Info", m_memberDesign_Info);
        }
        public MemberDesign_InfoBase(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
        {

            String ver = info.GetString("MemberDesign_InfoBaseVersion");

            m_memberDesign_Info = (MD_InfoBase)info.GetValue("m_memberDesign_Info", typeof(MD_InfoBase));



        }
        #endregion
        #region Utilities

        /// <summary>
        /// Self info has no relative and yields an empty string; otherwise the held info is treated
        /// as MD_InfoRelated.
        /// </summary>
        public string GetRelativeName()
        {
            if (MemberDesign_Info is MD_InfoSelf)
            {
                return "";
            }
            else
            {
                MD_InfoRelated info = MemberDesign_Info as MD_InfoRelated;
                return info.Relative_name;
            }
        }
        /// <summary>
        /// Does nothing for self info; for related info it changes the target name in place.
        /// </summary>
        public void UptdRelative(string newName)
        {
            if (MemberDesign_Info is MD_InfoSelf)
            {
            }
            else
            {
                MD_InfoRelated info = MemberDesign_Info as MD_InfoRelated;
                info.Relative_name = newName;
            }
        }
        #endregion
    }
}
