/*
 * Adds to Beam a run-data object chosen by beam type: linked data for prestressed beams and
 * stand-alone data for every other type. The constructors and the BeamType setter both pick the
 * kind through _priority_to_runType and create it through InitializeRunData. This means a type
 * change replaces whatever run data the hanger held. Serialization writes the run data with a
 * version tag and the protected constructor restores it.
 */
using System;

using System.Text;

using CCES_BasicStructuralElements;
using PelraNex;

using ConvoyLib;
using CalveVia;
using System.Runtime.Serialization.Formatters.Binary;
using System.Runtime.Serialization;

namespace BowStringApp.Struct
{
    [Serializable()]
    public class Hanger : Beam, ISerializable, ICloneable
    {
        // Convoy Run Data
        public Instant_MD_InfoBase InstantRunData;
        /// <summary>
        /// Replaces InstantRunData with a new empty object for the current BeamType, which also
        /// fills it when a pre-1.0 stream left it null.
        /// </summary>
        public void InitializeRunData()
        {
            InitializeRunData(_priority_to_runType());
        }

        private void InitializeRunData(INSTANT_MD_TYPE type)
        {
            // Any other enum value keeps the current InstantRunData.
            if (type == INSTANT_MD_TYPE.STAND_ALONE)
                InstantRunData = new StandAlone_Instant_MD_Info();
            else if (type == INSTANT_MD_TYPE.LINKED)
                InstantRunData = new Linked_Instant_MD_Info();
        }

        private INSTANT_MD_TYPE _priority_to_runType()
        {
            if (this.BeamType == BasicEnums.BEAM_TYPE.PRESTRESSED)
                return INSTANT_MD_TYPE.LINKED;
            else
                return INSTANT_MD_TYPE.STAND_ALONE;
        }

        public override BasicEnums.BEAM_TYPE BeamType
        {
            get
            {
                return base.BeamType;
            }

            set
            {
                // The comparison happens before the base assignment, because afterwards the getter
                // already returns value. Moving away from PRESTRESSED yields stand-alone data, and
                // re-assigning the same type keeps the existing run data.
                bool isChanged = false;
                if (this.BeamType != value)
                    isChanged = true;

                base.BeamType = value;

                if (isChanged) InitializeRunData(_priority_to_runType());
            }
        }

        public Hanger(BasicEnums.BEAM_TYPE type, string sid, string mat, Node sNode, Node eNode, string name, double rotAngle, MediatorBase med)
            : base(type, sid, mat, sNode, eNode, name, rotAngle, med)
        {
            InitializeRunData(_priority_to_runType());
        }

        /// <summary>
        /// The copy starts with new empty run data for its type, not a copy of
        /// inBeam.InstantRunData.
        /// </summary>
        public Hanger(Hanger inBeam)
            : base(inBeam)
        {
            InitializeRunData(_priority_to_runType());
        }

        public override object Clone()
        {
            return new Hanger(this);
        }

        #region "Serialization"

        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);

            info.AddValue("HangerVersion", "1.0");
            info.AddValue("InstantRunData", this.InstantRunData);
        }

        protected Hanger(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            string HangerVersion = info.GetString("HangerVersion");

            // Streams tagged before "1.0" leave InstantRunData null; a missing tag makes GetString
            // throw.
            if (String.Compare(HangerVersion, "1.0") < 0)
            {
                // Do nothing
            }
            else
            {
                // The stored object is restored as written, so its kind is not recomputed from
                // BeamType.
                this.InstantRunData = (Instant_MD_InfoBase)info.GetValue("InstantRunData", typeof(Instant_MD_InfoBase));
            }
        }

        #endregion

    }
}
