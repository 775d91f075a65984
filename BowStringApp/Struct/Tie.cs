/*
 * Gives Beam a run-data object that depends on the beam type. A prestressed tie gets
 * Linked_Instant_MD_Info and any other type gets StandAlone_Instant_MD_Info. Both public
 * constructors and the BeamType setter choose the kind with _priority_to_runType and build it with
 * InitializeRunData. The setter only does this when the type really changes. The run data is saved
 * and loaded through binary serialization next to a version tag.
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
    public class Tie : Beam, ISerializable, ICloneable
    {
        // Convoy Run Data
        public Instant_MD_InfoBase InstantRunData;
        /// <summary>
        /// Creates fresh empty run data for the current BeamType and drops the old object, for
        /// example to fill a null field after loading a stream older than version 1.0.
        /// </summary>
        public void InitializeRunData()
        {
            InitializeRunData(_priority_to_runType());
        }

        /// <summary>
        /// Any other enum value leaves the field as it is.
        /// </summary>
        private void InitializeRunData(INSTANT_MD_TYPE type)
        {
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
                // The old type is checked before assigning, since afterwards this.BeamType equals
                // value. Turning a PRESTRESSED tie into another type swaps in stand-alone data,
                // and setting the same type again keeps the existing data.
                bool isChanged = false;
                if (this.BeamType != value)
                    isChanged = true;

                base.BeamType = value;

                if (isChanged) InitializeRunData(_priority_to_runType());
            }
        }

        public Tie(BasicEnums.BEAM_TYPE type, string sid, string mat, Node sNode, Node eNode, string name, double rotAngle, MediatorBase med)
            : base(type, sid, mat, sNode, eNode, name, rotAngle, med)
        {
            InitializeRunData(_priority_to_runType());
        }

        /// <summary>
        /// The copy receives new empty run data for its type instead of inBeam's InstantRunData.
        /// </summary>
        public Tie(Tie inBeam)
            : base(inBeam)
        {
            InitializeRunData(_priority_to_runType());
        }

        public override object Clone()
        {
            return new Tie(this);
        }

        #region "Serialization"

        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);

            info.AddValue("TieVersion", "1.0");
            info.AddValue("InstantRunData", this.InstantRunData);
        }

        protected Tie(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            string TieVersion = info.GetString("TieVersion");

            // A tag ordering before "1.0" leaves InstantRunData null; an absent tag makes
            // GetString throw.
            if (String.Compare(TieVersion, "1.0") < 0)
            {
                // Do nothing
            }
            else
            {
                // The deserialized object keeps the kind it was saved with rather than being
                // re-derived from BeamType.
                this.InstantRunData = (Instant_MD_InfoBase)info.GetValue("InstantRunData", typeof(Instant_MD_InfoBase));
            }
        }

        #endregion

    }
}
