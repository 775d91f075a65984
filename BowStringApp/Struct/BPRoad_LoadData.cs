/*
 * Holds the road-bridge loading inputs as one serializable record built on BP_Common_LoadData.
 * These cover superimposed dead loads, footway and restraint geometry, traffic load models LM1 to
 * LM4, fatigue, abnormal-vehicle and tram settings, and the psi combination factors for traffic.
 * The fields are exposed through get/set properties that store values without any checks. _init
 * lets the base class reset first and then writes every default here, taking the LM3 load name
 * from AutoConvoyRoute_EC4. GetObjectData writes each field under a name key with the version tag
 * "1.3". The protected serialization constructor reads them back, rejects newer versions and maps
 * older LM1/LM2 key layouts onto the current fields.
 */
using System.Runtime.Serialization;
using System;
using Tool_AutoConvoyRoute_EC4;
namespace BowStringApp.Struct
{
    /// <summary>
    /// Data for filling in the loading conditions of  Road bridges [in the pathway /LoadingScenario/Road/LoadCase]
    /// </summary>
    [Serializable()]
    public class BPRoad_LoadData : BP_Common_LoadData, ISerializable
    {
        /// <summary>
        /// First superimposed dead load group: three densities that _init sets to non-zero
        /// defaults. They travel unchanged through GetObjectData and the deserialization
        /// constructor, and no code in this class combines them with any other value.
        /// </summary>
        private double m_sdl1_waterproofing_density;
        private double m_sdl1_footways_density;
        private double m_sdl1_surfacing_density;

        /// <summary>
        /// Parapet values use the fg, dg, fd, dd suffix set that the cornice, drain, utility, other
        /// and restraint-system groups repeat; only parapets add an extra _h value. _init sets
        /// every member of these groups to 0.0.
        /// </summary>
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

        /// <summary>
        /// Live-load footway inputs. _init copies the current footway widths into the LH and RH
        /// widths, so they start equal to Footway_left_width and Footway_right_width. After that
        /// they are separate fields, and a later change to a footway width does not update them.
        /// </summary>
        private double m_live_LH_dist;
        private double m_live_LH_width;
        private double m_live_RH_dist;
        private double m_live_RH_width;
        private double m_live_distr;
        private double m_live_comb_coeff;

        /// <summary>
        /// Restraint-system values follow the same fg/dg/fd/dd pattern. _init sets all four to 0.0,
        /// and they are the first keys this class reads in the deserialization constructor.
        /// </summary>
        private double m_sdl2_restraint_system_fg;
        private double m_sdl2_restraint_system_dg;
        private double m_sdl2_restraint_system_fd;
        private double m_sdl2_restraint_system_dd;

        /// <summary>
        /// Footway overhang and width per side. _init defaults both widths to 1000.0 and both
        /// overhangs to 0.0, and the restraint distances and live-load widths take their defaults
        /// from these widths.
        /// </summary>
        private double m_footway_left_overhang;
        private double m_footway_left_width;
        private double m_footway_right_overhang;
        private double m_footway_right_width;

        /// <summary>
        /// Each side pairs an exists flag with a distance. The distance is kept and serialized even
        /// when its flag is false, so turning a restraint back on restores the last stored
        /// distance.
        /// </summary>
        private bool m_restraint_left_exists;
        private double m_restraint_left_distance;
        private bool m_restraint_right_exists;
        private double m_restraint_right_distance;

        /// <summary>
        /// Bridge class, traffic direction, slow-lane and expansion-joint settings. The two enums
        /// are stored with their type by AddValue and read back through GetValue with typeof and a
        /// cast.
        /// </summary>
        private BP_LOAD_BRCLASS_ENUM m_brclass;
        private BP_LOAD_TRAFFIC_DIR m_lfm_traffic_dir;
        private double m_lmf_slowlane_width;
        private bool m_lmf_slowlane_left_auto;
        private double m_lmf_slowlane_left_location;
        private bool m_lmf_slowlane_right_auto;
        private double m_lmf_slowlane_right_location;
        private double m_lmf_expansion_joints_dist;
        /// <summary>
        /// LM2 and LM1 adjustment factors, all defaulting to 1.0 in _init. Their serialized key
        /// names changed at versions 1.1, 1.2 and 1.3, and the deserialization constructor maps
        /// each older layout onto these fields.
        /// </summary>
        private double m_lm2_ts_aq;
        private double m_lm1_ts_aq_i;
        private double m_lm1_ts_aq_2;
        private double m_lm1_ts_aq_1;
        private double m_lm1_udl_aq_1;
        private double m_lm1_udl_aq_2;
        private double m_lm1_udl_aq_i;
        private double m_lm1_udl_aq_r;
        /// <summary>
        /// The LM3 load is a name string; _init takes it from the first entry of
        /// AutoConvoyRoute_EC4.GetLM3List() when that list is not empty. The LM3 combination
        /// settings default to combined with LM1, using factors 0.75 and 0.4.
        /// </summary>
        private string m_lm3_load;
        private bool m_lm3_exists;
        private bool m_lm3_lm1_combine;
        private double m_lm3_lm1_dist;
        private double m_lm3_lm1_coeffts;
        private double m_lm3_lm1_coeff_udl;
        private bool m_lm4_exists;

        /// <summary>
        /// Fatigue inputs: truck weight, traffic category, truck count and years. _init sets the
        /// traffic category to CUSTOM, with 1.0 truck and 100.0 years.
        /// </summary>
        private double m_fat_truck_weight;
        private BP_FATLOAD_TRAFFIC_ENUM m_fat_traffic;
        private double m_fat_ntruck;
        private double m_fat_nyears;

        /// <summary>
        /// Abnormal-vehicle inputs. They are off by default, with an empty name, a dynamic
        /// coefficient of 1.0 and no combination with LM1 or footway loads.
        /// </summary>
        private bool m_abn_exists;
        private string m_abn_name;
        private double m_abn_coeffdyn;
        private bool m_abn_lm1_combine;
        private double m_abn_lm1_dist;
        private double m_abn_lm1_coeffts;
        private double m_abn_lm1_coeff_udl;
        private bool m_abn_foot_combine;

