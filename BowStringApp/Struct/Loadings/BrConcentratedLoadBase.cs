/*
 * Shared state and behaviour for point loads placed on an element: a position and intensity held
 * in FieldWithUndo wrappers, plus direction, description, element name and a mass text. Changes to
 * the position or intensity raise the wrappers' Changed events, and the handlers set CONeedsUpdate
 * and pass the load to the Mediator's HandleChange. Both the normal and the serialization
 * constructors create the wrappers first, fill them, and only then attach the handlers.
 * Serialization writes version "1.2", and streams older than that carry no mass text.
 */
using System;
using System.Runtime.Serialization;
using CalveVia;
using PelraNex;
using FenreRia;

namespace BowStringApp.Struct.Loadings
{

    /// <summary>
    /// Summary description for BrConcentratedLoadBase.
    /// </summary>
    [Serializable()]
    public abstract class BrConcentratedLoadBase : Leaf, ISerializable, ILoadFamily
    {
        #region fields

        private FieldWithUndo m_Intensity;
        DIRECTION m_direction;
        private string m_description;
        private string m_mass_str;

        #endregion

        #region properties

        /// <summary>
        /// Position is undo-tracked like the intensity; Direction, Description, Elem and Mass_str
        /// are plain fields and raise no change.
        /// </summary>
        private FieldWithUndo m_position;

        public string Description
        {
            get => m_description;
            set => m_description = value;
        }
        public DIRECTION Direction
        {
            get => m_direction;
            set => m_direction = value;
        }
        public double Intensity
        {
            get => (double)m_Intensity.Value;
            set => m_Intensity.Value = value;
        }
        public Vector Position
        {
            get => (Vector)m_position.Value;
            set => m_position.Value = value;
        }

        private string m_elem;


        #endregion

        private void CreateFieldsWithUndo()
        {
            m_Intensity = new FieldWithUndo(this);
            m_position = new FieldWithUndo(this);
        }

        private void RegisterHandlers()
        {
            m_Intensity.Changed += new FieldWithUndoChangedEventHandler(m_Intensity_Changed);
            m_position.Changed += new FieldWithUndoChangedEventHandler(m_Position_Changed);
        }

        public BrConcentratedLoadBase(string name, string elem, Vector position, double intensity, DIRECTION dir, MediatorBase inMediator, string mass = "")
            : base(name, inMediator)
        {

            // The wrappers must exist before any value is stored in them.
            CreateFieldsWithUndo();

            m_elem = elem;
            m_Intensity.Value = intensity;
            m_position.Value = position;
            m_direction = dir;
            m_mass_str = mass;

            // Handlers are attached last, so the initial values set above do not call the Mediator
            // during construction.
            RegisterHandlers();
        }

        /// <summary>
        /// A new Vector is built from the source position so the two loads do not share one
        /// instance; Description is not among the values passed on, so the copy's Description is
        /// left unset.
        /// </summary>
        public BrConcentratedLoadBase(BrConcentratedLoadBase l)
            : this(l.Name, l.Elem, new Vector(l.Position), l.Intensity, l.Direction, l.Mediator, l.Mass_str)
        {

        }
        public string Elem { get => m_elem; set => m_elem = value; }
        public string Mass_str { get => m_mass_str; set => m_mass_str = value; }

        // ---------------------------serialization---------------------------
        public BrConcentratedLoadBase(SerializationInfo info, StreamingContext context) : base(info, context)
        {
            string version = info.GetString("BrConcentratedLoadVersion");
            if (String.Compare(version, "1.2") > 0)
            {
                throw new System.Exception("Invalid file version! - " + GetType().Name);
            }
            CreateFieldsWithUndo();
            m_Intensity.Value = info.GetDouble("m_Intensity");
            m_position.Value = (Vector)info.GetValue("m_Position", typeof(Vector));
            m_direction = (DIRECTION)info.GetValue("m_direction", typeof(DIRECTION));
            m_description = info.GetString("m_description");
            m_elem = info.GetString("m_elem");

            // Streams of version "1.2" carry the mass text; older ones, such as "1.1", get an
            // empty string instead.
            if (String.Compare(version, "1.2") >= 0)
                m_mass_str = info.GetString("m_mass_str");
            else
                m_mass_str = "";

            // Registered after the restore, as in the other constructor, so loading does not
            // report changes.
            RegisterHandlers();
        }
        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);
            info.AddValue("BrConcentratedLoadVersion", "1.2");
            info.AddValue("m_Intensity", m_Intensity.Value);
            info.AddValue("m_Position", m_position.Value);
            info.AddValue("m_direction", m_direction);
            info.AddValue("m_description", m_description);
            info.AddValue("m_elem", m_elem);
            info.AddValue("m_mass_str", m_mass_str);
        }

        /// <summary>
        /// Both handlers do the same: flag the load for update and let the Mediator react to the
        /// change.
        /// </summary>
        private void m_Position_Changed(object sender, FieldWithUndoChangedEventArgs e)
        {
            this.CONeedsUpdate = true;
            Mediator.HandleChange(this);
        }

        private void m_Intensity_Changed(object sender, FieldWithUndoChangedEventArgs e)
        {
            this.CONeedsUpdate = true;
            Mediator.HandleChange(this);
        }
    }
}
