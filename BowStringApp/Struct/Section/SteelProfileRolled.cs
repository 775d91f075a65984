using System;
using System.Runtime.Serialization;

namespace BowStringApp.Struct.Section
{
    /// <summary>
    /// Base class for rolled profiles. Each is named within a catalog of the sections database;
    /// the subclasses read their dimensions back from it when loaded.
    /// </summary>
    [Serializable]
    public abstract class SteelProfileRolled : SteelProfile, ISerializable
    {
        string m_catalog;

        public string Catalog
        {
            get { return m_catalog; }
        }

        #region Constructors
        public SteelProfileRolled(string catalog, string name) :
            base(name, SECTION_TYPE.STANDARD)
        {
            m_catalog = catalog;
        }
        #endregion

        #region Serialization

        protected SteelProfileRolled(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            String sVer = info.GetString("SteelProfileRolledVersion");
            if (String.Compare(sVer, "1.0") > 0)
            {
                throw new System.Exception("Invalid SteelProfileRolled File Version!");
            }
            m_catalog = info.GetString("Catalog");
        }

        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);

            info.AddValue("SteelProfileRolledVersion", "1.0");
            info.AddValue("Catalog", m_catalog);
        }
        #endregion
    }
}
