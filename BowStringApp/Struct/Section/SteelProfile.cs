using System;
using System.Runtime.Serialization;

using PelraNex;

namespace BowStringApp.Struct.Section
{
    /// <summary>
    /// Base for the steel cross-sections, rolled (from a catalog) and welded. Only the name and
    /// the kind are stored here; geometry lives in subclasses, which override the GetProfile*
    /// getters.
    /// </summary>
    [Serializable]
    public abstract class SteelProfile : ISerializable, ICloneable, IVisitorHost
    {
        string m_name;
        SECTION_TYPE m_type;

        #region profile data
        public abstract double GetProfileWidth();

        public abstract double GetProfileHeight();

        /// <summary>
        /// The profile at distance x along a member of length len.
        /// </summary>
        public abstract SteelProfile GetProfileInterpol(double len, double x);

        /// <summary>
        /// Width of the upper flange; the overall width unless a subclass says otherwise.
        /// </summary>
        public virtual double GetProfileUFWidth()
        {
            return GetProfileWidth();
        }

        public virtual double GetProfileLFThick()
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// True where the profile is drawn turned by 90 degrees.
        /// </summary>
        public virtual bool Rotated90()
        {
            return false;
        }

        public virtual string GetDescription()
        {
            return m_name;
        }
        #endregion

        public string Name
        {
            get { return m_name; }
            set { m_name = value; }
        }

        public SECTION_TYPE Type
        {
            get { return m_type; }
        }

        public SteelProfile(string name, SECTION_TYPE type)
        {
            m_name = name;
            m_type = type;
        }

        public override string ToString()
        {
            return m_name;
        }

        /// <summary>
        /// Subclasses compare their own dimensions.
        /// </summary>
        public virtual bool DimEquals(SteelProfile p) { throw new Exception("forgot to implement"); }

        #region ISerializable Members

        protected SteelProfile(SerializationInfo info, StreamingContext context)
        {
            string _Version = info.GetString("SteelProfileVersion");
            if (String.Compare(_Version, "1.0") > 0)
            {
                throw new Exception("Invalid SteelProfile File Version!");
            }
            m_name = info.GetString("Name");
            m_type = (SECTION_TYPE)info.GetValue("Type", typeof(SECTION_TYPE));
        }

        public virtual void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            info.AddValue("SteelProfileVersion", "1.0");
            info.AddValue("Name", m_name);
            info.AddValue("Type", m_type);
        }

        #endregion

        #region ICloneable Members

        /// <summary>
        /// A shallow copy; the fields are doubles and strings.
        /// </summary>
        public object Clone()
        {
            return MemberwiseClone();
        }

        #endregion

        #region IVisitorHost Members

        public void Accept(Object visitor)
        {
            ((VisitorBase)visitor).Visit(this);
        }

        #endregion
    }
}