        /// <summary>
        /// Tram inputs run from here to m_tram_dyn. m_tram_nv is the only int among them and is
        /// read with GetInt32, while the others are doubles, strings or the BP_TRAM_PED_TYPE enum.
        /// </summary>
        private bool m_tram_exists; //exclusive with abnormal but can be combined with defined lm1 traffic
        private string m_tram_name;
        private BP_TRAM_PED_TYPE m_tram_ped;
        private double m_tram_ped_w1;
        private double m_tram_ped_w2;
        private double m_tram_voie_w;
        private int m_tram_nv;
        private double m_tram_v1_dist;
        private double m_tram_v2_dist;
        private double m_tram_voie_pos;
        private double m_tram_density;
        private double m_tram_h;
        /// <summary>
        /// Combination factors for the TS and UDL parts of traffic load, at the psi0, psi1 and psi2
        /// levels. The matching W and Te factors set in _init are not declared in this class.
        /// </summary>
        private double psi0_Q_TS;
        private double psi0_Q_UDL;
        private double psi1_Q_TS;
        private double psi1_Q_UDL;
        private double psi2_Q_TS;
        private double psi2_Q_UDL;
        private double m_tram_dyn;


        /// <summary>
        /// Default constructor
        /// </summary>
        public BPRoad_LoadData()
        {
        }

        /// <summary>
        /// Footway and restraint properties pass values straight to their fields. GetObjectData and
        /// the deserialization constructor go through these properties rather than the fields,
        /// which gives the same values because nothing else happens in the accessors.
        /// </summary>
        public double Footway_left_overhang
        {
            get { return m_footway_left_overhang; }
            set { m_footway_left_overhang = value; }
        }
        public double Footway_left_width
        {
            get { return m_footway_left_width; }
            set { m_footway_left_width = value; }
        }
        public double Footway_right_overhang
        {
            get { return m_footway_right_overhang; }
            set { m_footway_right_overhang = value; }
        }
        public double Footway_right_width
        {
            get { return m_footway_right_width; }
            set { m_footway_right_width = value; }
        }

        /// <summary>
        /// Restraint flags and distances per side. The default distance of 1000.0 equals the
        /// default footway width, so both edges line up until either value is changed.
        /// </summary>
        public bool Restraint_left_exists
        {
            get { return m_restraint_left_exists; }
            set { m_restraint_left_exists = value; }
        }
        public double Restraint_left_distance
        {
            get { return m_restraint_left_distance; }
            set { m_restraint_left_distance = value; }
        }
        public bool Restraint_right_exists
        {
            get { return m_restraint_right_exists; }
            set { m_restraint_right_exists = value; }
        }
        public double Restraint_right_distance
        {
            get { return m_restraint_right_distance; }
            set { m_restraint_right_distance = value; }
        }

        /// <summary>
        /// Bridge class used by the traffic load models; _init sets CLASS_1, and the value
        /// round-trips as an enum through serialization.
        /// </summary>
        public BP_LOAD_BRCLASS_ENUM Brclass
        {
            get { return m_brclass; }
            set { m_brclass = value; }
        }

        public BP_LOAD_TRAFFIC_DIR Lfm_traffic_dir
        {
            get { return m_lfm_traffic_dir; }
            set { m_lfm_traffic_dir = value; }
        }

        /// <summary>
        /// Slow-lane width defaults to 2750.0. Each side also stores a location next to an auto
        /// flag, but no code in this class derives the location from that flag.
        /// </summary>
        public double Lmf_slowlane_width
        {
            get { return m_lmf_slowlane_width; }
            set { m_lmf_slowlane_width = value; }
        }

        public bool Lmf_slowlane_left_auto
        {
            get { return m_lmf_slowlane_left_auto; }
            set { m_lmf_slowlane_left_auto = value; }
        }

        public double Lmf_slowlane_left_location
        {
            get { return m_lmf_slowlane_left_location; }
            set { m_lmf_slowlane_left_location = value; }
        }

        public bool Lmf_slowlane_right_auto
        {
            get { return m_lmf_slowlane_right_auto; }
            set { m_lmf_slowlane_right_auto = value; }
        }

        public double Lmf_slowlane_right_location
        {
            get { return m_lmf_slowlane_right_location; }
            set { m_lmf_slowlane_right_location = value; }
        }

        public double Lmf_expansion_joints_dist
        {
            get { return m_lmf_expansion_joints_dist; }
            set { m_lmf_expansion_joints_dist = value; }
        }

