/*
 * Holds one hanger's results for a set of checks: for each check a computed value and a flag for
 * whether it applies, and for the first three also a pass flag.
 */
namespace BowStringShell.Classes.Tools {
    public class AeroData {
        public string HangerName { get; set; }
        public bool CanRunDueToTension { get; set; }
        public double Ned { get; set; }
        public double fn { get; set; }
        public double Dmin { get; set; }
        public bool Dmin_ok { get; set; }
        public bool Dmin_needed { get; set; }
        public double Dmax { get; set; }
        public bool Dmax_ok { get; set; }
        public bool Dmax_needed { get; set; }
        public double b_t { get; set; }
        public bool b_t_ok { get; set; }
        public bool b_t_needed { get; set; }
        public bool fat_traffic_checks_needed { get; set; }
        public double fat_traffic_check { get; set; }
        public bool rainwind_checks_needed { get; set; }
        public double rainwind_check { get; set; }
        public bool fat_rainwind_checks_needed { get; set; }
        public double fat_rainwind_check { get; set; }
        public bool galloping_check_needed { get; set; }
        public double galloping_check { get; set; }
        /// <summary>
        /// Every needed flag starts false, so a check counts as not applicable until set;
        /// fat_traffic_check starts at double.MinValue, while other values and pass flags keep 0
        /// and false.
        /// </summary>
        public AeroData(string hangerName) {
            HangerName = hangerName;
            Dmin_needed = false;
            Dmax_needed = false;
            b_t_needed = false;
            fat_traffic_checks_needed = false;
            fat_traffic_check = double.MinValue;
            rainwind_checks_needed = false;
            fat_rainwind_checks_needed = false;
            galloping_check_needed = false;
        }
    }
}
