using System;
using System.Linq;
using System.Text;

namespace BowStringApp.Struct
{
    /// <summary>
    /// Rappresenta una composizione per un ponte ferroviario del progetto Bow-String App
    /// </summary>
    [Serializable]
    public class BPRail_Composition_Data : CommonComposition_Data, System.Runtime.Serialization.ISerializable
    {
        #region Variabili membro

        /// <summary>
        /// Dati dinamici
        /// </summary>
        private BPRail_DynData m_dyn_data;
        /// <summary>
        /// Dati per la verifica a fatica
        /// </summary>
        private BPRail_FatData m_fat_data;

        #endregion Variabili membro

        #region Costruttori

        /// <summary>
        /// Costruttore
        /// </summary>
        /// <param name="be">Riferimento all'elemento associato</param>
        public BPRail_Composition_Data(AM_RailBridge be) : base(be) { }

        #endregion Costruttori


        #region Metodi pubblici / protetti

        /// <summary>
        /// Inizializza le proprietà della classe per le composizioni speciali
        /// </summary>        
        override protected void _InitDefaults()
        {
            // Base defaults run first so Lb and Bb are set before the fatigue data below is sized
            // from them.
            base._InitDefaults();
            // The load data is stored in the base field but typed as rail data, so the Load_data
            // property below can cast it back.
            m_load_data = new BPRail_LoadData();
            // FATICA
            m_fat_data = new BPRail_FatData(Lb, Bb);
            // Dynamic data takes no bridge dimensions, so it can be built in any order relative to
            // the fatigue data.
            m_dyn_data = new BPRail_DynData();
        }


        /// <summary>
        /// Esegue l'aggiornamento dei valori di Delta_sigma_c per la verifica a fatica
        /// sulla base delle dimensioni dei profili
        /// </summary>
        internal override void CheckUpdateFatigue(BowStringApp.Struct.Section.SteelProfile sec, PROF_T prType)
        {
            // For a profile kind with no fatigue block of its own, this is a detached new object,
            // so the value set below is not kept in m_fat_data.
            BPRail_FatSecData blockData = _convert(prType);
            double value = 0;
            if (sec is BowStringApp.Struct.Section.SteelProfileIRolled || sec is BowStringApp.Struct.Section.SteelProfileIWelded || sec is BowStringApp.Struct.Section.SteelProfileHRolled || sec is BowStringApp.Struct.Section.SteelProfileHWelded)
                value = 80;
            else if (sec is BowStringApp.Struct.Section.SteelProfileIBarRolled || sec is BowStringApp.Struct.Section.SteelProfileIBarWelded || sec is BowStringApp.Struct.Section.SteelProfileI2BarRolled || sec is BowStringApp.Struct.Section.SteelProfileI2BarWelded || sec is BowStringApp.Struct.Section.SteelProfileBoxWelded || sec is BowStringApp.Struct.Section.SteelProfileTableWelded)
                value = 100;
            else if (sec is BowStringApp.Struct.Section.SteelProfileRod || sec is BowStringApp.Struct.Section.SteelProfileRodWelded || sec is BowStringApp.Struct.Section.SteelProfileCHS || sec is BowStringApp.Struct.Section.SteelProfileCHSWelded)
                value = 71;
            else if (sec is BowStringApp.Struct.Section.SteelProfileBar || sec is BowStringApp.Struct.Section.SteelProfileBarWelded || sec is BowStringApp.Struct.Section.SteelProfileRHS || sec is BowStringApp.Struct.Section.SteelProfileRHSWelded)
                value = 56;
            else
                value = 90;
            // This writes into the shared block returned by _convert, so every member of the same
            // PROF_T gets the category of the last profile checked.
            blockData.Delta_sigma_c = value;
        }


        /// <summary>
        /// Maps a member kind to its fatigue block inside m_fat_data, returning the stored
        /// reference rather than a copy.
        /// </summary>
        private BPRail_FatSecData _convert(PROF_T prType)
        {
            // A kind not listed here gets a fresh default block that belongs to no field, so
            // changes to it are not kept.
            if (prType == PROF_T.ARCH)
                return m_fat_data.Sdata_arch;
            else if (prType == PROF_T.ARCHS)
                return m_fat_data.Sdata_arch_s;
            else if (prType == PROF_T.TIE)
                return m_fat_data.Sdata_tie;
            else if (prType == PROF_T.TIES)
                return m_fat_data.Sdata_tie_s;
            else if (prType == PROF_T.HANGER)
                return m_fat_data.Sdata_hanger;
            else if (prType == PROF_T.CB)
                return m_fat_data.Sdata_cb;
            else if (prType == PROF_T.ECB)
                return m_fat_data.Sdata_ecb;
            else if (prType == PROF_T.BR1)
                return m_fat_data.Sdata_brace1;
            else if (prType == PROF_T.BR2)
                return m_fat_data.Sdata_brace2;
            else if (prType == PROF_T.BR3)
                return m_fat_data.Sdata_brace3;
            else if (prType == PROF_T.CB2T)
                return m_fat_data.Sdata_cb2t;
            else
                return new BPRail_FatSecData();
        }

