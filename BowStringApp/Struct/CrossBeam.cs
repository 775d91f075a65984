/*
 * Extends Beam with run data whose kind follows the beam type. Prestressed beams get
 * Linked_Instant_MD_Info and every other type gets StandAlone_Instant_MD_Info. Both regular
 * constructors and the BeamType setter derive the kind with _priority_to_runType and then build it
 * with InitializeRunData. As a result, the run data is replaced only when the type actually
 * changes. Binary serialization stores the run data beside a version tag and restores it on load.
 */
using System;

using System.Text;

using CCES_BasicStructuralElements;
using PelraNex;

using ConvoyLib;
using CalveVia;
using System.Runtime.Serialization.Formatters.Binary;
using System.Runtime.Serialization;
using DalsaRo;

namespace BowStringApp.Struct
{
    [Serializable()]
    public class CrossBeam : Beam, ISerializable, ICloneable, RENROTROInfo_Container
    {
        // Convoy Run Data
        public Instant_MD_InfoBase InstantRunData;
        /// <summary>
        /// Throws away any current run data and creates an empty one matching the current BeamType,
        /// for example to fill InstantRunData after loading a stream older than version 1.0.
        /// </summary>
        public void InitializeRunData()
        {
            InitializeRunData(_priority_to_runType());
        }

        /// <summary>
        /// Any other enum value leaves InstantRunData untouched.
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

        public CrossBeam(BasicEnums.BEAM_TYPE type, string sid, string mat, Node sNode, Node eNode, string name, double rotAngle, MediatorBase med)
            :base(type, sid, mat, sNode, eNode, name, rotAngle, med)
        {
            InitializeRunData(_priority_to_runType());
        }

        /// <summary>
        /// The copy gets fresh, empty run data for its own type rather than inBeam's
        /// InstantRunData.
        /// </summary>
        public CrossBeam(CrossBeam inBeam)
            : base(inBeam)
        {
            InitializeRunData(_priority_to_runType());
        }

        public override BasicEnums.BEAM_TYPE BeamType
        {
            get
            {
                return base.BeamType;
            }

            set
            {
                bool isChanged = false;
                // The old value must be read before the base assignment, since afterwards
                // this.BeamType already equals value. Changing PRESTRESSED to another type swaps
                // linked data for stand-alone data, while assigning PRESTRESSED again keeps the
                // existing object and its contents.
                if (this.BeamType != value)
                    isChanged = true;
                
                base.BeamType = value;

                if (isChanged) InitializeRunData(_priority_to_runType());
            }
        }

        public override object Clone()
        {
            return new CrossBeam(this);
        }

        #region "Serialization"

        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);

            info.AddValue("CrossBeamVersion", "1.0");
            info.AddValue("InstantRunData", this.InstantRunData);
        }

        protected CrossBeam(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            string CrossBeamVersion = info.GetString("CrossBeamVersion");

            // A tag that sorts before "1.0" leaves InstantRunData null; GetString throws if the
            // tag is absent.
            if (String.Compare(CrossBeamVersion, "1.0") < 0)
            {
                // Do nothing
            }
            else
            {
                // The saved object comes back as written, so its kind is not re-derived from
                // BeamType.
                this.InstantRunData = (Instant_MD_InfoBase)info.GetValue("InstantRunData", typeof(Instant_MD_InfoBase));
            }
        }

        #endregion

    }
}
