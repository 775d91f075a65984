/*
 * Holds the footbridge load parameters. These are SDL1 densities, SDL2 items each with _fg, _dg,
 * _fd and _dd values plus a parapet height, a convoy switch and name, Uni_auto and Uni_force, and
 * psi factors for the SV and Trot actions. _init overrides the base defaults after base._init has
 * run. The properties store any value, and range checks happen in
 * BPFoot_Composition_Data.CheckConsistency. Serialization writes each field declared here under
 * its own name, behind a version key that is checked on load.
 */
using System;
using System.Text;
using System.Runtime.Serialization;
using BasicEnums;


namespace BowStringApp.Struct
{
    [Serializable]
    public class BPFoot_LoadData : BP_Common_LoadData, ISerializable
    {
        #region Initializers

        /// <summary>
        /// base._init runs first so the assignments below win over its defaults, including those
        /// for the inherited y and psi _W/_Te factors that are not declared in this class.
        /// </summary>
        protected override void _init()
        {
            base._init();
            //SDL 2
            m_sdl2_restraint_system_fg = 0.000;
            // Zero is the lowest value CheckConsistency accepts for the _dg and _dd entries, so
            // these zero defaults pass its negativity check; the same holds for the SDL2 items
            // below.
            m_sdl2_restraint_system_dg = 0.000;
            m_sdl2_restraint_system_fd = 0.000;
            m_sdl2_restraint_system_dd = 0.000;
            // SDL 1
            m_sdl1_waterproofing_density = 0.0024;
            m_sdl1_surfacing_density = 0.0024;
            m_sdl1_foot_density = 0.0025;
            // SDL 2
            m_sdl2_parapets_fg = 0.000;
            m_sdl2_parapets_dg = 0.000;
            m_sdl2_parapets_fd = 0.000;
            m_sdl2_parapets_dd = 0.000;
            m_sdl2_parapets_h = 0.000;
            m_sdl2_cornices_fg = 0.000;
            m_sdl2_cornices_dg = 0.000;
            m_sdl2_cornices_fd = 0.000;
            m_sdl2_cornices_dd = 0.000;
            m_sdl2_drains_fg = 0.000;
            m_sdl2_drains_dg = 0.000;
            m_sdl2_drains_fd = 0.000;
            m_sdl2_drains_dd = 0.000;
            m_sdl2_utils_fg = 0.000;
            m_sdl2_utils_dg = 0.000;
            m_sdl2_utils_fd = 0.000;
            m_sdl2_utils_dd = 0.000;
            m_sdl2_other_fg = 0.000;
            m_sdl2_other_dg = 0.000;
            m_sdl2_other_fd = 0.000;
            m_sdl2_other_dd = 0.000;
            // Sv - Convoys
            m_sv_exists = false;
            // CheckConsistency looks up a convoy width only while Sv_exists is true, so the empty
            // name is not looked up while this switch stays false.
            m_sv_name = "";
            // U - Crowd
            m_uni_auto = true;
            m_uni_force = 0.005;
            // These ULS and SLS factors are inherited; no property of this class exposes them.
            yG_ULS = 1.35;
            yQ_ULS = 1.35;
            yW_ULS = 1.5;
            yG_SLS = 1.0;
            yQ_SLS = 1.0;
            yW_SLS = 1.0;
            yTe_SLS = 1.0;

            // The _Q_SV and _Q_Trot psi factors are declared and exposed here; the _W and _Te ones
            // are inherited.
            psi0_Q_SV = 0.75;
            psi0_Q_Trot = 0.4;
            psi0_W = 0.6;
            psi0_Te = 0.6;
            psi1_Q_SV = 0.75;
            psi1_Q_Trot = 0.4;
            psi1_W = 0.2;
            psi1_Te = 0.6;
            psi2_Q_SV = 0.0;
            psi2_Q_Trot = 0.0;
            psi2_W = 0.0;
            psi2_Te = 0.5;
        }

        #endregion // Initializers

        #region Public Properties