        #endregion Metodi pubblici / protetti        

        #region Properties

        /// <summary>
        /// Gets or sets fatigue coefficients
        /// </summary>
        public BPRail_FatData Fat_data
        {
            get { return m_fat_data; }
            set { m_fat_data = value; }
        }

        /// <summary>
        /// Checks if composition data are globally consistent
        /// </summary>
        /// <returns>Returns error description</returns>
        public override BP_Composition_Error CheckConsistency()
        {
            // Negative lengths
            if (Load_data.Rail_t1 < 0 || Load_data.Rail_t2 < 0 || Load_data.Rail_uncert < 0
                || Load_data.Rail_ball_d < 0 || Load_data.Rail_ball_LH < 0 || Load_data.Rail_ball_RH < 0
                || Load_data.Walkway_left_width < 0 || Load_data.Walkway_right_width < 0)
                return BP_Composition_Error.ERROR_NEGLEN;

            // Check for rail data inconsistency
            if (Lb < 3000)
                return BP_Composition_Error.ERROR_RAIL_DATA;
            // Lengths are in millimetres here, so the bridge must be at least 3 m long and 3.5 m
            // wide.
            if (Bb < 3500)
                return BP_Composition_Error.ERROR_RAIL_DATA;

            // Check for rail track distances inside the bridge width
            if ((Load_data.Rail_t2 - Load_data.Rail_t1) < 3500 && Load_data.Rail_t2_exists)
                return BP_Composition_Error.ERROR_RAIL_DATA;
            // The clear distance from the first track to the left ballast edge must be at least
            // 1100 mm. With Rail_t1 at 2000 and Rail_ball_LH at 800 it is 1200, which passes.
            double clear = Load_data.Rail_t1 - Load_data.Rail_ball_LH;
            if (clear < 1100)
                return BP_Composition_Error.ERROR_RAIL_DATA;
            // With two tracks, the right clearance is measured from the second track to the bridge
            // edge after taking off the right ballast.
            clear = Bb -  Load_data.Rail_t2 - Load_data.Rail_ball_RH;
            if (clear < 1100 && Load_data.Rail_t2_exists)
                return BP_Composition_Error.ERROR_RAIL_DATA;
            // With one track, the right clearance is measured from the first track instead.
            clear = Bb - Load_data.Rail_t1 - Load_data.Rail_ball_RH;
            if (clear < 1100 && !Load_data.Rail_t2_exists)
                return BP_Composition_Error.ERROR_RAIL_DATA;

            // A track position beyond the bridge width is rejected even if every clearance check
            // above passed.
            if (Load_data.Rail_t1 > Bb)
                return BP_Composition_Error.ERROR_RAIL_DATA;
            if (Load_data.Rail_t2 > Bb && Load_data.Rail_t2_exists)
                return BP_Composition_Error.ERROR_RAIL_DATA;

            // Check for overhang out of scale
            if (Load_data.Walkway_left_overhang < -1000 || Load_data.Walkway_left_overhang > 1000)
                return BP_Composition_Error.ERROR_LOAD_OVERHANG;
            // Walkway overhangs may be negative, and any value from -1000 to 1000 is accepted on
            // both sides.
            if (Load_data.Walkway_right_overhang < -1000 || Load_data.Walkway_right_overhang > 1000)
                return BP_Composition_Error.ERROR_LOAD_OVERHANG;

            // Check for wakway width out of scale
            if (Load_data.Walkway_left_width > (Bb / 2))
                return BP_Composition_Error.ERROR_LOAD_WALKWAY;
            // Each walkway may use at most half the bridge width. With Bb at 8000, a width of up
            // to 4000 is allowed.
            if (Load_data.Walkway_right_width > (Bb / 2))
                return BP_Composition_Error.ERROR_LOAD_WALKWAY;

            // Other SDL checks
            if (Load_data.Sdl2_cornices_dd < 0 || Load_data.Sdl2_cornices_dg < 0 ||
                Load_data.Sdl2_drains_dd < 0 || Load_data.Sdl2_drains_dg < 0 ||
                Load_data.Sdl2_other_dd < 0 || Load_data.Sdl2_other_dg < 0 ||
                Load_data.Sdl2_parapets_dd < 0 || Load_data.Sdl2_parapets_dg < 0 ||                
                Load_data.Sdl2_nb_dd < 0 || Load_data.Sdl2_nb_dg < 0 ||
                Load_data.Sdl2_utils_dd < 0 || Load_data.Sdl2_utils_dg < 0)
                return BP_Composition_Error.ERROR_NEGLEN;

            // Negative density
            if (Load_data.Sdl1_walkways_density < 0 || Load_data.Sdl1_ballast_density < 0 || Load_data.Sdl1_waterproofing_density < 0)
                return BP_Composition_Error.ERROR_NEGDENS;

            // Proceeds with base checks
            return base.CheckConsistency();
        }

