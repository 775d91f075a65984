/*
 * Plate section type that adds no data to PlateSectionTypeBase. It narrows equality, dimensional
 * comparison and copying to its own type and writes its own version marker after the base data.
 * Thickness, handler and factory all live in the base class.
 */
using System;
using System.Text;
using System.Runtime.Serialization;

using Collections=System.Collections;

using GarteMex;
using PelraNex;
using CalveVia;

namespace BowStringApp.Struct.Section
{
    [Serializable]
    public class FootWaySectionType: PlateSectionTypeBase,ISerializable,ICloneable
    {
        public FootWaySectionType(string sid, double thickness, CommandHandler handler, FactoryBase factory)
            : base(sid, thickness, handler, factory)
        { }

        public FootWaySectionType(string sid, double thickness) : this(sid, thickness, null, null) { }


        #region Copy Construktor
        /// <summary>
        /// Copies ID, thickness, handler and factory; Clone uses this so that the copy stays a
        /// FootWaySectionType rather than the base type.
        /// </summary>
        public FootWaySectionType(FootWaySectionType inType)
            : this(inType.ID,inType.Thickness, inType.r_Handler, inType.r_Factory)
        {
        }
        #endregion


        #region ICloneable Members

        public override object Clone()
        {
            return new FootWaySectionType(this);
        }

        #endregion

        #region functions
        /// <summary>
        /// Two null references compare equal.
        /// </summary>
        public static bool operator ==(FootWaySectionType c1, FootWaySectionType c2)
        {
            // A null left side equals only null; otherwise Equals decides, and its type test makes
            // a null right side unequal.
            if (ReferenceEquals(c1, null))
                return ReferenceEquals(c2, null);
            return c1.Equals(c2);
        }

        public static bool operator !=(FootWaySectionType c1, FootWaySectionType c2)
        {
            return !(c1 == c2);
        }

        /// <summary>
        /// Anything that is not a FootWaySectionType is unequal; otherwise the base compares
        /// thickness.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj is FootWaySectionType)
            {
                return base.Equals(obj);
            }
            else
                return false;
        }

        public override bool DimEquals(object ob)
        {
            if (ob is FootWaySectionType)
            {
                return base.DimEquals(ob);
            }
            else
                return false;
        }

        /// <summary>
        /// Objects of any other type are ignored without error, leaving this one unchanged.
        /// </summary>
        public override void CopyFrom(object ob)
        {
            if (ob is FootWaySectionType)
            {
                base.CopyFrom(ob);
            }
        }
        #endregion


        #region ISerializable Members

        /// <summary>
        /// No fields are read at this level; only the version is checked, and versions sorting
        /// after "1.0" throw.
        /// </summary>
        protected FootWaySectionType(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            string version = info.GetString("FootWaySectionTypeVersion");
            if (String.Compare(version, "1.0") > 0)
            {
                throw new Exception("Invalid file version! - " + this.GetType().Name);
            }
        }

        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);
            info.AddValue("FootWaySectionTypeVersion", "1.0");
        }


        #endregion
    }
}