        //SDL2
        public double Sdl2_restraint_system_fg
        {
            get { return this.m_sdl2_restraint_system_fg; }
            set { this.m_sdl2_restraint_system_fg = value; }
        }
        /// <summary>
        /// The setters take any value; a negative _dg or _dd of any SDL2 item makes
        /// CheckConsistency return ERROR_NEGLEN.
        /// </summary>
        public double Sdl2_restraint_system_dg
        {
            get { return this.m_sdl2_restraint_system_dg; }
            set { this.m_sdl2_restraint_system_dg = value; }
        }
        public double Sdl2_restraint_system_fd
        {
            get { return this.m_sdl2_restraint_system_fd; }
            set { this.m_sdl2_restraint_system_fd = value; }
        }
        public double Sdl2_restraint_system_dd
        {
            get { return this.m_sdl2_restraint_system_dd; }
            set { this.m_sdl2_restraint_system_dd = value; }
        }

        /* DEAD LOAD */ 
        // SDL 1
        public double Sdl1_waterproofing_density
        {
            get { return this.m_sdl1_waterproofing_density; }
            set { this.m_sdl1_waterproofing_density = value; }
        }
        /// <summary>
        /// Not range-checked by CheckConsistency, unlike the waterproofing and surfacing densities.
        /// </summary>
        public double Sdl1_foot_density
        {
            get { return this.m_sdl1_foot_density; }
            set { this.m_sdl1_foot_density = value; }
        }
        /// <summary>
        /// A negative value here or in Sdl1_waterproofing_density makes CheckConsistency return
        /// ERROR_NEGDENS.
        /// </summary>
        public double Sdl1_surfacing_density
        {
            get { return this.m_sdl1_surfacing_density; }
            set { this.m_sdl1_surfacing_density = value; }
        }

        // SDL 2 
        public double Sdl2_parapets_fg
        {
            get { return this.m_sdl2_parapets_fg; }
            set { this.m_sdl2_parapets_fg = value; }
        }
        public double Sdl2_parapets_dg
        {
            get { return this.m_sdl2_parapets_dg; }
            set { this.m_sdl2_parapets_dg = value; }
        }
        public double Sdl2_parapets_fd
        {
            get { return this.m_sdl2_parapets_fd; }
            set { this.m_sdl2_parapets_fd = value; }
        }
        public double Sdl2_parapets_dd
        {
            get { return this.m_sdl2_parapets_dd; }
            set { this.m_sdl2_parapets_dd = value; }
        }
        /// <summary>
        /// The only SDL2 value without a _fg, _dg, _fd or _dd suffix; CheckConsistency does not
        /// check it.
        /// </summary>
        public double Sdl2_parapets_h
        {
            get { return this.m_sdl2_parapets_h; }
            set { this.m_sdl2_parapets_h = value; }
        }
        public double Sdl2_cornices_fg
        {
            get { return this.m_sdl2_cornices_fg; }
            set { this.m_sdl2_cornices_fg = value; }
        }
        public double Sdl2_cornices_dg
        {
            get { return this.m_sdl2_cornices_dg; }
            set { this.m_sdl2_cornices_dg = value; }
        }
        public double Sdl2_cornices_fd
        {
            get { return this.m_sdl2_cornices_fd; }
            set { this.m_sdl2_cornices_fd = value; }
        }
        public double Sdl2_cornices_dd
        {
            get { return this.m_sdl2_cornices_dd; }
            set { this.m_sdl2_cornices_dd = value; }
        }
        public double Sdl2_drains_fg
        {
            get { return this.m_sdl2_drains_fg; }
            set { this.m_sdl2_drains_fg = value; }
        }
        public double Sdl2_drains_dg
        {
            get { return this.m_sdl2_drains_dg; }
            set { this.m_sdl2_drains_dg = value; }
        }
        public double Sdl2_drains_fd
        {
            get { return this.m_sdl2_drains_fd; }
            set { this.m_sdl2_drains_fd = value; }
        }
        public double Sdl2_drains_dd
        {
            get { return this.m_sdl2_drains_dd; }
            set { this.m_sdl2_drains_dd = value; }
        }
        public double Sdl2_utils_fg
        {
            get { return this.m_sdl2_utils_fg; }
            set { this.m_sdl2_utils_fg = value; }
        }
        public double Sdl2_utils_dg
        {
            get { return this.m_sdl2_utils_dg; }
            set { this.m_sdl2_utils_dg = value; }
        }
        public double Sdl2_utils_fd
        {
            get { return this.m_sdl2_utils_fd; }
            set { this.m_sdl2_utils_fd = value; }
        }
        public double Sdl2_utils_dd
        {
            get { return this.m_sdl2_utils_dd; }
            set { this.m_sdl2_utils_dd = value; }
        }
        public double Sdl2_other_fg
        {
            get { return this.m_sdl2_other_fg; }
            set { this.m_sdl2_other_fg = value; }
        }
        public double Sdl2_other_dg
        {
            get { return this.m_sdl2_other_dg; }
            set { this.m_sdl2_other_dg = value; }
        }
        public double Sdl2_other_fd
        {
            get { return this.m_sdl2_other_fd; }
            set { this.m_sdl2_other_fd = value; }
        }
        public double Sdl2_other_dd
        {
            get { return this.m_sdl2_other_dd; }
            set { this.m_sdl2_other_dd = value; }
        }