        /// <summary>
        /// Gets or sets load data (SAFE!)
        /// </summary>
        new public BPRail_LoadData Load_data
        {
            // Returns null if m_load_data holds another type, because `as` does not throw on a
            // failed cast.
            get { return m_load_data as BPRail_LoadData; }
            // Any BPRail_LoadData can be stored, so the getter's cast succeeds whenever the setter
            // was used.
            set { m_load_data = value; }
        }

        /// <summary>
        /// Checks if is possible to locate a second track distiant 3.5 meters from the first one inside the bridge width
        /// </summary>
        public bool CanHaveSecondTrack
        {
            get
            {
                // The minimum width is both ballast widths, a 1100 mm clearance on each side (2200
                // in all) and 3500 mm between the tracks. With 800 mm of ballast on each side this
                // comes to 7300.
                double minTotalWidth = Load_data.Rail_ball_LH + Load_data.Rail_ball_RH + 2200 + 3500;
                return Bb >= minTotalWidth;
            }
        }

        /// <summary>
        /// Dynamic data
        /// </summary>
        public BPRail_DynData Dyn_data
        {
            get { return m_dyn_data; }
            set { m_dyn_data = value; }
        }

        /// <summary>
        /// Checks for empirical preliminary project data consistency
        /// </summary>
        /// <returns>Always true</returns>
        public bool CheckEPPConsistency()
        {
            // No rule is checked, so callers always get true.
            return true;
        }

        #endregion Properties


        #region Serializzazione / Deserializzazione

        /// <summary>
        /// Costruttore per la deserializzazione
        /// </summary>
        /// <param name="info">Info di serializzazione</param>
        /// <param name="context">Contesto di streaming</param>
        protected BPRail_Composition_Data(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
            // Version strings are compared as plain text, which orders them correctly only while
            // each part is a single digit.
            String version = info.GetString("BPRail_Composition_Data_Version");

            // Controlla la versione
            if (String.Compare(version, "1.2") > 0)              
            {
                // A file newer than 1.2 is refused rather than loaded with fields this code does
                // not know about.
                throw new Exception("Invalid file version! - " + this.GetType().Name);
            }

            // Fatica --------------------
            if (String.Compare(version, "1.1") >= 0)
                m_fat_data = (BPRail_FatData)info.GetValue("m_fat_data", typeof(BPRail_FatData));
            else
                m_fat_data = new BPRail_FatData(Lb, Bb);
            // Dinamica -----------------
            if (String.Compare(version, "1.2") >= 0)
                m_dyn_data = (BPRail_DynData)info.GetValue("m_dyn_data", typeof(BPRail_DynData));
            else
                m_dyn_data = new BPRail_DynData();
        }

        /// <summary>
        /// Serializza i dati
        /// </summary>
        /// <param name="info">Oggetto di serializzazione</param>
        /// <param name="context">Contesto di streaming</param>
        new public void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
        {
            // Base data is written first, the same order in which the deserializing constructor
            // reads it through base(info, context).
            base.GetObjectData(info, context);
            // Raise this version and add a branch to the deserializing constructor whenever a
            // saved field changes.
            info.AddValue(
                "BPRail_Composition_Data_Version", // SOLO IN CASO DI MODIFICHE
                    "1.2");
            // Fatica
            info.AddValue("m_fat_data", m_fat_data);
            // Dinamica
            info.AddValue("m_dyn_data", m_dyn_data);
        }

        #endregion Serializzazione / Deserializzazione
    }
}
