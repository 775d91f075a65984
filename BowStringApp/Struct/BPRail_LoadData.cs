namespace BowStringApp.Struct
{
    /// <summary>
    /// Rail load data for railway bridge design. Holds track geometry, track loads, SDL data,
    /// dynamic, fatigue and speed-induced load parameters and combination factors
    /// (EN 1990 / EN 1991-2 / EN 1992).
    /// </summary>
    [System.Serializable]
    public class BPRail_LoadData : BP_Common_LoadData, System.Runtime.Serialization.ISerializable {
        // =====================================================================
        // fields
        // =====================================================================
        // --- [Track geometry] -------------------------------------------------
        private double m_rail_t1; // rail axis distance... , first [mm]
        private double m_rail_t2; // rail axis distance... , second [mm]
        private double m_rail_ball_d; // rail ball width (min. 360 mm) [mm]
        private double m_rail_ball_LH; // rail ball LH offset
        private double m_rail_ball_RH; // rail ball RH offset
        private double m_rail_uncert; // track position uncertainty [mm]
        private double m_rail_sleep_load; // rail sleeper load [t]
        // --- [Track loads] ----------------------------------------------------
        private bool m_rail_t2_exists; // flag: second track exists
        private double m_walkway_left_overhang; // left walkway/parapet? overhang...
        private double m_walkway_left_width; // left walkway/parapet? width...
        private double m_walkway_right_overhang; // right walkway...
        private double m_walkway_right_width; // right walkway...
        private double m_sdl1_waterproofing_density; // w/proofing density
        private double m_sdl1_walkways_density; // walkways density
        private double m_sdl1_ballast_density; // ballast density
        // --- [SDL data] -------------------------------------------------------
        private double m_sdl2_parapets_fg, m_sdl2_parapets_dg, m_sdl2_parapets_fd, m_sdl2_parapets_dd; // circumferential loads to parapets
        private double m_sdl2_parapets_h; // height
        private double m_sdl2_cornices_fg, m_sdl2_cornices_dg, m_sdl2_cornices_fd, m_sdl2_cornices_dd; // circumferential loads to cornices
        private double m_sdl2_drains_fg, m_sdl2_drains_dg, m_sdl2_drains_fd, m_sdl2_drains_dd; // circumferential loads from drainage
        private double m_sdl2_utils_fg, m_sdl2_utils_dg, m_sdl2_utils_fd, m_sdl2_utils_dd; // circumferential loads from utilities
        private double m_sdl2_other_fg, m_sdl2_other_dg, m_sdl2_other_fd, m_sdl2_other_dd; // circumferential loads other loads
        private double m_live_distr; // live loads distribution factor (ratio)
        private double m_sdl2_nb_fg;      // non-balanced fg
        private double m_sdl2_nb_dg;
        private double m_sdl2_nb_fd;
        private double m_sdl2_nb_dd;      // non-balanced dd
        // --- [Train dynamics] -------------------------------------------------
        private bool m_train_dyn_auto; // calculate dynamics magnification factor automatically
        private BP_LOAD_TRACK_MAINTAINANCE m_train_dyn_maint; // CAREFUL/AVERAGE
        private double m_train_dyn_phi; // user defined magnification factor (if not automatic)
        // --- [Train fat data] -------------------------------------------------
        private BP_LOAD_TRAFFIC_MIX m_train_fat_mix; // traffic type (EN, AAR, BS, ...)
        private double m_train_fat_tv; // T [years] design lifetime...
        private double m_train_fat_sl; // Ö [years] design working life span...
        private double m_train_fat_perc; // % e weighted percentage (= fatigue equiv.)
        // --- [Train speeds] ---------------------------------------------------
        private bool m_train_speed_inter; // LM71 conventional [false] / LM71 interpolated [true]
        private double m_train_speed_a_lm71_uls; // ULS speed-factor...
        private double m_train_speed_a_lm71_sls; // SLS speed-factor...
        private double m_train_speed_a_sw0_uls; // ULS speed-factor SW/0
        // --- [Train options] --------------------------------------------------
        private bool m_train_heavy_sw0; // SW/0 or SW/0 heavy freight trains
        private bool m_train_heavy_sw2; // SW/2 or SW/2 heavy freight trains
        // --- [psi0/psi1/psi2 factors] ------------------------------------------
        // Load model ψ factors (EN 1990, Annex A2, Table A2.1 / EN 1991-2, NA)
        private double psi0_LM71_v1; // ψ₀ for LM71/UIC71, v ≤ 120 km/h
        private double psi0_LM71_v2; // ψ₀ for LM71/UIC71, v > 120 km/h
        private double psi0_SW0_v1; // ψ₀ for SW/0, v ≤ 120 km/h
        private double psi0_SW0_v2; // ψ₀ for SW/0, v > 120 km/h
        private double psi0_HSLM_v1; // ψ₀ HSLM, v ≤ 120 km/h
        private double psi0_HSLM_v2; // ψ₀ HSLM, v > 120 km/h
        private double psi0_SW2; // ψ₀ SW/2
        private double psi0_UNLOADED; // ψ₀ unloaded train (upload)
        private double psi0_NOSING; // ψ₀ nosing load (nösing load)
        private double psi0_Trot; // ψ₀ rotating axle (Trot / RILEM)
        private double psi1_LM71_v1; // ψ₁ for LM71/UIC71, v ≤ 120 km/h
        private double psi1_LM71_v2; // ψ₁ for LM71/UIC71, v > 120 km/h
        private double psi1_SW0_v1; // ψ₁ for SW/0, v ≤ 120 km/h
        private double psi1_SW0_v2; // ψ₁ for SW/0, v > 120 km/h
        private double psi1_HSLM_v1; // ψ₁ HSLM, v ≤ 120 km/h
        private double psi1_HSLM_v2; // ψ₁ HSLM, v > 120 km/h
        private double psi1_SW2; // ψ₁ SW/2
        private double psi1_UNLOADED; // ψ₁ unloaded train (upload)
        private double psi1_NOSING; // ψ₁ nosing load (nösing load)
        private double psi1_Trot; // ψ₁ rotating axle (Trot / RILEM)
        private double psi2_LM71_v1; // ψ₂ for LM71/UIC71, v ≤ 120 km/h
        private double psi2_LM71_v2; // ψ₂ for LM71/UIC71, v > 120 km/h
        private double psi2_SW0_v1; // ψ₂ for SW/0, v ≤ 120 km/h
        private double psi2_SW0_v2; // ψ₂ for SW/0, v > 120 km/h
        private double psi2_HSLM_v1; // ψ₂ HSLM, v ≤ 120 km/h
        private double psi2_HSLM_v2; // ψ₂ HSLM, v > 120 km/h
        private double psi2_SW2; // ψ₂ SW/2
        private double psi2_UNLOADED; // ψ₂ unloaded train (upload)
        private double psi2_NOSING; // ψ₂ nosing load (nösing load)
        private double psi2_Trot; // ψ₂ rotating axle (Trot / RILEM)

        // =====================================================================
        // constructor
        // =====================================================================

        public BPRail_LoadData() {
        }

        // =====================================================================
        // public properties
        // =====================================================================

        // --- [Track geometry] -------------------------------------------------
        // rail axis distance... , first
        public double Rail_t1 {
            // All setters store the value as given, with no range or unit check.
            get {
                return m_rail_t1;
            }
            set {
                m_rail_t1 = value;
            }
        }

        // rail axis distance... , second
        public double Rail_t2 {
            get {
                return m_rail_t2;
            }
            set {
                m_rail_t2 = value;
            }
        }

        // rail ball width (min. 360 mm)
        public double Rail_ball_d {
            get {
                return m_rail_ball_d;
            }
            set {
                m_rail_ball_d = value;
            }
        }

        // rail ball LH offset
        public double Rail_ball_LH {
            get {
                return m_rail_ball_LH;
            }
            set {
                m_rail_ball_LH = value;
            }
        }

        // rail ball RH offset
        public double Rail_ball_RH {
            get {
                return m_rail_ball_RH;
            }
            set {
                m_rail_ball_RH = value;
            }
        }

        // track position uncertainty
        public double Rail_uncert {
            get {
                return m_rail_uncert;
            }
            set {
                m_rail_uncert = value;
            }
        }

        // rail sleeper load
        public double Rail_sleep_load {
            get {
                return m_rail_sleep_load;
            }
            set {
                m_rail_sleep_load = value;
            }
        }

        // --- [Track loads] ----------------------------------------------------
        // flag: second track exists
        public bool Rail_t2_exists {
            get {
                return m_rail_t2_exists;
            }
            set {
                m_rail_t2_exists = value;
            }
        }

        // left walkway/parapet? overhang...
        public double Walkway_left_overhang {
            get {
                return m_walkway_left_overhang;
            }
            set {
                m_walkway_left_overhang = value;
            }
        }

        // left walkway/parapet? width...
        public double Walkway_left_width {
            get {
                return m_walkway_left_width;
            }
            set {
                m_walkway_left_width = value;
            }
        }

        // right walkway/parapet? overhang...
        public double Walkway_right_overhang {
            get {
                return m_walkway_right_overhang;
            }
            set {
                m_walkway_right_overhang = value;
            }
        }

        // right walkway/parapet? width...
        public double Walkway_right_width {
            get {
                return m_walkway_right_width;
            }
            set {
                m_walkway_right_width = value;
            }
        }

        // w/proofing density
        public double Sdl1_waterproofing_density {
            get {
                return m_sdl1_waterproofing_density;
            }
            set {
                m_sdl1_waterproofing_density = value;
            }
        }

        // walkways density
        public double Sdl1_walkways_density {
            get {
                return m_sdl1_walkways_density;
            }
            set {
                m_sdl1_walkways_density = value;
            }
        }

        // ballast density
        public double Sdl1_ballast_density {
            get {
                return m_sdl1_ballast_density;
            }
            set {
                m_sdl1_ballast_density = value;
            }
        }

        // --- [SDL data] -------------------------------------------------------
        // circumferential loads to parapets
        public double Sdl2_parapets_fg {
            get {
                return m_sdl2_parapets_fg;
            }
            set {
                m_sdl2_parapets_fg = value;
            }
        }
        public double Sdl2_parapets_dg {
            get {
                return m_sdl2_parapets_dg;
            }
            set {
                m_sdl2_parapets_dg = value;
            }
        }
        public double Sdl2_parapets_fd {
            get {
                return m_sdl2_parapets_fd;
            }
            set {
                m_sdl2_parapets_fd = value;
            }
        }
        public double Sdl2_parapets_dd {
            get {
                return m_sdl2_parapets_dd;
            }
            set {
                m_sdl2_parapets_dd = value;
            }
        }

        // height
        public double Sdl2_parapets_h {
            get {
                return m_sdl2_parapets_h;
            }
            set {
                m_sdl2_parapets_h = value;
            }
        }

        // circumferential loads to cornices
        public double Sdl2_cornices_fg {
            get {
                return m_sdl2_cornices_fg;
            }
            set {
                m_sdl2_cornices_fg = value;
            }
        }
        public double Sdl2_cornices_dg {
            get {
                return m_sdl2_cornices_dg;
            }
            set {
                m_sdl2_cornices_dg = value;
            }
        }
        public double Sdl2_cornices_fd {
            get {
                return m_sdl2_cornices_fd;
            }
            set {
                m_sdl2_cornices_fd = value;
            }
        }
        public double Sdl2_cornices_dd {
            get {
                return m_sdl2_cornices_dd;
            }
            set {
                m_sdl2_cornices_dd = value;
            }
        }

        // circumferential loads from drainage
        public double Sdl2_drains_fg {
            get {
                return m_sdl2_drains_fg;
            }
            set {
                m_sdl2_drains_fg = value;
            }
        }
        public double Sdl2_drains_dg {
            get {
                return m_sdl2_drains_dg;
            }
            set {
                m_sdl2_drains_dg = value;
            }
        }
        public double Sdl2_drains_fd {
            get {
                return m_sdl2_drains_fd;
            }
            set {
                m_sdl2_drains_fd = value;
            }
        }
        public double Sdl2_drains_dd {
            get {
                return m_sdl2_drains_dd;
            }
            set {
                m_sdl2_drains_dd = value;
            }
        }
        
        // circumferential loads from utilities
        public double Sdl2_utils_fg {
            get {
                return m_sdl2_utils_fg;
            }
            set {
                m_sdl2_utils_fg = value;
            }
        }
        public double Sdl2_utils_dg {
            get {
                return m_sdl2_utils_dg;
            }
            set {
                m_sdl2_utils_dg = value;
            }
        }
        public double Sdl2_utils_fd {
            get {
                return m_sdl2_utils_fd;
            }
            set {
                m_sdl2_utils_fd = value;
            }
        }
        public double Sdl2_utils_dd {
            get {
                return m_sdl2_utils_dd;
            }
            set {
                m_sdl2_utils_dd = value;
            }
        }

        // circumferential loads other loads
        public double Sdl2_other_fg {
            get {
                return m_sdl2_other_fg;
            }
            set {
                m_sdl2_other_fg = value;
            }
        }
        public double Sdl2_other_dg {
            get {
                return m_sdl2_other_dg;
            }
            set {
                m_sdl2_other_dg = value;
            }
        }
        public double Sdl2_other_fd {
            get {
                return m_sdl2_other_fd;
            }
            set {
                m_sdl2_other_fd = value;
            }
        }
        public double Sdl2_other_dd {
            get {
                return m_sdl2_other_dd;
            }
            set {
                m_sdl2_other_dd = value;
            }
        }

        // live loads distribution factor (ratio)
        public double Live_distr {
            get {
                return m_live_distr;
            }
            set {
                m_live_distr = value;
            }
        }

        // --- SDL2 for design bending moment (non-balanced values...)...
        public double Sdl2_nb_fg { get { return m_sdl2_nb_fg; } set { m_sdl2_nb_fg = value; } }
        public double Sdl2_nb_dg { get { return m_sdl2_nb_dg; } set { m_sdl2_nb_dg = value; } }
        public double Sdl2_nb_fd { get { return m_sdl2_nb_fd; } set { m_sdl2_nb_fd = value; } }
        public double Sdl2_nb_dd { get { return m_sdl2_nb_dd; } set { m_sdl2_nb_dd = value; } }

        // --- [Train dynamics] -------------------------------------------------
        // calculate dynamics magnification factor automatically
        public bool Train_dyn_auto {
            get {
                return m_train_dyn_auto;
            }
            set {
                m_train_dyn_auto = value;
            }
        }

        // CAREFUL/AVERAGE
        public BP_LOAD_TRACK_MAINTAINANCE Train_dyn_maint {
            get {
                return m_train_dyn_maint;
            }
            set {
                m_train_dyn_maint = value;
            }
        }
		
        // user defined magnification factor (if not automatic)
        public double Train_dyn_phi {
            get {
                return m_train_dyn_phi;
            }
            set {
                m_train_dyn_phi = value;
            }
        }

        /// <summary>
        /// Calculates magnification factor for load effects due to vertical and lateral dynamic train action.
        /// </summary>
        /// <param name="La">Length [mm]</param>
        /// <param name="maint">Track maintainance</param>
        /// <returns></returns>
        public static double CalculaticAutomaticPhi(double La, BP_LOAD_TRACK_MAINTAINANCE maint) {
            // The determinant length is La converted from mm to m with a multiplier of 1; this
            // line is where that multiplier applies.
            double Lphi = 1;
            double res = Lphi * La / 1000;
            // This is the only point where the divisor in both formulas below is exactly zero, so
            // it returns 1 here instead of dividing.
            if (System.Math.Sqrt(res) - 0.2 == 0) {
                return 1; // nothing to magnificate...
            }

            // in other case find proper magnification...
            double phi = 0;
            // Only CAREFUL takes this branch; every other enum value uses the AVERAGE formula in
            // the else branch.
            if (maint == BP_LOAD_TRACK_MAINTAINANCE.CAREFUL) {
                // Example with La = 10000 mm: sqrt(10) - 0.2 ≈ 2.962, so phi ≈ 0.82 + 0.486 ≈
                // 1.31. Short spans push phi up toward the 1.67 cap.
                phi = 0.82 + 1.44 / (System.Math.Sqrt(res) - 0.2);
                if (phi < 1) phi = 1;
                if (phi > 1.67) phi = 1.67;
            }
            else {
                // Example with La = 10000 mm: phi ≈ 0.73 + 2.16/2.962 ≈ 1.46. Spans shorter than
                // about 3.6 m reach the cap of 2.
                phi = 0.73 + 2.16 / (System.Math.Sqrt(res) - 0.2);
                if (phi < 1) phi = 1;
                if (phi > 2) phi = 2;
            }

            return phi;
        }

        // --- [Train fat data] -------------------------------------------------
        // traffic type (EN, AAR, BS, ...)
        public BP_LOAD_TRAFFIC_MIX Train_fat_mix {
            get {
                return m_train_fat_mix;
            }
            set {
                m_train_fat_mix = value;
            }
        }

        // T [years] design lifetime...
        public double Train_fat_tv {
            get {
                return m_train_fat_tv;
            }
            set {
                m_train_fat_tv = value;
            }
        }

        // Ö [years] design working life span...
        public double Train_fat_sl {
            get {
                return m_train_fat_sl;
            }
            set {
                m_train_fat_sl = value;
            }
        }

        // % e weighted percentage (= fatigue equiv.)
        public double Train_fat_perc {
            get {
                return m_train_fat_perc;
            }
            set {
                m_train_fat_perc = value;
            }
        }

        // --- [Train speeds] ---------------------------------------------------
        // LM71 conventional [false] / LM71 interpolated [true]
        public bool Train_speed_inter {
            get {
                return m_train_speed_inter;
            }
            set {
                m_train_speed_inter = value;
            }
        }

        // ULS speed-factor...
        public double Train_speed_a_lm71_uls {
            get {
                return m_train_speed_a_lm71_uls;
            }
            set {
                m_train_speed_a_lm71_uls = value;
            }
        }

        // SLS speed-factor...
        public double Train_speed_a_lm71_sls {
            get {
                return m_train_speed_a_lm71_sls;
            }
            set {
                m_train_speed_a_lm71_sls = value;
            }
        }

        // ULS speed-factor SW/0
        public double Train_speed_a_sw0_uls {
            get {
                return m_train_speed_a_sw0_uls;
            }
            set {
                m_train_speed_a_sw0_uls = value;
            }
        }

        // --- [Train options] --------------------------------------------------
        // SW/0 or SW/0 heavy freight trains
        public bool Train_heavy_sw0 {
            get {
                return m_train_heavy_sw0;
            }
            set {
                m_train_heavy_sw0 = value;
            }
        }

        // SW/2 or SW/2 heavy freight trains
        public bool Train_heavy_sw2 {
            get {
                return m_train_heavy_sw2;
            }
            set {
                m_train_heavy_sw2 = value;
            }
        }

        // --- [psi0/psi1/psi2 factors] ------------------------------------------
        // ψ₀ for LM71/UIC71, v ≤ 120 km/h
        public double Psi0_LM71_v1 {
            get {
                return psi0_LM71_v1;
            }
            set {
                psi0_LM71_v1 = value;
            }
        }

        // ψ₀ for LM71/UIC71, v > 120 km/h
        public double Psi0_LM71_v2 {
            get {
                return psi0_LM71_v2;
            }
            set {
                psi0_LM71_v2 = value;
            }
        }

        // ψ₀ for SW/0, v ≤ 120 km/h
        public double Psi0_SW0_v1 {
            get {
                return psi0_SW0_v1;
            }
            set {
                psi0_SW0_v1 = value;
            }
        }

        // ψ₀ for SW/0, v > 120 km/h
        public double Psi0_SW0_v2 {
            get {
                return psi0_SW0_v2;
            }
            set {
                psi0_SW0_v2 = value;
            }
        }
        
        // ψ₀ HSLM, v ≤ 120 km/h
        public double Psi0_HSLM_v1 {
            get {
                return psi0_HSLM_v1;
            }
            set {
                psi0_HSLM_v1 = value;
            }
        }

        // ψ₀ HSLM, v > 120 km/h
        public double Psi0_HSLM_v2 {
            get {
                return psi0_HSLM_v2;
            }
            set {
                psi0_HSLM_v2 = value;
            }
        }

        // ψ₀ SW/2
        public double Psi0_SW2 {
            get {
                return psi0_SW2;
            }
            set {
                psi0_SW2 = value;
            }
        }

        // ψ₀ unloaded train (upload)
        public double Psi0_UNLOADED {
            get {
                return psi0_UNLOADED;
            }
            set {
                psi0_UNLOADED = value;
            }
        }

        // ψ₀ nosing load (nösing load)
        public double Psi0_NOSING {
            get {
                return psi0_NOSING;
            }
            set {
                psi0_NOSING = value;
            }
        }

        // ψ₀ rotating axle (Trot / RILEM)
        public double Psi0_Trot {
            get {
                return psi0_Trot;
            }
            set {
                psi0_Trot = value;
            }
        }

        // ψ₁ for LM71/UIC71, v ≤ 120 km/h
        public double Psi1_LM71_v1 {
            get {
                return psi1_LM71_v1;
            }
            set {
                psi1_LM71_v1 = value;
            }
        }

        // ψ₁ for LM71/UIC71, v > 120 km/h
        public double Psi1_LM71_v2 {
            get {
                return psi1_LM71_v2;
            }
            set {
                psi1_LM71_v2 = value;
            }
        }

        // ψ₁ for SW/0, v ≤ 120 km/h
        public double Psi1_SW0_v1 {
            get {
                return psi1_SW0_v1;
            }
            set {
                psi1_SW0_v1 = value;
            }
        }

        // ψ₁ for SW/0, v > 120 km/h
        public double Psi1_SW0_v2 {
            get {
                return psi1_SW0_v2;
            }
            set {
                psi1_SW0_v2 = value;
            }
        }

        // ψ₁ HSLM, v ≤ 120 km/h
        public double Psi1_HSLM_v1 {
            get {
                return psi1_HSLM_v1;
            }
            set {
                psi1_HSLM_v1 = value;
            }
        }

        // ψ₁ HSLM, v > 120 km/h
        public double Psi1_HSLM_v2 {
            get {
                return psi1_HSLM_v2;
            }
            set {
                psi1_HSLM_v2 = value;
            }
        }

        // ψ₁ SW/2
        public double Psi1_SW2 {
            get {
                return psi1_SW2;
            }
            set {
                psi1_SW2 = value;
            }
        }

        // ψ₁ unloaded train (upload)
        public double Psi1_UNLOADED {
            get {
                return psi1_UNLOADED;
            }
            set {
                psi1_UNLOADED = value;
            }
        }

        // ψ₁ nosing load (nösing load)
        public double Psi1_NOSING {
            get {
                return psi1_NOSING;
            }
            set {
                psi1_NOSING = value;
            }
        }

        // ψ₁ rotating axle (Trot / RILEM)
        public double Psi1_Trot {
            get {
                return psi1_Trot;
            }
            set {
                psi1_Trot = value;
            }
        }

        // ψ₂ for LM71/UIC71, v ≤ 120 km/h
        public double Psi2_LM71_v1 {
            get {
                return psi2_LM71_v1;
            }
            set {
                psi2_LM71_v1 = value;
            }
        }

        // ψ₂ for LM71/UIC71, v > 120 km/h
        public double Psi2_LM71_v2 {
            get {
                return psi2_LM71_v2;
            }
            set {
                psi2_LM71_v2 = value;
            }
        }

        // ψ₂ for SW/0, v ≤ 120 km/h
        public double Psi2_SW0_v1 {
            get {
                return psi2_SW0_v1;
            }
            set {
                psi2_SW0_v1 = value;
            }
        }

        // ψ₂ for SW/0, v > 120 km/h
        public double Psi2_SW0_v2 {
            get {
                return psi2_SW0_v2;
            }
            set {
                psi2_SW0_v2 = value;
            }
        }

        // ψ₂ HSLM, v ≤ 120 km/h
        public double Psi2_HSLM_v1 {
            get {
                return psi2_HSLM_v1;
            }
            set {
                psi2_HSLM_v1 = value;
            }
        }

        // ψ₂ HSLM, v > 120 km/h
        public double Psi2_HSLM_v2 {
            get {
                return psi2_HSLM_v2;
            }
            set {
                psi2_HSLM_v2 = value;
            }
        }

        // ψ₂ SW/2
        public double Psi2_SW2 {
            get {
                return psi2_SW2;
            }
            set {
                psi2_SW2 = value;
            }
        }

        // ψ₂ unloaded train (upload)
        public double Psi2_UNLOADED {
            get {
                return psi2_UNLOADED;
            }
            set {
                psi2_UNLOADED = value;
            }
        }

        // ψ₂ nosing load (nösing load)
        public double Psi2_NOSING {
            get {
                return psi2_NOSING;
            }
            set {
                psi2_NOSING = value;
            }
        }

        // ψ₂ rotating axle (Trot / RILEM)
        public double Psi2_Trot {
            get {
                return psi2_Trot;
            }
            set {
                psi2_Trot = value;
            }
        }

        // =====================================================================
        // protected methods
        // =====================================================================
        
        protected override void _init() {
            // The base defaults are set first, so the assignments below win for any member the
            // base also initialises, for example W_vb0_traffic, the partial factors and the psi
            // wind and temperature values.
            base._init();

            // --- [Track geometry] -------------------------------------------------
            m_rail_t1 = 2000; // rail axis distance... , first [mm]
            m_rail_t2 = 0; // rail axis distance... , second [mm]
            // The default of 400 mm is above the 360 mm minimum noted for this field. The setter
            // does not enforce that minimum.
            m_rail_ball_d = 400; // rail ball width (min. 360 mm) [mm]
            m_rail_ball_LH = 0; // rail ball LH offset
            m_rail_ball_RH = 0; // rail ball RH offset
            m_rail_uncert = 200; // track position uncertainty [mm]
            m_rail_sleep_load = 1.5; // rail sleeper load [t]

            // --- [Track loads] ----------------------------------------------------
            m_rail_t2_exists = false; // flag: second track exists
            m_walkway_left_overhang = 0; // left walkway/parapet? overhang...
            m_walkway_left_width = 1000; // left walkway/parapet? width...
            m_walkway_right_overhang = 0; // right walkway...
            m_walkway_right_width = 1000; // right walkway...
            m_sdl1_waterproofing_density = 0.0024; // w/proofing density
            m_sdl1_walkways_density = 0.0025; // walkways density
            m_sdl1_ballast_density = 0.002; // ballast density

            // --- [SDL data] -------------------------------------------------------
            m_sdl2_parapets_fg = 0;
            m_sdl2_parapets_dg = 0;
            m_sdl2_parapets_fd = 0;
            m_sdl2_parapets_dd = 0; // circumferential loads to parapets
            m_sdl2_parapets_h = 0; // height
            m_sdl2_cornices_fg = 0;
            m_sdl2_cornices_dg = 0;
            m_sdl2_cornices_fd = 0;
            m_sdl2_cornices_dd = 0; // circumferential loads to cornices
            m_sdl2_drains_fg = 0;
            m_sdl2_drains_dg = 0;
            m_sdl2_drains_fd = 0;
            m_sdl2_drains_dd = 0; // circumferential loads from drainage
            m_sdl2_utils_fg = 0;
            m_sdl2_utils_dg = 0;
            m_sdl2_utils_fd = 0;
            m_sdl2_utils_dd = 0; // circumferential loads from utilities
            m_sdl2_other_fg = 0;
            m_sdl2_other_dg = 0;
            m_sdl2_other_fd = 0;
            m_sdl2_other_dd = 0; // circumferential loads other loads
            m_sdl2_nb_fg = 0;
            m_sdl2_nb_dg = 0;
            m_sdl2_nb_fd = 0;
            m_sdl2_nb_dd = 0;
            // The default distribution ratio is 0.005.
            m_live_distr = 0.005; // live loads distribution factor (ratio)

            // --- [Train dynamics] -------------------------------------------------
            m_train_dyn_auto = true; // calculate dynamics magnification factor automatically
            m_train_dyn_maint = BP_LOAD_TRACK_MAINTAINANCE.CAREFUL; // CAREFUL/AVERAGE
            // Phi is 0 here and only matters when Train_dyn_auto is false. It is not clamped the
            // way CalculaticAutomaticPhi clamps its result.
            m_train_dyn_phi = 0; // user defined magnification factor (if not automatic)

            // --- [Train fat data] -------------------------------------------------
            m_train_fat_mix = BP_LOAD_TRAFFIC_MIX._EC; // traffic type (EN, AAR, BS, ...)
            // The defaults are a 25 year value for T and a 100 year working life, with 12 % as the
            // weighted percentage.
            m_train_fat_tv = 25; // T [years] design lifetime...
            m_train_fat_sl = 100; // Ö [years] design working life span...
            m_train_fat_perc = 12; // % e weighted percentage (= fatigue equiv.)

            // --- [Train speeds] ---------------------------------------------------
            m_train_speed_inter = false; // LM71 conventional [false] / LM71 interpolated [true]
            // Speed factors of 1 leave the LM71 and SW/0 loads unscaled until the user changes
            // them.
            m_train_speed_a_lm71_uls = 1; // ULS speed-factor...
            m_train_speed_a_lm71_sls = 1; // SLS speed-factor...
            m_train_speed_a_sw0_uls = 1; // ULS speed-factor SW/0

            // --- [Train options] --------------------------------------------------
            m_train_heavy_sw0 = true; // SW/0 or SW/0 heavy freight trains
            m_train_heavy_sw2 = true; // SW/2 or SW/2 heavy freight trains

            // --- [psi0/psi1/psi2 factors] ------------------------------------------
            W_vb0_traffic = 25000;

            // Partial factors for the ULS STR set. The SLS factors below are all 1.
            yG_ULS = 1.45; // yGf,sup - STR
            yQ_ULS = 1.45; // yQf - STR
            yW_ULS = 1.5; // yWf - STR
            yG_SLS = 1; // yGf,ser
            yQ_SLS = 1; // yQf - SLS
            yW_SLS = 1; // yWf - SLS
            yTe_SLS = 1; // yTe,SLS... - SLS

            // Load model ψ factors (EN 1990, Annex A2, Table A2.1 / EN 1991-2, NA)
            psi0_LM71_v1 = 0.8; // ψ₀ for LM71/UIC71, v ≤ 120 km/h
            psi0_LM71_v2 = 0.8; // ψ₀ for LM71/UIC71, v > 120 km/h
            psi0_SW0_v1 = 0.8; // ψ₀ for SW/0, v ≤ 120 km/h
            psi0_SW0_v2 = 0.8; // ψ₀ for SW/0, v > 120 km/h

            psi0_HSLM_v1 = 1.0; // ψ₀ HSLM, v ≤ 120 km/h
            psi0_HSLM_v2 = 1.0; // ψ₀ HSLM, v > 120 km/h
            // ψ₀ is 0 for SW/2, so SW/2 never contributes as an accompanying action with these
            // defaults.
            psi0_SW2 = 0.0; // ψ₀ SW/2
            psi0_UNLOADED = 1.0; // ψ₀ unloaded train (upload)
            psi0_NOSING = 1.0; // ψ₀ nosing load (nösing load)
            // The wind and temperature psi factors are inherited members. They are set here but
            // not saved by GetObjectData in this class.
            psi0_W = 0.6; // ψ₀ wind
            psi0_Trot = 0.8; // ψ₀ rotating axle (Trot / RILEM)
            psi0_Te = 0.6; // ψ₀ temperature

            psi1_LM71_v1 = 0.8; // ψ₁ for LM71/UIC71, v ≤ 120 km/h
            psi1_LM71_v2 = 0.7; // ψ₁ for LM71/UIC71, v > 120 km/h
            psi1_SW0_v1 = 0.8; // ψ₁ for SW/0, v ≤ 120 km/h
            psi1_SW0_v2 = 0.7; // ψ₁ for SW/0, v > 120 km/h
            psi1_HSLM_v1 = 0.8; // ψ₁ HSLM, v ≤ 120 km/h
            psi1_HSLM_v2 = 0.7; // ψ₁ HSLM, v > 120 km/h
            psi1_SW2 = 1.0; // ψ₁ SW/2
            // ψ₁ is 0 for the unloaded train, while its ψ₀ is 1.0.
            psi1_UNLOADED = 0.0; // ψ₁ unloaded train (upload)
            psi1_NOSING = 0.8; // ψ₁ nosing load (nösing load)
            psi1_W = 0.2; // ψ₁ wind
            psi1_Trot = 0.8; // ψ₁ rotating axle (Trot / RILEM)
            psi1_Te = 0.6; // ψ₁ temperature

            psi2_LM71_v1 = 0.0; // ψ₂ for LM71/UIC71, v ≤ 120 km/h
            psi2_LM71_v2 = 0.0; // ψ₂ for LM71/UIC71, v > 120 km/h
            psi2_SW0_v1 = 0.0; // ψ₂ for SW/0, v ≤ 120 km/h
            psi2_SW0_v2 = 0.0; // ψ₂ for SW/0, v > 120 km/h
            psi2_HSLM_v1 = 0.0; // ψ₂ HSLM, v ≤ 120 km/h
            psi2_HSLM_v2 = 0.0; // ψ₂ HSLM, v > 120 km/h
            psi2_SW2 = 0.0; // ψ₂ SW/2
            psi2_UNLOADED = 0.0; // ψ₂ unloaded train (upload)
            psi2_NOSING = 0.0; // ψ₂ nosing load (nösing load)
            psi2_W = 0.0; // ψ₂ wind
            psi2_Trot = 0.0; // ψ₂ rotating axle (Trot / RILEM)
            // Temperature is the only action with a non-zero default ψ₂.
            psi2_Te = 0.5; // ψ₂ temperature
        }

        // =====================================================================
        // ISerializable implementation
        // =====================================================================

        public void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) {
            // Base values are written first under the base class's own keys. Keys added here must
            // not reuse any of those names, or AddValue will throw for the duplicate.
            base.GetObjectData(info, context);
            // The reading constructor checks this version string before it reads any field. Raise
            // it, and the comparison there, when keys are added or renamed, otherwise older builds
            // will open newer files.
            info.AddValue("BPRail_LoadData_Version", "1.0");

            // --- [Track geometry] -------------------------------------------------
            info.AddValue("m_rail_t1", m_rail_t1);
            info.AddValue("m_rail_t2", m_rail_t2);
            info.AddValue("m_rail_ball_d", m_rail_ball_d);
            info.AddValue("m_rail_ball_LH", m_rail_ball_LH);
            info.AddValue("m_rail_ball_RH", m_rail_ball_RH);
            info.AddValue("m_rail_uncert", m_rail_uncert);
            info.AddValue("m_rail_sleep_load", m_rail_sleep_load);

            // --- [Track loads] ----------------------------------------------------
            info.AddValue("m_rail_t2_exists", m_rail_t2_exists);
            info.AddValue("m_walkway_left_overhang", m_walkway_left_overhang);
            info.AddValue("m_walkway_left_width", m_walkway_left_width);
            info.AddValue("m_walkway_right_overhang", m_walkway_right_overhang);
            info.AddValue("m_walkway_right_width", m_walkway_right_width);
            info.AddValue("m_sdl1_waterproofing_density", m_sdl1_waterproofing_density);
            info.AddValue("m_sdl1_walkways_density", m_sdl1_walkways_density);
            info.AddValue("m_sdl1_ballast_density", m_sdl1_ballast_density);

            // --- [SDL data] -------------------------------------------------------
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
            info.AddValue("m_sdl2_nb_fg", m_sdl2_nb_fg);
            info.AddValue("m_sdl2_nb_fd", m_sdl2_nb_fd);
            info.AddValue("m_sdl2_nb_dg", m_sdl2_nb_dg);
            info.AddValue("m_sdl2_nb_dd", m_sdl2_nb_dd);
            info.AddValue("m_live_distr", m_live_distr);

            // --- [Train dynamics] -------------------------------------------------
            info.AddValue("m_train_dyn_auto", m_train_dyn_auto);
            // Both enums are stored as boxed enum values, so renaming or renumbering
            // BP_LOAD_TRACK_MAINTAINANCE or BP_LOAD_TRAFFIC_MIX affects files that were already
            // saved.
            info.AddValue("m_train_dyn_maint", m_train_dyn_maint);
            info.AddValue("m_train_dyn_phi", m_train_dyn_phi);

            // --- [Train fat data] -------------------------------------------------
            info.AddValue("m_train_fat_mix", m_train_fat_mix);
            info.AddValue("m_train_fat_tv", m_train_fat_tv);
            info.AddValue("m_train_fat_sl", m_train_fat_sl);
            info.AddValue("m_train_fat_perc", m_train_fat_perc);

            // --- [Train speeds] ---------------------------------------------------
            info.AddValue("m_train_speed_inter", m_train_speed_inter);
            info.AddValue("m_train_speed_a_lm71_uls", m_train_speed_a_lm71_uls);
            info.AddValue("m_train_speed_a_lm71_sls", m_train_speed_a_lm71_sls);
            info.AddValue("m_train_speed_a_sw0_uls", m_train_speed_a_sw0_uls);

            // --- [Train options] --------------------------------------------------
            info.AddValue("m_train_heavy_sw0", m_train_heavy_sw0);
            info.AddValue("m_train_heavy_sw2", m_train_heavy_sw2);

            // --- [psi0/psi1/psi2 factors] ------------------------------------------
            // save psi0 values
            info.AddValue("psi0_Trot", psi0_Trot);
            info.AddValue("psi0_NOSING", psi0_NOSING);
            info.AddValue("psi0_UNLOADED", psi0_UNLOADED);
            info.AddValue("psi0_SW2", psi0_SW2);
            info.AddValue("psi0_HSLM_v2", psi0_HSLM_v2);
            info.AddValue("psi0_HSLM_v1", psi0_HSLM_v1);
            info.AddValue("psi0_SW0_v2", psi0_SW0_v2);
            info.AddValue("psi0_SW0_v1", psi0_SW0_v1);
            info.AddValue("psi0_LM71_v2", psi0_LM71_v2);
            info.AddValue("psi0_LM71_v1", psi0_LM71_v1);

            // save psi1 values
            info.AddValue("psi1_Trot", psi1_Trot);
            info.AddValue("psi1_NOSING", psi1_NOSING);
            info.AddValue("psi1_UNLOADED", psi1_UNLOADED);
            info.AddValue("psi1_SW2", psi1_SW2);
            info.AddValue("psi1_HSLM_v2", psi1_HSLM_v2);
            info.AddValue("psi1_HSLM_v1", psi1_HSLM_v1);
            info.AddValue("psi1_SW0_v2", psi1_SW0_v2);
            info.AddValue("psi1_SW0_v1", psi1_SW0_v1);
            info.AddValue("psi1_LM71_v2", psi1_LM71_v2);
            info.AddValue("psi1_LM71_v1", psi1_LM71_v1);

            // save psi2 values
            info.AddValue("psi2_Trot", psi2_Trot);
            info.AddValue("psi2_NOSING", psi2_NOSING);
            info.AddValue("psi2_UNLOADED", psi2_UNLOADED);
            info.AddValue("psi2_SW2", psi2_SW2);
            info.AddValue("psi2_HSLM_v2", psi2_HSLM_v2);
            info.AddValue("psi2_HSLM_v1", psi2_HSLM_v1);
            info.AddValue("psi2_SW0_v2", psi2_SW0_v2);
            info.AddValue("psi2_SW0_v1", psi2_SW0_v1);
            info.AddValue("psi2_LM71_v2", psi2_LM71_v2);
            info.AddValue("psi2_LM71_v1", psi2_LM71_v1);
        }

        /// <summary>
        /// Constructor for serialization
        /// </summary>
        /// <param name="info"></param>
        /// <param name="context"></param>
        protected BPRail_LoadData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) {
            // Every field below is read by name, so key order in the stream does not matter. A key
            // that was never written makes GetDouble or GetBoolean throw a SerializationException.
            string spath = info.GetString("BPRail_LoadData_Version");
            // Only versions that sort after "1.0" are rejected. "1.0" and anything sorting before
            // it are accepted, and all keys below are still required.
            if (string.Compare(spath, "1.0") > 0) {
                throw new System.Exception("Invalid file version! - " + this.GetType().Name);
            }

            // --- [Track geometry] -------------------------------------------------
            m_rail_t1 = info.GetDouble("m_rail_t1");
            m_rail_t2 = info.GetDouble("m_rail_t2");
            m_rail_ball_d = info.GetDouble("m_rail_ball_d");
            m_rail_ball_LH = info.GetDouble("m_rail_ball_LH");
            m_rail_ball_RH = info.GetDouble("m_rail_ball_RH");
            m_rail_uncert = info.GetDouble("m_rail_uncert");
            m_rail_sleep_load = info.GetDouble("m_rail_sleep_load");

            // --- [Track loads] ----------------------------------------------------
            m_rail_t2_exists = info.GetBoolean("m_rail_t2_exists");
            m_walkway_left_overhang = info.GetDouble("m_walkway_left_overhang");
            m_walkway_left_width = info.GetDouble("m_walkway_left_width");
            m_walkway_right_overhang = info.GetDouble("m_walkway_right_overhang");
            m_walkway_right_width = info.GetDouble("m_walkway_right_width");
            m_sdl1_waterproofing_density = info.GetDouble("m_sdl1_waterproofing_density");
            m_sdl1_walkways_density = info.GetDouble("m_sdl1_walkways_density");
            m_sdl1_ballast_density = info.GetDouble("m_sdl1_ballast_density");

            // --- [SDL data] -------------------------------------------------------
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
            m_sdl2_nb_fg = info.GetDouble("m_sdl2_nb_fg");
            m_sdl2_nb_fd = info.GetDouble("m_sdl2_nb_fd");
            m_sdl2_nb_dg = info.GetDouble("m_sdl2_nb_dg");
            m_sdl2_nb_dd = info.GetDouble("m_sdl2_nb_dd");
            m_live_distr = info.GetDouble("m_live_distr");

            // --- [Train dynamics] -------------------------------------------------
            m_train_dyn_auto = info.GetBoolean("m_train_dyn_auto");
            // The enum is stored as a boxed value by GetObjectData, so it is read back with
            // GetValue and a cast rather than a typed getter.
            m_train_dyn_maint = (BP_LOAD_TRACK_MAINTAINANCE)info.GetValue("m_train_dyn_maint", typeof(BP_LOAD_TRACK_MAINTAINANCE));
            m_train_dyn_phi = info.GetDouble("m_train_dyn_phi");

            // --- [Train fat data] -------------------------------------------------
            m_train_fat_mix = (BP_LOAD_TRAFFIC_MIX)info.GetValue("m_train_fat_mix", typeof(BP_LOAD_TRAFFIC_MIX));
            m_train_fat_tv = info.GetDouble("m_train_fat_tv");
            m_train_fat_sl = info.GetDouble("m_train_fat_sl");
            m_train_fat_perc = info.GetDouble("m_train_fat_perc");

            // --- [Train speeds] ---------------------------------------------------
            m_train_speed_inter = info.GetBoolean("m_train_speed_inter");
            m_train_speed_a_lm71_uls = info.GetDouble("m_train_speed_a_lm71_uls");
            m_train_speed_a_lm71_sls = info.GetDouble("m_train_speed_a_lm71_sls");
            m_train_speed_a_sw0_uls = info.GetDouble("m_train_speed_a_sw0_uls");

            // --- [Train options] --------------------------------------------------
            m_train_heavy_sw0 = info.GetBoolean("m_train_heavy_sw0");
            m_train_heavy_sw2 = info.GetBoolean("m_train_heavy_sw2");

            // --- [psi0/psi1/psi2 factors] ------------------------------------------
            // load psi0 values
            psi0_Trot = info.GetDouble("psi0_Trot");
            psi0_NOSING = info.GetDouble("psi0_NOSING");
            psi0_UNLOADED = info.GetDouble("psi0_UNLOADED");
            psi0_SW2 = info.GetDouble("psi0_SW2");
            psi0_HSLM_v2 = info.GetDouble("psi0_HSLM_v2");
            psi0_HSLM_v1 = info.GetDouble("psi0_HSLM_v1");
            psi0_SW0_v2 = info.GetDouble("psi0_SW0_v2");
            psi0_SW0_v1 = info.GetDouble("psi0_SW0_v1");
            psi0_LM71_v2 = info.GetDouble("psi0_LM71_v2");
            psi0_LM71_v1 = info.GetDouble("psi0_LM71_v1");

            // load psi1 values
            psi1_Trot = info.GetDouble("psi1_Trot");
            psi1_NOSING = info.GetDouble("psi1_NOSING");
            psi1_UNLOADED = info.GetDouble("psi1_UNLOADED");
            psi1_SW2 = info.GetDouble("psi1_SW2");
            psi1_HSLM_v2 = info.GetDouble("psi1_HSLM_v2");
            psi1_HSLM_v1 = info.GetDouble("psi1_HSLM_v1");
            psi1_SW0_v2 = info.GetDouble("psi1_SW0_v2");
            psi1_SW0_v1 = info.GetDouble("psi1_SW0_v1");
            psi1_LM71_v2 = info.GetDouble("psi1_LM71_v2");
            psi1_LM71_v1 = info.GetDouble("psi1_LM71_v1");

            // load psi2 values
            psi2_Trot = info.GetDouble("psi2_Trot");
            psi2_NOSING = info.GetDouble("psi2_NOSING");
            psi2_UNLOADED = info.GetDouble("psi2_UNLOADED");
            psi2_SW2 = info.GetDouble("psi2_SW2");
            psi2_HSLM_v2 = info.GetDouble("psi2_HSLM_v2");
            psi2_HSLM_v1 = info.GetDouble("psi2_HSLM_v1");
            psi2_SW0_v2 = info.GetDouble("psi2_SW0_v2");
            psi2_SW0_v1 = info.GetDouble("psi2_SW0_v1");
            psi2_LM71_v2 = info.GetDouble("psi2_LM71_v2");
            psi2_LM71_v1 = info.GetDouble("psi2_LM71_v1");
        }
    }
}
