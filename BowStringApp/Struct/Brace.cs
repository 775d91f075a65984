/*
 * A Beam that carries an InstantRunData object whose kind follows the beam type: linked for
 * BS_MAIN_BEAM, stand-alone otherwise. Construction, copying and a real change of BeamType each
 * create a new object, and serialization stores it behind a version key.
 */
using System;
using System.Text;
using PelraNex;
using CCES_BasicStructuralElements;
using System.Runtime.Serialization;
using BasicEnums;
using DalsaRo;

namespace BowStringApp.Struct
{
    /* A class of beam representing a brace
     * */
    [Serializable]
    public class Brace : Beam
    {
        // data

        #region Data


        public Instant_MD_InfoBase InstantRunData;
        #endregion 
        #region Non Spatial Methods
        /// <summary>
        /// Recreates the run data for the current type, discarding the previous object.
        /// </summary>
        public void InitializeRunData()
        {
            InitializeRunData(_priority_to_runType());
        }

        private void InitializeRunData(INSTANT_MD_TYPE type)
        {
            if (type == INSTANT_MD_TYPE.STAND_ALONE)
                InstantRunData = new StandAlone_Instant_MD_Info();
            else if (type == INSTANT_MD_TYPE.LINKED)
                InstantRunData = new Linked_Instant_MD_Info();
        }

        private INSTANT_MD_TYPE _priority_to_runType()
        {
            if (BeamType == BEAM_TYPE.BS_MAIN_BEAM)
                return INSTANT_MD_TYPE.LINKED;
            else
                return INSTANT_MD_TYPE.STAND_ALONE;
        }

        public override BEAM_TYPE BeamType
        {
            get { return base.BeamType; }
            set
            {
                // The old value is read before base.BeamType is assigned, so setting the same type
                // keeps the existing InstantRunData.
                bool changed = false;
                if (BeamType != value)
                    changed = true;

                base.BeamType = value;

                if (changed)
                    InitializeRunData(_priority_to_runType());
            }
        }
        #endregion // Non Spatial Methods
        #region Constructors
        /// <summary>
        /// rotAngle becomes the brace's rotation angle.
        /// </summary>
        public Brace(BEAM_TYPE type, string sid, string mat,
            CCES_BasicStructuralElements.Node sNode, CCES_BasicStructuralElements.Node eNode,
            string name, double rotAngle, MediatorBase med) :
            base(type, sid, mat, sNode, eNode, name, rotAngle, med)
        {
            // initialize run data
            InitializeRunData(_priority_to_runType());
        }

        /// <summary>
        /// base(inBeam) handles the Beam part; InstantRunData is not taken from inBeam but created
        /// new for the copy's type.
        /// </summary>
        public Brace(Brace inBeam)
            : base(inBeam)
        {
            InitializeRunData(_priority_to_runType());
        }
        #endregion // Constructors

        #region ICloneable Members

        public override object Clone()
        {
            return new Brace(this);
        }

        #endregion

        #region Serialization

        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);

            info.AddValue("BraceVersion", "1.0");
            info.AddValue("InstantRunData", InstantRunData);
        }
        
        protected Brace(SerializationInfo info, StreamingContext context)
        : base(info, context)
        {
            // Fisrt get the version
            string versn = info.GetString("BraceVersion");

            // InstantRunData is restored only when the version sorts at or after "1.0"; otherwise
            // this constructor leaves it null, since it does not call InitializeRunData.
            if (String.Compare(versn, "1.0") >= 0)
            {
                InstantRunData = info.GetValue("InstantRunData", typeof (Instant_MD_InfoBase))
                    as Instant_MD_InfoBase;
            }
        }

        #endregion


    }
}
