/*
 * Section type described by one thickness, held in a FieldWithUndo created against this object
 * rather than in a plain double. Equality, dimensional comparison and copying all reduce to that
 * thickness. Serialization adds a version key and the thickness after the base SectionType data.
 */
using System;
using System.Text;
using System.Runtime.Serialization;

using Collections=System.Collections;

using PelraNex;
using CalveVia;

namespace BowStringApp.Struct.Section
{
    [Serializable]
    public class PlateSectionTypeBase : SectionType, ISerializable, ICloneable
    {
        FieldWithUndo thickness;

       

        /// <summary>
        /// The field must exist before Thickness is assigned, because the setter writes through it.
        /// </summary>
        public PlateSectionTypeBase(string sid, double thickness, CommandHandler handler, FactoryBase factory)
            : base(sid, handler, factory)
        {
            CreateFieldsWithUndo();
            Thickness = thickness;
        }
        public PlateSectionTypeBase(string sid, double thickness) : this(sid, thickness, null, null) { }

        #region Getter, Setter
        public double Thickness
        {
            // The field's Value is unboxed back to double here.
            get { return (double)thickness.Value; }
            set { thickness.Value = value; }
        }


        #endregion

        void CreateFieldsWithUndo()
        {
            thickness = new FieldWithUndo(this);
        }


        #region ISerializable Members

        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);

            info.AddValue("PlateSectionBaseVersion", "1.0");
            info.AddValue("thickness", thickness.Value);
        }

        /// <summary>
        /// Creates the field and reads thickness only when the stored version compares at or above
        /// "1.0" as a string; for an earlier version neither happens and thickness stays null.
        /// </summary>
        protected PlateSectionTypeBase(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            String version = info.GetString("PlateSectionBaseVersion");
            if (String.Compare(version, "1.0") >= 0)
            {
                CreateFieldsWithUndo();
                thickness.Value = info.GetDouble("thickness");
            }
        }
        #endregion

        #region ICloneable Members

        /// <summary>
        /// Builds a new instance of the base type with the same ID, thickness, handler and factory;
        /// FootWaySectionType overrides this to keep its own type.
        /// </summary>
        public override object Clone()
        {
            return new PlateSectionTypeBase(ID, Thickness, r_Handler, r_Factory);
        }

        #endregion

        #region functions
        public static bool operator ==(PlateSectionTypeBase c1, PlateSectionTypeBase c2)
        {
            if (ReferenceEquals(c1, null))
                return ReferenceEquals(c2, null);
            return c1.Equals(c2);
        }

        public static bool operator !=(PlateSectionTypeBase c1, PlateSectionTypeBase c2)
        {
            return !(c1 == c2);
        }

        /// <summary>
        /// Exact double comparison of thickness only; ID is not compared.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj is PlateSectionTypeBase)
            {
                PlateSectionTypeBase p = obj as PlateSectionTypeBase;

                return Thickness == p.Thickness;
            }
            else
                return false;
        }

        public override bool DimEquals(object ob)
        {
            if (ob is PlateSectionTypeBase)
            {
                PlateSectionTypeBase p = ob as PlateSectionTypeBase;
                return Thickness == p.Thickness;

            }
            else
                return false;
        }

        /// <summary>
        /// Copies through the Thickness setter, so the value goes into the FieldWithUndo; objects
        /// of other types are ignored.
        /// </summary>
        public override void CopyFrom(object ob)
        {
            if (ob is PlateSectionTypeBase)
            {
                PlateSectionTypeBase p = ob as PlateSectionTypeBase;
                Thickness = p.Thickness;
            }
        }
        #endregion
    }
}
