/*
 * Holds a footbridge's composition data, installing BPFoot_LoadData as its load data and checking
 * those values before the shared checks. CheckConsistency returns the first error it meets, so
 * base.CheckConsistency runs only when every footbridge check passes; serialization adds a version
 * key to the base data.
 */
using System;
using System.Text;
using DalsaRo;
using CCES_BasicStructuralElements;
using FenreRia;
using PelraNex;
using BasicEnums;
using System.Runtime.Serialization;
using GarteMex;


namespace BowStringApp.Struct
{
    [Serializable]
    public class BPFoot_Composition_Data : CommonComposition_Data, ISerializable
    {

        #region Initializers

        /// <summary>
        /// The base defaults run first and m_load_data is then replaced, which is what lets the
        /// cast in Load_data succeed.
        /// </summary>
        protected override void _InitDefaults()
        {
            base._InitDefaults();

            this.m_load_data = new BPFoot_LoadData();
        }

        #endregion // Initializers

        #region Public Methods


        // fatigue not needed for a FootBridge type
        internal override void CheckUpdateFatigue(BowStringApp.Struct.Section.SteelProfile sec, PROF_T prType)
        {
            
        }
        

        #endregion Public Methods


        #region Public Properties

        public BPFoot_LoadData Load_data
        {
            get
            {
                // The as-cast returns null if m_load_data holds another type, and CheckConsistency
                // would then throw on its first access.
                return this.m_load_data as BPFoot_LoadData;
            }
            set
            {
                this.m_load_data = value;
            }
        }
        #endregion // Public Properties

        #region Constructors

        public BPFoot_Composition_Data(AM_FootBridge be)
            : base(be)
        {
        }

        protected BPFoot_Composition_Data(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            string versn = info.GetString("BPFoot_Composition_DataVersion");

            // Only version strings that sort after "1.0" are rejected; equal or older ones load.
            if (String.Compare(versn, "1.0") > 0)
            {
                throw new Exception("Invalid file version! - " + GetType().Name);
            }
        }

        #endregion // Constructors

        #region Serialization

        /// <summary>
        /// Because the class lists ISerializable again, the formatter's interface call maps to this
        /// hiding method, while a call through a base-class reference reaches only the base
        /// version.
        /// </summary>
        public new void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);

            info.AddValue("BPFoot_Composition_DataVersion", "1.0");
        }

        #endregion // Serialization

        #region INTEGRATED FUNCTIONS

        public override BP_Composition_Error CheckConsistency()
        {
            // Lb below 3000 fails before any load value is read.
            if (Lb < 3000)
                return BP_Composition_Error.ERROR_FOOT_DATA;
            else
            {
                // Only the _dd and _dg value of each SDL2 item is range-checked; the _fd and _fg
                // values and Sdl2_parapets_h are not checked here.
                if (Load_data.Sdl2_cornices_dd < 0 ||
                    Load_data.Sdl2_cornices_dg < 0 ||
                    Load_data.Sdl2_drains_dd < 0 ||
                    Load_data.Sdl2_drains_dg < 0 ||
                    Load_data.Sdl2_other_dd < 0 ||
                    Load_data.Sdl2_other_dg < 0 ||
                    Load_data.Sdl2_parapets_dd < 0 ||
                    Load_data.Sdl2_parapets_dg < 0 ||
                    Load_data.Sdl2_restraint_system_dd < 0 ||
                    Load_data.Sdl2_restraint_system_dg < 0 ||
                    Load_data.Sdl2_utils_dd < 0 ||
                    Load_data.Sdl2_utils_dg < 0)
                    return BP_Composition_Error.ERROR_NEGLEN;

                // Sdl1_foot_density is not part of this check.
                if (Load_data.Sdl1_surfacing_density < 0 ||
                   Load_data.Sdl1_waterproofing_density < 0)
                    return BP_Composition_Error.ERROR_NEGDENS;

                // convoy check of width compared to bridge
                if (Load_data.Sv_exists)
                {
                    // Runs only while a convoy is enabled; the width looked up for Sv_name must
                    // not exceed Bb.
                    double convoyWidth = _lib.GetConvoyWidth(Load_data.Sv_name);

                    if (convoyWidth > Bb)
                        return BP_Composition_Error.ERROR_SV_WIDTH;
                }

                return base.CheckConsistency();
            }
        }

        /// <summary>
        /// Returns true for any state.
        /// </summary>
        public bool CheckEPPConsistency()
        {
            return true;
        }


        #endregion // FUNCTIONS

    }
}
