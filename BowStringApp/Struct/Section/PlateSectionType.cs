/*
 * Defines a plate section type identified by an ID and a thickness, with all of its state held in
 * PlateSectionTypeBase. Cloning, equality, dimension comparison and copying each first check that
 * the other object is also a PlateSectionType and only then defer to the base class. As a result,
 * comparing against another section kind yields false, and copying from one does nothing.
 * Serialization adds a version string on top of the base data, and loading rejects any version
 * that sorts after "1.0".
 */
using System;
using System.Text;
using PelraNex;

namespace BowStringApp.Struct.Section
{
    [Serializable]
    public class PlateSectionType : PlateSectionTypeBase
    {
        #region Constructors
        public PlateSectionType(string sid, double thickness, CommandHandler handler, FactoryBase factory)
            : base(sid, thickness, handler, factory)
        {
        }
        public PlateSectionType(string sid, double thickness)
            : this(sid, thickness, null, null)
        {
        }
        /// <summary>
        /// Copies the handler and factory references along with the ID and thickness, so the copy
        /// shares them with the source.
        /// </summary>
        public PlateSectionType(PlateSectionType inType)
            : this(inType.ID, inType.Thickness, inType.r_Handler, inType.r_Factory)
        {
        }
        #endregion
        #region Cloning

        public override object Clone()
        {
            return new PlateSectionType(this);
        }

        public static bool operator ==(PlateSectionType c1, PlateSectionType c2)
        {
            // The casts to object keep this operator from calling itself; two nulls compare equal,
            // and a null left side equals only a null right side.
            if ((object)c1 == null) return (object)c2 == null;
            return c1.Equals(c2);
        }
        public static bool operator !=(PlateSectionType c1, PlateSectionType c2)
        {
            if ((object)c1 == null) return (object)c2 != null;
            return !c1.Equals(c2);
        }

        public override bool Equals(object obj)
        {
            if (obj is PlateSectionType)
            {
                return base.Equals(obj);
            }
            else return false;
        }

        public override bool DimEquals(object ob)
        {
            if (ob is PlateSectionType)
            {
                return base.DimEquals(ob);
            }
            else return false;

        }

        //this operation needed for clones of the profile to also update geometry dependants
        public override void CopyFrom(object ob)
        {
            // Anything that is not a PlateSectionType is ignored without error.
            if (ob is PlateSectionType)
            {
                base.CopyFrom(ob);
            }

        }
        #endregion

        #region Serialization
        // Deserialization constructor. 
        protected PlateSectionType(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
            String sVer = info.GetString("PlateSectionVersion");
            // String.Compare orders the text, so "1.1" throws while "1.0" and "0.9" load.
            if (String.Compare(sVer, "1.0") > 0)
            {
                throw new System.Exception("Invalid file version! - " + this.GetType().Name);
            }
        }

        public override void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
        {
            base.GetObjectData(info, context);

            info.AddValue("PlateSectionVersion", "1.0");
        }
        #endregion
    }
}