        /// <summary>
        /// Restores all defaults for this class. base._init() runs first, so the later assignments
        /// to inherited members such as yG_ULS, psi0_W and psi2_Te take effect after the base class
        /// has run its own reset.
        /// </summary>
        protected override void _init()
        {
            base._init();

            // The four restraint-system values start at zero so that a new record carries no
            // surface restraint load until the user enters one.
            m_sdl2_restraint_system_fg = 0.0; // distance between ssurface bottom and bridge deck is 0 for steel bridge
            m_sdl2_restraint_system_dg = 0.0; // distance between ssurface bottom and bridge deck is 0 for steel bridge
            m_sdl2_restraint_system_fd = 0.0; // distance between ssurface bottom and bridge deck is 0 for steel bridge
            m_sdl2_restraint_system_dd = 0.0; // distance between ssurface bottom and bridge deck is 0 for steel bridge

            // Footway widths are assigned before the live-load widths that copy them further down.
            // Moving those copies above this block would copy whatever the width fields held
            // before, not 1000.0.
            Footway_left_overhang = 0.0;
            Footway_right_overhang = 0.0;
            Footway_left_width = 1000.0;
            Footway_right_width = 1000.0;
            Restraint_left_distance = 1000.0; //inside limit of footways by default
            Restraint_left_exists = true;
            Restraint_right_distance = 1000.0; //inside limit of footways by default
            Restraint_right_exists = true;

            // All LM1 TS and UDL factors and the LM2 factor start at 1.0. The same 1.0 is the
            // fallback for m_lm2_ts_aq, m_lm1_udl_aq_i and m_lm1_udl_aq_r when older files do not
            // hold them.
            m_lm1_ts_aq_i = 1.0;
            m_lm1_ts_aq_2 = 1.0;
            m_lm1_ts_aq_1 = 1.0;
            m_lm1_udl_aq_2 = 1.0;
            m_lm1_udl_aq_1 = 1.0;
            m_lm1_udl_aq_i = 1.0;
            m_lm1_udl_aq_r = 1.0;
            m_lm2_ts_aq = 1.0;
            m_brclass = BP_LOAD_BRCLASS_ENUM.CLASS_1;
            m_lfm_traffic_dir = BP_LOAD_TRAFFIC_DIR.BOTH;
            // Slow-lane defaults: a width of 2750.0, both auto flags off, and locations and
            // expansion-joint distance at 0.0.
            m_lmf_slowlane_width = 2750.0;
            m_lmf_slowlane_left_auto = false;
            m_lmf_slowlane_left_location = 0.0;
            m_lmf_slowlane_right_auto = false;
            m_lmf_slowlane_right_location = 0.0;
            m_lmf_expansion_joints_dist = 0.0;

            // Default densities for waterproofing, footways and surfacing. The footway density is
            // slightly higher than the other two.
            m_sdl1_waterproofing_density = 24.0E-04;
            m_sdl1_footways_density = 25.0E-04;
            m_sdl1_surfacing_density = 24.0E-04;
            m_sdl2_parapets_fg = 0.0;
            m_sdl2_parapets_dg = 0.0;
            m_sdl2_parapets_fd = 0.0;
            m_sdl2_parapets_dd = 0.0;
            m_sdl2_parapets_h = 0.0;
            m_sdl2_cornices_fg = 0.0;
            m_sdl2_cornices_dg = 0.0;
            m_sdl2_cornices_fd = 0.0;
            m_sdl2_cornices_dd = 0.0;
            m_sdl2_drains_fg = 0.0;
            m_sdl2_drains_dg = 0.0;
            m_sdl2_drains_fd = 0.0;
            m_sdl2_drains_dd = 0.0;
            m_sdl2_utils_fg = 0.0;
            m_sdl2_utils_dg = 0.0;
            m_sdl2_utils_fd = 0.0;
            m_sdl2_utils_dd = 0.0;
            m_sdl2_other_fg = 0.0;
            m_sdl2_other_dg = 0.0;
            m_sdl2_other_fd = 0.0;
            m_sdl2_other_dd = 0.0;

            // Worked example: with the footway widths just set to 1000.0, m_live_LH_width and
            // m_live_RH_width both become 1000.0 and both offsets are 0.0.
            m_live_LH_dist = 0.0;
            m_live_LH_width = m_footway_left_width;
            m_live_RH_dist = 0.0;
            m_live_RH_width = m_footway_right_width;
            // Live-load distribution defaults to 5.0E-03 and its combination coefficient to 0.6.
            m_live_distr = 5.0E-03;
            m_live_comb_coeff = 0.6;

            // GetLM3List is called on every reset. When it returns an empty list, m_lm3_load keeps
            // its previous value, which is null for a field that was never assigned.
            var lm3_l = AutoConvoyRoute_EC4.GetLM3List();
            if (lm3_l.Count > 0)
                m_lm3_load = lm3_l[0];
            // LM3 and LM4 are both enabled by default, and LM3 is combined with LM1 at a distance
            // of 25000.0.
            m_lm3_exists = true;
            m_lm3_lm1_combine = true;
            m_lm3_lm1_dist = 25000.0;
            m_lm3_lm1_coeffts = 0.75;
            m_lm3_lm1_coeff_udl = 0.4;
            m_lm4_exists = true;

            // Fatigue defaults: a truck weight of 600000.0, the CUSTOM traffic category, 1.0 truck
            // and 100.0 years.
            m_fat_truck_weight = 600000.0;
            m_fat_traffic = BP_FATLOAD_TRAFFIC_ENUM.CUSTOM;
            m_fat_ntruck = 1.0;
            m_fat_nyears = 100.0;

            // The abnormal-vehicle combination settings reuse the same 25000.0 distance and 0.75
            // and 0.4 factors as LM3, but both combination flags start false.
            m_abn_exists = false;
            m_abn_name = "";
            m_abn_coeffdyn = 1.0;
            m_abn_lm1_combine = false;
            m_abn_lm1_dist = 25000.0;
            m_abn_lm1_coeffts = 0.75;
            m_abn_lm1_coeff_udl = 0.4;
            m_abn_foot_combine = false;

            // Tram geometry counts and widths start at zero. Only the height (200.0) and the
            // dynamic factor (1.0) have non-zero defaults.
            m_tram_exists = false; //exclusive with abnormal but can be combined with defined lm1 traffic
            m_tram_ped = BP_TRAM_PED_TYPE.BOTH;
            m_tram_name = "";
            m_tram_ped_w1 = 0.0;
            m_tram_ped_w2 = 0.0;
            m_tram_voie_w = 0.0;
            m_tram_voie_pos = 0.0;
            m_tram_nv = 0;
            m_tram_v1_dist = 0.0;
            m_tram_v2_dist = 0.0;
            m_tram_density = 0.0;

            m_tram_h = 200.0;
            m_tram_dyn = 1.0;

            // Partial factors are inherited members. ULS uses 1.35 for G and Q and 1.5 for W; SLS
            // uses 1.0 for G, Q, W and Te.
            yG_ULS = 1.35;
            yQ_ULS = 1.35;
            yW_ULS = 1.5;
            yG_SLS = 1.0;
            yQ_SLS = 1.0;
            yW_SLS = 1.0;
            yTe_SLS = 1.0;

            // psi0 and psi1 use 0.75 for TS and 0.40 for UDL, and psi2 sets both to 0.0. Of these
            // factors, GetObjectData in this class writes only the six Q ones.
            psi0_Q_TS = 0.75;
            psi0_Q_UDL = 0.40;
            psi0_W = 0.6;
            psi0_Te = 0.6;
            psi1_Q_TS = 0.75;
            psi1_Q_UDL = 0.40;
            psi1_W = 0.2;
            psi1_Te = 0.6;
            psi2_Q_TS = 0.0;
            psi2_Q_UDL = 0.0;
            psi2_W = 0.0;
            psi2_Te = 0.5;
        }
        /// <summary>
        /// Restraint-system accessors, read and written like the other sdl2 groups.
        /// </summary>
        public double Sdl2_restraint_system_fg
        {
            get { return m_sdl2_restraint_system_fg; }
            set { m_sdl2_restraint_system_fg = value; }
        }
        public double Sdl2_restraint_system_dg
        {
            get { return m_sdl2_restraint_system_dg; }
            set { m_sdl2_restraint_system_dg = value; }
        }
        public double Sdl2_restraint_system_fd
        {
            get { return m_sdl2_restraint_system_fd; }
            set { m_sdl2_restraint_system_fd = value; }
        }
        public double Sdl2_restraint_system_dd
        {
            get { return m_sdl2_restraint_system_dd; }
            set { m_sdl2_restraint_system_dd = value; }
        }
        /// <summary>
        /// First dead-load densities; values set here replace the _init defaults and are stored as
        /// given.
        /// </summary>
        public double Sdl1_waterproofing_density
        {
            get => m_sdl1_waterproofing_density;
            set => m_sdl1_waterproofing_density = value;
        }
        public double Sdl1_footways_density
        {
            get => m_sdl1_footways_density;
            set => m_sdl1_footways_density = value;
        }
        public double Sdl1_surfacing_density
        {
            get => m_sdl1_surfacing_density;
            set => m_sdl1_surfacing_density = value;
        }
        /// <summary>
        /// Parapet accessors. Sdl2_parapets_h is the only height-like member among the sdl2 groups.
        /// </summary>
        public double Sdl2_parapets_fg
        {
            get => m_sdl2_parapets_fg;
            set => m_sdl2_parapets_fg = value;
        }
        public double Sdl2_parapets_dg
        {
            get => m_sdl2_parapets_dg;
            set => m_sdl2_parapets_dg = value;
        }
        public double Sdl2_parapets_fd
        {
            get => m_sdl2_parapets_fd;
            set => m_sdl2_parapets_fd = value;
        }
        public double Sdl2_parapets_dd
        {
            get => m_sdl2_parapets_dd;
            set => m_sdl2_parapets_dd = value;
        }
        public double Sdl2_parapets_h
        {
            get => m_sdl2_parapets_h;
            set => m_sdl2_parapets_h = value;
        }
        public double Sdl2_cornices_fg
        {
            get => m_sdl2_cornices_fg;
            set => m_sdl2_cornices_fg = value;
        }
        public double Sdl2_cornices_dg
        {
            get => m_sdl2_cornices_dg;
            set => m_sdl2_cornices_dg = value;
        }
        public double Sdl2_cornices_fd
        {
            get => m_sdl2_cornices_fd;
            set => m_sdl2_cornices_fd = value;
        }
        public double Sdl2_cornices_dd
        {
            get => m_sdl2_cornices_dd;
            set => m_sdl2_cornices_dd = value;
        }
        public double Sdl2_drains_fg
        {
            get => m_sdl2_drains_fg;
            set => m_sdl2_drains_fg = value;
        }
        public double Sdl2_drains_dg
        {
            get => m_sdl2_drains_dg;
            set => m_sdl2_drains_dg = value;
        }
        public double Sdl2_drains_fd
        {
            get => m_sdl2_drains_fd;
            set => m_sdl2_drains_fd = value;
        }
        public double Sdl2_drains_dd
        {
            get => m_sdl2_drains_dd;
            set => m_sdl2_drains_dd = value;
        }
        public double Sdl2_utils_fg
        {
            get => m_sdl2_utils_fg;
            set => m_sdl2_utils_fg = value;
        }
        public double Sdl2_utils_dg
        {
            get => m_sdl2_utils_dg;
            set => m_sdl2_utils_dg = value;
        }
        public double Sdl2_utils_fd
        {
            get => m_sdl2_utils_fd;
            set => m_sdl2_utils_fd = value;
        }
        public double Sdl2_utils_dd
        {
            get => m_sdl2_utils_dd;
            set => m_sdl2_utils_dd = value;
        }
        public double Sdl2_other_fg
        {
            get => m_sdl2_other_fg;
            set => m_sdl2_other_fg = value;
        }
        public double Sdl2_other_dg
        {
            get => m_sdl2_other_dg;
            set => m_sdl2_other_dg = value;
        }
        public double Sdl2_other_fd
        {
            get => m_sdl2_other_fd;
            set => m_sdl2_other_fd = value;
        }
        public double Sdl2_other_dd
        {
            get => m_sdl2_other_dd;
            set => m_sdl2_other_dd = value;
        }
        /// <summary>
        /// Live-load geometry accessors. Live_LH_width and Live_RH_width are stored apart from the
        /// footway widths they were first copied from.
        /// </summary>
        public double Live_LH_dist
        {
            get => m_live_LH_dist;
            set => m_live_LH_dist = value;
        }
        public double Live_LH_width
        {
            get => m_live_LH_width;
            set => m_live_LH_width = value;
        }
        public double Live_RH_dist
        {
            get => m_live_RH_dist;
            set => m_live_RH_dist = value;
        }
        public double Live_RH_width
        {
            get => m_live_RH_width;
            set => m_live_RH_width = value;
        }
        public double Live_distr
        {
            get => m_live_distr;
            set => m_live_distr = value;
        }
        public double Live_comb_coeff
        {
            get => m_live_comb_coeff;
            set => m_live_comb_coeff = value;
        }
        /// <summary>
        /// Any string is accepted, including null. Nothing here checks the value against the list
        /// returned by GetLM3List.
        /// </summary>
        public string Lm3_load
        {
            get => m_lm3_load;
            set => m_lm3_load = value;
        }
        /// <summary>
        /// Fatigue accessors store values with no range check, so zero or negative counts are kept
        /// as given.
        /// </summary>
        public double Fat_truck_weight
        {
            get => m_fat_truck_weight;
            set => m_fat_truck_weight = value;
        }
        public BP_FATLOAD_TRAFFIC_ENUM Fat_traffic
        {
            get => m_fat_traffic;
            set => m_fat_traffic = value;
        }
        public double Fat_ntruck
        {
            get => m_fat_ntruck;
            set => m_fat_ntruck = value;
        }
        public double Fat_nyears
        {
            get => m_fat_nyears;
            set => m_fat_nyears = value;
        }
        /// <summary>
        /// Abnormal-vehicle accessors. The setters store only their own value and change no tram or
        /// LM3 field.
        /// </summary>
        public bool Abn_exists
        {
            get => m_abn_exists;
            set => m_abn_exists = value;
        }
        public string Abn_name
        {
            get => m_abn_name;
            set => m_abn_name = value;
        }
        public double Abn_coeffdyn
        {
            get => m_abn_coeffdyn;
            set => m_abn_coeffdyn = value;
        }
        public bool Abn_lm1_combine
        {
            get => m_abn_lm1_combine;
            set => m_abn_lm1_combine = value;
        }
        public double Abn_lm1_dist
        {
            get => m_abn_lm1_dist;
            set => m_abn_lm1_dist = value;
        }
        public double Abn_lm1_coeffts
        {
            get => m_abn_lm1_coeffts;
            set => m_abn_lm1_coeffts = value;
        }
        public double Abn_lm1_coeff_udl
        {
            get => m_abn_lm1_coeff_udl;
            set => m_abn_lm1_coeff_udl = value;
        }
        public bool Abn_foot_combine
        {
            get => m_abn_foot_combine;
            set => m_abn_foot_combine = value;
        }
        /// <summary>
        /// Tram accessors. Tram_nv is an int and the only integer property in this class.
        /// </summary>
        public bool Tram_exists
        {
            get => m_tram_exists;
            set => m_tram_exists = value;
        }
        public string Tram_name
        {
            get => m_tram_name;
            set => m_tram_name = value;
        }
        public BP_TRAM_PED_TYPE Tram_ped
        {
            get => m_tram_ped;
            set => m_tram_ped = value;
        }
        public double Tram_ped_w1
        {
            get => m_tram_ped_w1;
            set => m_tram_ped_w1 = value;
        }
        public double Tram_ped_w2
        {
            get => m_tram_ped_w2;
            set => m_tram_ped_w2 = value;
        }
        public double Tram_voie_w
        {
            get => m_tram_voie_w;
            set => m_tram_voie_w = value;
        }
        public int Tram_nv
        {
            get => m_tram_nv;
            set => m_tram_nv = value;
        }
        public double Tram_v1_dist
        {
            get => m_tram_v1_dist;
            set => m_tram_v1_dist = value;
        }
        public double Tram_v2_dist
        {
            get => m_tram_v2_dist;
            set => m_tram_v2_dist = value;
        }
        public double Tram_voie_pos
        {
            get => m_tram_voie_pos;
            set => m_tram_voie_pos = value;
        }
        /// <summary>
        /// LM3 combination accessors; the defaults come from _init, and the values pass unchanged
        /// through serialization.
        /// </summary>
        public bool Lm3_exists
        {
            get => m_lm3_exists;
            set => m_lm3_exists = value;
        }
        public bool Lm3_lm1_combine
        {
            get => m_lm3_lm1_combine;
            set => m_lm3_lm1_combine = value;
        }
        public double Lm3_lm1_dist
        {
            get => m_lm3_lm1_dist;
            set => m_lm3_lm1_dist = value;
        }
        public double Lm3_lm1_coeffts
        {
            get => m_lm3_lm1_coeffts;
            set => m_lm3_lm1_coeffts = value;
        }
        public double Lm3_lm1_coeff_udl
        {
            get => m_lm3_lm1_coeff_udl;
            set => m_lm3_lm1_coeff_udl = value;
        }
        /// <summary>
        /// LM1 factor accessors. The _i, _2 and _1 suffixes match the keys written since version
        /// 1.3; older files held these values under other names.
        /// </summary>
        public double Lm1_ts_aq_i
        {
            get => m_lm1_ts_aq_i;
            set => m_lm1_ts_aq_i = value;
        }
        public double Lm1_ts_aq_2
        {
            get => m_lm1_ts_aq_2;
            set => m_lm1_ts_aq_2 = value;
        }
        public double Lm1_ts_aq_1
        {
            get => m_lm1_ts_aq_1;
            set => m_lm1_ts_aq_1 = value;
        }
        public double Lm1_udl_aq_2
        {
            get => m_lm1_udl_aq_2;
            set => m_lm1_udl_aq_2 = value;
        }
        public double Lm1_udl_aq_1
        {
            get => m_lm1_udl_aq_1;
            set => m_lm1_udl_aq_1 = value;
        }
        public double Lm1_udl_aq_i
        {
            get => m_lm1_udl_aq_i;
            set => m_lm1_udl_aq_i = value;
        }
        public double Lm1_udl_aq_r
        {
            get => m_lm1_udl_aq_r;
            set => m_lm1_udl_aq_r = value;
        }
        /// <summary>
        /// LM2 factor accessor. Files older than 1.1 did not store it, so it is read back as 1.0
        /// for them.
        /// </summary>
        public double Lm2_ts_aq
        {
            get => m_lm2_ts_aq;
            set => m_lm2_ts_aq = value;
        }
        public bool Lm4_exists
        {
            get => m_lm4_exists;
            set => m_lm4_exists = value;
        }
        public double Tram_density
        {
            get => m_tram_density;
            set => m_tram_density = value;
        }
        public double Tram_h
        {
            get => m_tram_h;
            set => m_tram_h = value;
        }
        public double Tram_dyn
        {
            get => m_tram_dyn;
            set => m_tram_dyn = value;
        }

