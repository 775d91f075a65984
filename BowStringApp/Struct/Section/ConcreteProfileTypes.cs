/*
 * Section types for concrete beams. The base class holds one ConcreteProfile, and
 * ConcreteBeamSection adds only its own version tag and stricter type checks. The copy constructor
 * and CopyFrom both clone the profile, so copied sections do not share one profile object.
 * Equality and dimension comparison are handed to the profile, and the subclass overrides reject
 * any object that is not a ConcreteBeamSection before calling the base.
 */
using System;
using System.Runtime.Serialization;
using System.Windows.Forms;
using PelraNex;
using FenreRia;



namespace BowStringApp.Struct.Section
{
    

    /// <summary>
    /// Baseclass for Concreterbeamsection
    /// </summary>
    [Serializable]
    public class ConcreteBeamSectionTypeBase : SectionType, ISerializable, ICloneable, IConcreteProfileContainer
    {
        #region datamembers
        /// <summary>
        /// Can be null when a null profile is passed in. The copy constructor, CopyFrom and
        /// DimEquals then dereference it and throw.
        /// </summary>
        ConcreteProfile m_profile;
        #endregion

        #region Constructor / Initializer

        public ConcreteBeamSectionTypeBase(string sid, ConcreteProfile profile, PelraNex.CommandHandler handler, PelraNex.FactoryBase factory):
            base(sid, handler, factory)
        {
            this.Profile = profile;
        }

        /// <summary>
        /// Leaves both the command handler and the factory null.
        /// </summary>
        public ConcreteBeamSectionTypeBase(string sid, ConcreteProfile profile) :
            this(sid, profile, null, null) { }

        /// <summary>
        /// The profile is cloned, so the new section owns a separate profile.
        /// </summary>
        public ConcreteBeamSectionTypeBase(ConcreteBeamSectionTypeBase inType) :
            this( inType.ID, (ConcreteProfile)inType.Profile.Clone(),inType.CommandHandler, inType.Factory ) { }

        public ConcreteProfile Profile
        {
            // Stores the reference as given, without cloning it.
            set { m_profile = value; }
            get { return m_profile; }
        }

        #endregion

        #region Implementations

        #region serialization

        [System.Security.Permissions.SecurityPermissionAttribute(
            System.Security.Permissions.SecurityAction.Demand, SerializationFormatter = true)]
        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
 	        base.GetObjectData(info, context);
            info.AddValue("ConcreteBeamSectionBaseVersion", "1.0");
            // Written as an object graph, so the profile's own GetObjectData is used.
            info.AddValue("m_profile", m_profile);
        }

        protected ConcreteBeamSectionTypeBase(SerializationInfo info, StreamingContext context)
            : base(info, context) 
        {
            string version = info.GetString("ConcreteBeamSectionBaseVersion");

            // m_profile is filled only when the tag is at least "1.0"; for lower tags it stays
            // null.
            if (string.Compare(version, "1.0") >= 0)
            {
                m_profile = (ConcreteProfile)info.GetValue("m_profile", typeof(ConcreteProfile));
            }
        }

        #endregion

        #region equal interfaces
        /// <summary>
        /// Standard-operator==
        /// </summary>
        public static bool operator==(ConcreteBeamSectionTypeBase c1, ConcreteBeamSectionTypeBase c2)
        {
            // A null left operand equals only a null right operand.
            if (object.ReferenceEquals(c1, null))
                return object.ReferenceEquals(c2, null);
            return c1.Equals(c2);
        }

        /// <summary>
        /// Standard-operator!=
        /// </summary>
        public static bool operator!=(ConcreteBeamSectionTypeBase c1, ConcreteBeamSectionTypeBase c2)
        {
            // Defined through ==, so null handling matches that operator.
            return !(c1 == c2);
        }

        /// <summary>
        /// Standard-function Equals()
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj is ConcreteBeamSectionTypeBase)
            {
                ConcreteBeamSectionTypeBase testSec = obj as ConcreteBeamSectionTypeBase;
                // This == is chosen at compile time for the static type ConcreteProfile, so
                // ConcreteProfileCIRC's own operator is not the one called here.
                return testSec.Profile == this.Profile;
            }
            else
                return false;
        }

        /// <summary>
        /// Copies the section type data from another object into this one
        /// </summary>
        public override void CopyFrom(object obj)
        {
            // Objects of any other type are ignored with no error.
            if (obj is ConcreteBeamSectionTypeBase)
            {
                ConcreteBeamSectionTypeBase testSec = obj as ConcreteBeamSectionTypeBase;
                this.Profile = (ConcreteProfile)testSec.Profile.Clone();
            }
        }

        /// <summary>
        /// Compares the dimensions of sections
        /// </summary>
        public override bool DimEquals(object obj)
        {
            if (obj is ConcreteBeamSectionTypeBase)
            {
                ConcreteBeamSectionTypeBase testSec = obj as ConcreteBeamSectionTypeBase;
                // Compares only profile dimensions; for a circular profile that means the radius
                // alone.
                return testSec.Profile.DimEquals(this.Profile);
            }
            else
                return false;
        }

        #endregion
        #endregion
    }

    /// <summary>
    /// Represents the section of a deflection of a beam
    /// </summary>
    [Serializable]
    public class ConcreteBeamSection : ConcreteBeamSectionTypeBase, ISerializable, ICloneable
    {
        #region constructor / initializer


        public ConcreteBeamSection(string id, ConcreteProfile profile) :
            base(id, profile)
        {

        }

        public ConcreteBeamSection(string id, ConcreteProfile profile, CommandHandler handler, FactoryBase factory) :
            base (id, profile, handler, factory)
        {

        }

        public ConcreteBeamSection(ConcreteBeamSection inSection) :
            base(inSection) { }


        /// <returns>Solid clone of the instance</returns>
        public override Object Clone()
        {
            // Goes through the copy constructor, so the clone gets its own copy of the profile.
            return new ConcreteBeamSection(this);
        }

        #region serialization

        protected ConcreteBeamSection(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            // read version
            string version = info.GetString("ConcreteBeamSectionVersion");

            // Nothing is stored at this level beyond the version tag.
            if (string.Compare(version, "1.0") >= 0)
            {
            }
        }

        [System.Security.Permissions.SecurityPermissionAttribute(
            System.Security.Permissions.SecurityAction.Demand, SerializationFormatter = true)]
        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            // The base writes its own tag and the profile first, so both version tags end up in
            // the stream.
            base.GetObjectData(info, context); // Serializing special
            // add version
            info.AddValue("ConcreteBeamSectionVersion", "1.0");
        }
        #endregion

        #region equal interfaces

        /// <summary>
        /// Standard-function Equals()
        /// </summary>
        public override bool Equals(object ob)
        {
            if (ob is ConcreteBeamSection)
            {
                return base.Equals(ob);
            }
            else
                return false;
        }

        /// <summary>
        /// Copies the section type data from another object into this one
        /// </summary>
        public override void CopyFrom(object ob)
        {
            // Any object other than a ConcreteBeamSection leaves this section unchanged.
            if (ob is ConcreteBeamSection)
                base.CopyFrom(ob);
        }

        /// <summary>
        /// Compares the dimensions of sections
        /// </summary>
        public override bool DimEquals(object ob)
        {
            if (ob is ConcreteBeamSection)
            {
                return base.DimEquals(ob);
            }
            else
                return false;
        }

        #endregion
        
        #endregion
    }
}