        /* LIVE LOAD */
        //SV
        public bool Sv_exists
        {
            // While true, CheckConsistency compares the width looked up for Sv_name with Bb.
            get { return this.m_sv_exists; }
            set { this.m_sv_exists = value; }
        }
        public string Sv_name
        {
            // The name passed to _lib.GetConvoyWidth; its default from _init is empty.
            get { return this.m_sv_name; }
            set { this.m_sv_name = value; }
        }

        //U
        public bool Uni_auto
        {
            get { return this.m_uni_auto; }
            set { this.m_uni_auto = value; }
        }
        public double Uni_force
        {
            // Stored as given; its default from _init is 0.005.
            get { return this.m_uni_force; }
            set { this.m_uni_force = value; }
        }

        // PSI Factors
        public double Psi0_Q_SV
        {
            get { return this.psi0_Q_SV; }
            set { this.psi0_Q_SV = value; }
        }
        /// <summary>
        /// Psi setters take any value; _init sets 0.75 for SV and 0.4 for Trot at psi0 and psi1,
        /// and 0 for both at psi2.
        /// </summary>
        public double Psi0_Q_Trot
        {
            get { return this.psi0_Q_Trot; }
            set { this.psi0_Q_Trot = value; }
        }
        public double Psi1_Q_SV
        {
            get { return this.psi1_Q_SV; }
            set { this.psi1_Q_SV = value; }
        }
        public double Psi1_Q_Trot
        {
            get { return this.psi1_Q_Trot; }
            set { this.psi1_Q_Trot = value; }
        }
        public double Psi2_Q_SV
        {
            get { return this.psi2_Q_SV; }
            set { this.psi2_Q_SV = value; }
        }
        public double Psi2_Q_Trot
        {
            get { return this.psi2_Q_Trot; }
            set { this.psi2_Q_Trot = value; }
        }
        #endregion // Public Properties

        #region Data

        /// <summary>
        /// Backing fields of the properties above; each is written and read back under a key equal
        /// to its own name.
        /// </summary>
        private double m_sdl1_waterproofing_density;
        private double m_sdl1_surfacing_density;
        private double m_sdl1_foot_density;
        private double m_sdl2_parapets_fg;
        private double m_sdl2_parapets_dg;
        private double m_sdl2_parapets_fd;
        private double m_sdl2_parapets_dd;
        private double m_sdl2_parapets_h;
        private double m_sdl2_cornices_fg;
        private double m_sdl2_cornices_dg;
        private double m_sdl2_cornices_fd;
        private double m_sdl2_cornices_dd;
        private double m_sdl2_drains_fg;
        private double m_sdl2_drains_dg;
        private double m_sdl2_drains_fd;
        private double m_sdl2_drains_dd;
        private double m_sdl2_utils_fg;
        private double m_sdl2_utils_dg;
        private double m_sdl2_utils_fd;
        private double m_sdl2_utils_dd;
        private double m_sdl2_other_fg;
        private double m_sdl2_other_dg;
        private double m_sdl2_other_fd;
        private double m_sdl2_other_dd;
        private bool m_sv_exists;
        private string m_sv_name;
        private bool m_uni_auto;
        private double m_uni_force;
        // PSI factors
        private double psi0_Q_SV;
        private double psi0_Q_Trot;
        private double psi1_Q_SV;
        private double psi1_Q_Trot;
        private double psi2_Q_SV;
        private double psi2_Q_Trot;
        private double m_sdl2_restraint_system_fg;
        private double m_sdl2_restraint_system_dg;
        private double m_sdl2_restraint_system_fd;
        private double m_sdl2_restraint_system_dd;
        #endregion // Data