        /// <summary>
        /// Expression-bodied accessors for the six traffic psi factors, which use the same get/set
        /// pattern as the properties above.
        /// </summary>
        public double Psi0_Q_TS { get => psi0_Q_TS; set => psi0_Q_TS = value; }
        public double Psi0_Q_UDL { get => psi0_Q_UDL; set => psi0_Q_UDL = value; }
        public double Psi1_Q_TS { get => psi1_Q_TS; set => psi1_Q_TS = value; }
        public double Psi1_Q_UDL { get => psi1_Q_UDL; set => psi1_Q_UDL = value; }
        public double Psi2_Q_TS { get => psi2_Q_TS; set => psi2_Q_TS = value; }
        public double Psi2_Q_UDL { get => psi2_Q_UDL; set => psi2_Q_UDL = value; }

        #region ISerializable Membres
        /// <summary>
        /// Main serialization function
        /// </summary>
        /// <param name="info"></param>
        /// <param name="context"></param>
        override public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            // Base data goes first into the same SerializationInfo. Keys added here must not
            // repeat a name the base adds, because AddValue throws SerializationException on a
            // duplicate name.
            base.GetObjectData(info, context);

            //Add a 'version' name to the object in order to insure future compatibility as new code and variables are added to this structure.
            info.AddValue("BPRoad_LoadData_Version", "1.3");
            // Each key is the field name as a string. The deserialization constructor looks up
            // these exact strings, so renaming one stops existing files from loading unless a
            // version branch maps the old name.
            info.AddValue("m_sdl2_restraint_system_fg", m_sdl2_restraint_system_fg);
            info.AddValue("m_sdl2_restraint_system_dg", m_sdl2_restraint_system_dg);
            info.AddValue("m_sdl2_restraint_system_fd", m_sdl2_restraint_system_fd);
            info.AddValue("m_sdl2_restraint_system_dd", m_sdl2_restraint_system_dd);

