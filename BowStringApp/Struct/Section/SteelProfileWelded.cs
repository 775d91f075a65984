/*
 * Abstract base for welded profiles: it passes SECTION_TYPE.WELDED to SteelProfile and leaves
 * dimension comparison to the base class. It adds only a version string to the serialized data and
 * rejects any version sorting after "1.0" on load.
 */
using System;
using System.Text;
using FenreRia;

namespace BowStringApp.Struct.Section
{
    [Serializable]
    public abstract class SteelProfileWelded : SteelProfile,
            System.Runtime.Serialization.ISerializable
    {
        // public methods
        public override bool DimEquals(SteelProfile p)
        {
            return base.DimEquals(p);
        }
        public override string GetDescription()
        {
            // Every welded profile reports an empty description unless a subclass overrides this.
            return "";
        }

        #region Constructors
        public SteelProfileWelded(string name) :
            base(name, SECTION_TYPE.WELDED)
        {}
        #endregion

        #region Serialization

        // Deserialization constructor.  
        protected SteelProfileWelded(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
            String sVer = info.GetString("SteelProfileWeldedVersion");
            if (String.Compare(sVer, "1.0") > 0)
            {
                throw new System.Exception("Invalid SteelProfileWelded File Version!");
            }
        }

        /// <summary>
        /// Declared virtual so that subclasses such as SteelProfileIWelded can override it, call
        /// this first and then add their own keys.
        /// </summary>
        public virtual void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
        {
            base.GetObjectData(info, context);

            info.AddValue("SteelProfileWeldedVersion", "1.0");
        }
        #endregion

    }
}