        #region Constructors

        public BPFoot_LoadData()
            : base()
        {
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

            info.AddValue("BPFoot_LoadData_Version", "1.0");

            // Keys must match the reads in the serialization constructor exactly; values are found
            // by name, so the fd-before-dg order below is harmless.
            info.AddValue("m_sdl2_restraint_system_fg", m_sdl2_restraint_system_fg);
            info.AddValue("m_sdl2_restraint_system_dg", m_sdl2_restraint_system_dg);
            info.AddValue("m_sdl2_restraint_system_fd", m_sdl2_restraint_system_fd);
            info.AddValue("m_sdl2_restraint_system_dd", m_sdl2_restraint_system_dd);


            info.AddValue("m_sdl1_waterproofing_density", m_sdl1_waterproofing_density);
            info.AddValue("m_sdl1_surfacing_density", m_sdl1_surfacing_density);
            info.AddValue("m_sdl1_foot_density", m_sdl1_foot_density);
            info.AddValue("m_sdl2_parapets_fg", m_sdl2_parapets_fg);
            info.AddValue("m_sdl2_parapets_fd", m_sdl2_parapets_fd);
            info.AddValue("m_sdl2_parapets_dg", m_sdl2_parapets_dg);
            info.AddValue("m_sdl2_parapets_dd", m_sdl2_parapets_dd);
            info.AddValue("m_sdl2_parapets_h", m_sdl2_parapets_h);
            info.AddValue("m_sdl2_cornices_fg", m_sdl2_cornices_fg);
            info.AddValue("m_sdl2_cornices_fd", m_sdl2_cornices_fd);
            info.AddValue("m_sdl2_cornices_dg", m_sdl2_cornices_dg);
            info.AddValue("m_sdl2_cornices_dd", m_sdl2_cornices_dd);
            info.AddValue("m_sdl2_drains_fg", m_sdl2_drains_fg);
            info.AddValue("m_sdl2_drains_fd", m_sdl2_drains_fd);
            info.AddValue("m_sdl2_drains_dg", m_sdl2_drains_dg);
            info.AddValue("m_sdl2_drains_dd", m_sdl2_drains_dd);
            info.AddValue("m_sdl2_utils_fg", m_sdl2_utils_fg);
            info.AddValue("m_sdl2_utils_fd", m_sdl2_utils_fd);
            info.AddValue("m_sdl2_utils_dg", m_sdl2_utils_dg);
            info.AddValue("m_sdl2_utils_dd", m_sdl2_utils_dd);
            info.AddValue("m_sdl2_other_fg", m_sdl2_other_fg);
            info.AddValue("m_sdl2_other_fd", m_sdl2_other_fd);
            info.AddValue("m_sdl2_other_dg", m_sdl2_other_dg);
            info.AddValue("m_sdl2_other_dd", m_sdl2_other_dd);
            info.AddValue("m_uni_auto", m_uni_auto);
            info.AddValue("m_uni_force", m_uni_force);
            info.AddValue("m_sv_exists", m_sv_exists);
            info.AddValue("m_sv_name", m_sv_name);
            // PSI
            info.AddValue("psi0_Q_Trot", this.psi0_Q_Trot);
            info.AddValue("psi0_Q_SV", this.psi0_Q_SV);
            info.AddValue("psi1_Q_Trot", this.psi1_Q_Trot);
            info.AddValue("psi1_Q_SV", this.psi1_Q_SV);
            info.AddValue("psi2_Q_Trot", this.psi2_Q_Trot);
            info.AddValue("psi2_Q_SV", this.psi2_Q_SV);
        }
        protected BPFoot_LoadData(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            string versn = info.GetString("BPFoot_LoadData_Version");

            // Version strings that sort after "1.0" throw a plain Exception naming the runtime
            // type. Equal or older ones continue, and every key below must then be present, or the
            // Get calls throw SerializationException.
            if (String.Compare(versn, "1.0") > 0)
            {
                throw new Exception("Invalid file version! - " + GetType().Name);
            }

            m_sdl2_restraint_system_fg = info.GetDouble("m_sdl2_restraint_system_fg");
            m_sdl2_restraint_system_dg = info.GetDouble("m_sdl2_restraint_system_dg");
            m_sdl2_restraint_system_fd = info.GetDouble("m_sdl2_restraint_system_fd");
            m_sdl2_restraint_system_dd = info.GetDouble("m_sdl2_restraint_system_dd");


            m_sdl1_waterproofing_density = info.GetDouble("m_sdl1_waterproofing_density");
            m_sdl1_surfacing_density = info.GetDouble("m_sdl1_surfacing_density");
            m_sdl1_foot_density = info.GetDouble("m_sdl1_foot_density");
            m_sdl2_parapets_fg = info.GetDouble("m_sdl2_parapets_fg");
            m_sdl2_parapets_fd = info.GetDouble("m_sdl2_parapets_fd");
            m_sdl2_parapets_dg = info.GetDouble("m_sdl2_parapets_dg");
            m_sdl2_parapets_dd = info.GetDouble("m_sdl2_parapets_dd");
            m_sdl2_parapets_h = info.GetDouble("m_sdl2_parapets_h");
            m_sdl2_cornices_fg = info.GetDouble("m_sdl2_cornices_fg");
            m_sdl2_cornices_fd = info.GetDouble("m_sdl2_cornices_fd");
            m_sdl2_cornices_dg = info.GetDouble("m_sdl2_cornices_dg");
            m_sdl2_cornices_dd = info.GetDouble("m_sdl2_cornices_dd");
            m_sdl2_drains_fg = info.GetDouble("m_sdl2_drains_fg");
            m_sdl2_drains_fd = info.GetDouble("m_sdl2_drains_fd");
            m_sdl2_drains_dg = info.GetDouble("m_sdl2_drains_dg");
            m_sdl2_drains_dd = info.GetDouble("m_sdl2_drains_dd");
            m_sdl2_utils_fg = info.GetDouble("m_sdl2_utils_fg");
            m_sdl2_utils_fd = info.GetDouble("m_sdl2_utils_fd");
            m_sdl2_utils_dg = info.GetDouble("m_sdl2_utils_dg");
            m_sdl2_utils_dd = info.GetDouble("m_sdl2_utils_dd");
            m_sdl2_other_fg = info.GetDouble("m_sdl2_other_fg");
            m_sdl2_other_fd = info.GetDouble("m_sdl2_other_fd");
            m_sdl2_other_dg = info.GetDouble("m_sdl2_other_dg");
            m_sdl2_other_dd = info.GetDouble("m_sdl2_other_dd");
            m_uni_auto = info.GetBoolean("m_uni_auto");
            m_uni_force = info.GetDouble("m_uni_force");
            m_sv_exists = info.GetBoolean("m_sv_exists");
            m_sv_name = info.GetString("m_sv_name");
            this.psi0_Q_Trot = info.GetDouble("psi0_Q_Trot");
            this.psi0_Q_SV = info.GetDouble("psi0_Q_SV");
            this.psi1_Q_Trot = info.GetDouble("psi1_Q_Trot");
            this.psi1_Q_SV = info.GetDouble("psi1_Q_SV");
            this.psi2_Q_Trot = info.GetDouble("psi2_Q_Trot");
            this.psi2_Q_SV = info.GetDouble("psi2_Q_SV");
        }
        #endregion // Serialization
    }
}