            // Values are read through the footway and restraint properties, which return the
            // fields unchanged.
            info.AddValue("m_footway_left_overhang", Footway_left_overhang);
            info.AddValue("m_footway_left_width", Footway_left_width);
            info.AddValue("m_footway_right_overhang", Footway_right_overhang);
            info.AddValue("m_footway_right_width", Footway_right_width);
            info.AddValue("m_restraint_left_distance", Restraint_left_distance);
            info.AddValue("m_restraint_left_exists", Restraint_left_exists);
            info.AddValue("m_restraint_right_distance", Restraint_right_distance);
            info.AddValue("m_restraint_right_exists", Restraint_right_exists);

            // The enum values are added as objects, so their type is kept for the matching
            // GetValue calls with typeof on read.
            info.AddValue("m_brclass", m_brclass);
            info.AddValue("m_lfm_traffic_dir", m_lfm_traffic_dir);
            info.AddValue("m_lmf_slowlane_width", m_lmf_slowlane_width);
            info.AddValue("m_lmf_slowlane_left_auto", m_lmf_slowlane_left_auto);
            info.AddValue("m_lmf_slowlane_left_location", m_lmf_slowlane_left_location);
            info.AddValue("m_lmf_slowlane_right_auto", m_lmf_slowlane_right_auto);
            info.AddValue("m_lmf_slowlane_right_location", m_lmf_slowlane_right_location);
            info.AddValue("m_lmf_expansion_joints_dist", m_lmf_expansion_joints_dist);
            // Only the current LM1 key names are written. The older names read in the
            // constructor's fallback branches are never produced by this method.
            info.AddValue("m_lm1_ts_aq_i", m_lm1_ts_aq_i);
            info.AddValue("m_lm1_ts_aq_2", m_lm1_ts_aq_2);
            info.AddValue("m_lm1_ts_aq_1", m_lm1_ts_aq_1);
            info.AddValue("m_lm1_udl_aq_2", m_lm1_udl_aq_2);
            info.AddValue("m_lm1_udl_aq_1", m_lm1_udl_aq_1);
            info.AddValue("m_lm1_udl_aq_i", m_lm1_udl_aq_i);
            info.AddValue("m_lm1_udl_aq_r", m_lm1_udl_aq_r);
            info.AddValue("m_lm2_ts_aq", m_lm2_ts_aq);

