/*
 * A leaf element that keeps a section ID, a material ID, a length and a position in FieldWithUndo
 * objects. A change to any of the four fields raises Changed, which marks the object for update
 * and passes it to the mediator. Construction, copying and deserialization all create the fields,
 * fill them, and only then attach the handlers, so those initial assignments reach no handler.
 * Serialization writes a "1.0" version tag with the four values.
 */
using System;
using System.Security.Permissions;
using System.Runtime.Serialization;
using PelraNex;
using FenreRia;
using DalsaRo;

namespace BowStringApp.Struct
{
    /// <summary>
    /// Summary description for SectionRegion.
    /// </summary>
    [Serializable]
    public class SectionRegion : PelraNex.Leaf, ICloneable, ISectionOwner
    {
        FieldWithUndo m_Section_ID;
        FieldWithUndo m_Material_ID;
        FieldWithUndo m_Length;
        FieldWithUndo m_position;

        #region properties

        public string Section_ID
        {
            get { return (string)m_Section_ID.Value; }
            set { m_Section_ID.Value = value; }
        }

        public string Material_ID
        {
            get { return (string)m_Material_ID.Value; }
            set { m_Material_ID.Value = value; }
        }

        public Vector RegionPosition
        {
            // The cast requires the field to hold a Vector; it is set from a Vector in every shown
            // path.
            get { return (Vector)m_position.Value; }
            set { m_position.Value = value; }
        }

        public double Length
        {
            // Unboxing requires a boxed double, which the constructor and the deserializer both
            // supply.
            get { return (double)m_Length.Value; }
            set { m_Length.Value = value; }
        }

        #endregion

        public SectionRegion(string name, Vector position, double length, string section_ID, string material_ID, MediatorBase inMediator)
            : base(name, inMediator)
        {
            CreateFieldsWithUndo();
            m_Section_ID.Value = section_ID;
            m_Material_ID.Value = material_ID;
            m_Length.Value = length;
            m_position.Value = position;
            RegisterHandlers();
            // Set explicitly here because the handlers were attached only after the assignments
            // above.
            CONeedsUpdate = true;
        }

        public SectionRegion(SectionRegion sr)
            : base(sr)
        {
            CreateFieldsWithUndo();
            // Copies each field's Value from the source into fresh undo fields owned by this
            // instance.
            m_Section_ID.Value = sr.m_Section_ID.Value;
            m_Material_ID.Value = sr.m_Material_ID.Value;
            m_Length.Value = sr.m_Length.Value;
            m_position.Value = sr.m_position.Value;
            RegisterHandlers();

        }

        /// <summary>
        /// Each call adds another subscription, so calling it twice would run m_Region_Changed
        /// twice per change.
        /// </summary>
        void RegisterHandlers()
        {
            m_position.Changed += new FieldWithUndoChangedEventHandler(m_Region_Changed);
            m_Length.Changed += new FieldWithUndoChangedEventHandler(m_Region_Changed);
            m_Section_ID.Changed += new FieldWithUndoChangedEventHandler(m_Region_Changed);
            m_Material_ID.Changed += new FieldWithUndoChangedEventHandler(m_Region_Changed);

        }

        void CreateFieldsWithUndo()
        {
            m_Section_ID = new FieldWithUndo(this);
            m_Material_ID = new FieldWithUndo(this);
            m_Length = new FieldWithUndo(this);
            m_position = new FieldWithUndo(this);
        }

        #region implementaions

        #region serialization

        protected SectionRegion(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            // read version
            string version = info.GetString("SectionRegionVersion");

            // A tag that sorts above "1.0" throws before any field is created.
            if (string.Compare(version, "1.0") > 0)
            {
                //
                // a higher version was read in (wheretfore the deserializer does not handle this one)
                // - just quit reading
                //
                throw new Exception("Invalid file version! - " + this.GetType().Name);
            }

            CreateFieldsWithUndo();
            

            // evaluate version and read model data:

            if ((string.Compare(version, "1.0") >= 0))
            {
                // Values are assigned before RegisterHandlers, so loading does not notify the
                // mediator.
                m_Length.Value = info.GetDouble("m_Length");
                m_Section_ID.Value = info.GetString("m_Section_ID");
                m_Material_ID.Value = info.GetString("m_Material_ID");
                m_position.Value = (Vector)info.GetValue("m_position",typeof(Vector));
            }
            RegisterHandlers();

        }

        [SecurityPermissionAttribute(SecurityAction.Demand, SerializationFormatter = true)]
        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context); // Serializing base
            info.AddValue("SectionRegionVersion", "1.0");
            info.AddValue("m_Length", m_Length.Value);
            info.AddValue("m_Section_ID", m_Section_ID.Value);
            info.AddValue("m_Material_ID", m_Material_ID.Value);
            info.AddValue("m_position", m_position.Value);
        }

        public override object Clone()
        {
            // Goes through the copy constructor, which builds new undo fields and registers fresh
            // handlers.
            return new SectionRegion(this);
        }

        #endregion

        private void m_Region_Changed(object sender, FieldWithUndoChangedEventArgs e)
        {
            // The object is marked for update before the mediator receives it.
            CONeedsUpdate = true;
            Mediator.HandleChange(this);
        }

        #endregion


    }
}