            info.AddValue("m_sdl1_waterproofing_density", m_sdl1_waterproofing_density);
            info.AddValue("m_sdl1_footways_density", m_sdl1_footways_density);
            info.AddValue("m_sdl1_surfacing_density", m_sdl1_surfacing_density);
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

            info.AddValue("m_live_LH_dist", m_live_LH_dist);
            info.AddValue("m_live_LH_width", m_live_LH_width);
            info.AddValue("m_live_RH_dist", m_live_RH_dist);
            info.AddValue("m_live_RH_width", m_live_RH_width);
            info.AddValue("m_live_distr", m_live_distr);
            info.AddValue("m_live_comb_coeff", m_live_comb_coeff);
            // m_lm3_load can be null when GetLM3List gave no entries, and the null is stored under
            // its key as is.
            info.AddValue("m_lm3_load", m_lm3_load);
            info.AddValue("m_lm3_exists", m_lm3_exists);
            info.AddValue("m_lm3_lm1_combine", m_lm3_lm1_combine);
            info.AddValue("m_lm3_lm1_dist", m_lm3_lm1_dist);
            info.AddValue("m_lm3_lm1_coeffts", m_lm3_lm1_coeffts);
            info.AddValue("m_lm3_lm1_coeff_udl", m_lm3_lm1_coeff_udl);
            info.AddValue("m_lm4_exists", m_lm4_exists);
            info.AddValue("m_fat_truck_weight", m_fat_truck_weight);
            info.AddValue("m_fat_traffic", m_fat_traffic);
            info.AddValue("m_fat_ntruck", m_fat_ntruck);
            info.AddValue("m_fat_nyears", m_fat_nyears);
            info.AddValue("m_abn_exists", m_abn_exists);
            info.AddValue("m_abn_name", m_abn_name);
            info.AddValue("m_abn_coeffdyn", m_abn_coeffdyn);
            info.AddValue("m_abn_lm1_combine", m_abn_lm1_combine);
            info.AddValue("m_abn_lm1_dist", m_abn_lm1_dist);
            info.AddValue("m_abn_lm1_coeffts", m_abn_lm1_coeffts);
            info.AddValue("m_abn_lm1_coeff_udl", m_abn_lm1_coeff_udl);
            info.AddValue("m_abn_foot_combine", m_abn_foot_combine);
            info.AddValue("m_tram_exists", m_tram_exists);
            info.AddValue("m_tram_name", m_tram_name);
            info.AddValue("m_tram_ped", m_tram_ped);
            info.AddValue("m_tram_ped_w1", m_tram_ped_w1);
            info.AddValue("m_tram_ped_w2", m_tram_ped_w2);
            info.AddValue("m_tram_voie_w", m_tram_voie_w);
            info.AddValue("m_tram_voie_pos", m_tram_voie_pos);
            info.AddValue("m_tram_nv", m_tram_nv);
            info.AddValue("m_tram_v1_dist", m_tram_v1_dist);
            info.AddValue("m_tram_v2_dist", m_tram_v2_dist);
            info.AddValue("m_tram_density", m_tram_density);
            info.AddValue("m_tram_h", m_tram_h);
            info.AddValue("m_tram_dyn", m_tram_dyn);
            // The psi factors are written in reverse order. The constructor reads them by name, so
            // the write order has no effect.
            info.AddValue("psi2_Q_UDL", psi2_Q_UDL);
            info.AddValue("psi2_Q_TS", psi2_Q_TS);
            info.AddValue("psi1_Q_UDL", psi1_Q_UDL);
            info.AddValue("psi1_Q_TS", psi1_Q_TS);
            info.AddValue("psi0_Q_UDL", psi0_Q_UDL);
            info.AddValue("psi0_Q_TS", psi0_Q_TS);
        }
        /// <summary>
        /// Main construction function
        /// </summary>
        /// <param name="info"></param>
        /// <param name="context"></param>
        protected BPRoad_LoadData(SerializationInfo info, StreamingContext context) : base(info, context)
        {
            //Extract the Data from the file by its "name" in the correct order!!!!

            string verId = info.GetString("BPRoad_LoadData_Version");

            // Versions are compared as strings: "1.2" and "1.3" pass, while "1.4" compares greater
            // than "1.3" and throws, so a newer layout is rejected before any field of this class
            // is read.
            if (String.Compare(verId, "1.3") > 0)
            {
                throw (new System.Exception("Invalid file version! - " + GetType().Name));
            }

            // Fixed name: just in case of a surface restraint device ( chp 6.5.8.2.3 (4) - 4.9.4.3)
            m_sdl2_restraint_system_fg = info.GetDouble("m_sdl2_restraint_system_fg");
            // Each Get call throws SerializationException when its key is absent. The keys read
            // outside the version branches must therefore exist in every version this check
            // accepts.
            m_sdl2_restraint_system_dg = info.GetDouble("m_sdl2_restraint_system_dg");
            m_sdl2_restraint_system_fd = info.GetDouble("m_sdl2_restraint_system_fd");
            m_sdl2_restraint_system_dd = info.GetDouble("m_sdl2_restraint_system_dd");

            // Footway and restraint values are assigned through their properties, which gives the
            // same effect as writing the fields directly.
            Footway_left_overhang = info.GetDouble("m_footway_left_overhang");
            Footway_left_width = info.GetDouble("m_footway_left_width");
            Footway_right_overhang = info.GetDouble("m_footway_right_overhang");
            Footway_right_width = info.GetDouble("m_footway_right_width");
            Restraint_left_distance = info.GetDouble("m_restraint_left_distance");
            Restraint_left_exists = info.GetBoolean("m_restraint_left_exists");
            Restraint_right_distance = info.GetDouble("m_restraint_right_distance");
            Restraint_right_exists = info.GetBoolean("m_restraint_right_exists");

            // The enums are read with GetValue and an explicit type, then cast back to the field
            // type.
            m_brclass = (BP_LOAD_BRCLASS_ENUM) info.GetValue("m_brclass", typeof(BP_LOAD_BRCLASS_ENUM));
            m_lfm_traffic_dir = (BP_LOAD_TRAFFIC_DIR) info.GetValue("m_lfm_traffic_dir", typeof(BP_LOAD_TRAFFIC_DIR));
            m_lmf_slowlane_width = info.GetDouble("m_lmf_slowlane_width");
            m_lmf_slowlane_left_auto = info.GetBoolean("m_lmf_slowlane_left_auto");
            m_lmf_slowlane_left_location = info.GetDouble("m_lmf_slowlane_left_location");
            m_lmf_slowlane_right_auto = info.GetBoolean("m_lmf_slowlane_right_auto");
            m_lmf_slowlane_right_location = info.GetDouble("m_lmf_slowlane_right_location");
            m_lmf_expansion_joints_dist = info.GetDouble("m_lmf_expansion_joints_dist");

            m_sdl1_waterproofing_density = info.GetDouble("m_sdl1_waterproofing_density");
            m_sdl1_footways_density = info.GetDouble("m_sdl1_footways_density");
            m_sdl1_surfacing_density = info.GetDouble("m_sdl1_surfacing_density");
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

            // The live-load widths are restored from the file instead of being recopied from the
            // footway widths, so any difference the user saved between them is kept.
            m_live_LH_dist = info.GetDouble("m_live_LH_dist");
            m_live_LH_width = info.GetDouble("m_live_LH_width");
            m_live_RH_dist = info.GetDouble("m_live_RH_dist");
            m_live_RH_width = info.GetDouble("m_live_RH_width");
            m_live_distr = info.GetDouble("m_live_distr");
            m_live_comb_coeff = info.GetDouble("m_live_comb_coeff");
            // GetString returns whatever string was stored, including null when m_lm3_load was
            // null at save time.
            m_lm3_load = info.GetString("m_lm3_load");
            m_lm3_exists = info.GetBoolean("m_lm3_exists");
            m_lm3_lm1_combine = info.GetBoolean("m_lm3_lm1_combine");
            m_lm3_lm1_dist = info.GetDouble("m_lm3_lm1_dist");
            m_lm3_lm1_coeffts = info.GetDouble("m_lm3_lm1_coeffts");
            m_lm3_lm1_coeff_udl = info.GetDouble("m_lm3_lm1_coeff_udl");
            m_lm4_exists = info.GetBoolean("m_lm4_exists");
            m_fat_truck_weight = info.GetDouble("m_fat_truck_weight");
            m_fat_traffic = (BP_FATLOAD_TRAFFIC_ENUM) info.GetValue("m_fat_traffic", typeof(BP_FATLOAD_TRAFFIC_ENUM));
            m_fat_ntruck = info.GetDouble("m_fat_ntruck");
            m_fat_nyears = info.GetDouble("m_fat_nyears");
            m_abn_exists = info.GetBoolean("m_abn_exists");
            m_abn_name = info.GetString("m_abn_name");
            m_abn_coeffdyn = info.GetDouble("m_abn_coeffdyn");
            m_abn_lm1_combine = info.GetBoolean("m_abn_lm1_combine");
            m_abn_lm1_dist = info.GetDouble("m_abn_lm1_dist");
            m_abn_lm1_coeffts = info.GetDouble("m_abn_lm1_coeffts");
            m_abn_lm1_coeff_udl = info.GetDouble("m_abn_lm1_coeff_udl");
            m_abn_foot_combine = info.GetBoolean("m_abn_foot_combine");

            m_tram_exists = info.GetBoolean("m_tram_exists");
            m_tram_name = info.GetString("m_tram_name");
            m_tram_ped = (BP_TRAM_PED_TYPE) info.GetValue("m_tram_ped", typeof(BP_TRAM_PED_TYPE));
            m_tram_ped_w1 = info.GetDouble("m_tram_ped_w1");
            m_tram_ped_w2 = info.GetDouble("m_tram_ped_w2");
            m_tram_voie_w = info.GetDouble("m_tram_voie_w");
            m_tram_voie_pos = info.GetDouble("m_tram_voie_pos");
            // m_tram_nv is the only value read with GetInt32, because its field is an int.
            m_tram_nv = info.GetInt32("m_tram_nv");
            m_tram_v1_dist = info.GetDouble("m_tram_v1_dist");
            m_tram_v2_dist = info.GetDouble("m_tram_v2_dist");
            m_tram_density = info.GetDouble("m_tram_density");
            m_tram_h = info.GetDouble("m_tram_h");
            m_tram_dyn = info.GetDouble("m_tram_dyn");

            // All six traffic psi factors are read in every accepted version, with no fallback for
            // files that lack them.
            psi0_Q_TS = info.GetDouble("psi0_Q_TS");
            psi0_Q_UDL = info.GetDouble("psi0_Q_UDL");
            psi1_Q_TS = info.GetDouble("psi1_Q_TS");
            psi1_Q_UDL = info.GetDouble("psi1_Q_UDL");
            psi2_Q_TS = info.GetDouble("psi2_Q_TS");
            psi2_Q_UDL = info.GetDouble("psi2_Q_UDL");
            
            // From 1.3 on, the TS and UDL factors use the suffixed key names. m_lm1_udl_aq_i and
            // m_lm1_udl_aq_r are not read in this branch but in the 1.2 check below, which a 1.3
            // file also passes.
            if ( String.Compare(verId,"1.3") >= 0 )
            {
                m_lm1_ts_aq_i = info.GetDouble("m_lm1_ts_aq_i");
                m_lm1_ts_aq_2 = info.GetDouble("m_lm1_ts_aq_2");
                m_lm1_ts_aq_1 = info.GetDouble("m_lm1_ts_aq_1");
                m_lm1_udl_aq_1 = info.GetDouble("m_lm1_udl_aq_1");
                m_lm1_udl_aq_2 = info.GetDouble("m_lm1_udl_aq_2");
                m_lm2_ts_aq = info.GetDouble("m_lm2_ts_aq");
            }
            else if ( String.Compare(verId,"1.1") >= 0 )
            {
                // Versions 1.1 and 1.2 stored the same factors under older key names, and each old
                // key fills one current field; for example, m_lm1_ts_aq_50kn fills m_lm1_ts_aq_i.
                m_lm1_ts_aq_i = info.GetDouble("m_lm1_ts_aq_50kn");
                m_lm1_ts_aq_2 = info.GetDouble("m_lm1_ts_aq_100kn");
                m_lm1_ts_aq_1 = info.GetDouble("m_lm1_ts_aq_150kn");
                m_lm1_udl_aq_1 = info.GetDouble("m_lm1_udl_aq_9kn");
                m_lm1_udl_aq_2 = info.GetDouble("m_lm1_udl_aq_2_5kn");
                m_lm2_ts_aq = info.GetDouble("m_lm2_ts_aq");
            }
            else
            {
                // Before 1.1 there was one TS factor and one UDL factor, and each is copied to all
                // matching fields. Example: a stored m_lm1_ts_aq of 0.8 sets ts_aq_i, ts_aq_2 and
                // ts_aq_1 all to 0.8, and m_lm2_ts_aq gets 1.0 because no value was stored for it.
                var v0 = info.GetDouble("m_lm1_ts_aq");
                var v1 = info.GetDouble("m_lm1_udl_aq");
                m_lm1_ts_aq_i = v0;
                m_lm1_ts_aq_2 = v0;
                m_lm1_ts_aq_1 = v0;
                m_lm1_udl_aq_1 = v1;
                m_lm1_udl_aq_2 = v1;
                m_lm2_ts_aq = 1.0;
            }
            
            // Example trace: a "1.1" file takes the middle branch above and then the else branch
            // here, ending with udl_aq_i and udl_aq_r at 1.0. A "1.2" file takes the same middle
            // branch but reads both keys here.
            if ( String.Compare(verId,"1.2") >= 0 )
            {
                m_lm1_udl_aq_i = info.GetDouble("m_lm1_udl_aq_i");
                m_lm1_udl_aq_r = info.GetDouble("m_lm1_udl_aq_r");
            }
            else
            {
                // New factors with previous files are set to 1 by default
                m_lm1_udl_aq_i = 1.0;
                m_lm1_udl_aq_r = 1.0;
            }
        }

        #endregion
    }
}
