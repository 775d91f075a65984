/*
 * Holds the outcome of checking one member under one load combination: a section class, eight
 * check ratios and five design force values. The eight ratios are folded into one maximum by
 * maxRatio, computed on demand. Both the public MaxRatio and the > and < operators use it, so
 * results can be ranked to pick the largest. Nothing is cached, so changing any ratio through its
 * setter affects the very next comparison.
 */
using System;
using System.Linq;
using AnalysisManagementKernel;

namespace InstantMemberDesign
{
    public class MD_Result
    {
        private string memberId;
        private Instant_Combination combination;
        /// <summary>
        /// Stored as given; it is not part of maxRatio, so it never affects how results compare.
        /// </summary>
        private int section_class;
        private double section_check_tension;
        private double section_check_n_m_v;
        private double section_check_bending_compression;
        private double section_check_shear_y;
        private double section_check_shear_z;
        private double member_check_result;
        private double ltb_check_bending_compression;
        private double ltb_check_bending_tension;
        /// <summary>
        /// Design force values that are stored and exposed only; maxRatio ignores them, so they
        /// never influence ranking.
        /// </summary>
        private double m_Nsd;
        private double m_Vysd;
        private double m_Vzsd;
        private double m_Mysd;
        private double m_Mzsd;


        /// <summary>
        /// Zeroes every number, so an unfilled result has a maximum ratio of 0 and compares as less
        /// than any result with a positive ratio; Combination stays null.
        /// </summary>
        public MD_Result()
        {
            this.memberId = "";
            this.combination = null;
            this.section_class = 0;
            this.section_check_bending_compression = 0;
            this.section_check_n_m_v = 0;
            this.section_check_tension = 0;
            this.section_check_shear_y = 0;
            this.section_check_shear_z = 0;
            this.member_check_result = 0;
            this.ltb_check_bending_compression = 0;
            this.ltb_check_bending_tension = 0;
            this.Nsd = 0;
            this.Vysd = 0;
            this.Vzsd = 0;
            this.Mysd = 0;
            this.Mzsd = 0;
        }

        /// <summary>
        /// Arguments are positional and their order differs from the field order: tension, then
        /// bending-compression, then N-M-V, then the two shears. Swapping the bc and nmv arguments
        /// still compiles but files each value under the other check.
        /// </summary>
        public MD_Result(string mId, Instant_Combination comb, int clas, double sec_result_tens, double sec_result_bc, double sec_result_nmv, double sec_result_sy, double sec_result_sz, double mem_result, double ltb_bc, double ltb_bt,double nsd,double vysd,double vzsd,double mysd,double mzsd)
        {
            this.memberId = mId;
            this.combination = comb;
            this.section_class = clas;
            this.section_check_n_m_v = sec_result_nmv;
            this.section_check_bending_compression = sec_result_bc;
            this.section_check_tension = sec_result_tens;
            this.section_check_shear_y = sec_result_sy;
            this.section_check_shear_z = sec_result_sz;
            this.member_check_result = mem_result;
            this.ltb_check_bending_compression = ltb_bc;
            this.ltb_check_bending_tension = ltb_bt;
            // The forces go through their properties, which write the same m_ fields, so the
            // effect matches a direct field assignment.
            this.Nsd = nsd;
            this.Vysd = vysd;
            this.Vzsd = vzsd;
            this.Mysd = mysd;
            this.Mzsd = mzsd;
        }


        /// <summary>
        /// Folds the eight ratios with Math.Max and leaves out section class and forces. Example:
        /// tension 0.40, bending-compression 0.85, member 0.92 and the rest 0 gives 0.92. If any
        /// ratio is NaN, Math.Max returns NaN and both operators then yield false. With all ratios
        /// negative the result is negative, not 0.
        /// </summary>
        private double maxRatio()
        {
            double max = Math.Max(this.section_check_tension, this.section_check_bending_compression);
            max = Math.Max(max, this.section_check_n_m_v);
            max = Math.Max(max, this.section_check_shear_y);
            max = Math.Max(max, this.section_check_shear_z);
            max = Math.Max(max, this.member_check_result);
            max = Math.Max(max, this.ltb_check_bending_compression);
            max = Math.Max(max, this.ltb_check_bending_tension);
            return max;
        }

        /// <summary>
        /// Compares by maximum ratio only, so two results with equal maxima are neither greater nor
        /// less. A null operand throws NullReferenceException because maxRatio is called on it. C#
        /// requires &gt; and &lt; to be declared together, and == is not overloaded, so equality
        /// stays by reference.
        /// </summary>
        public static bool operator >(MD_Result m1, MD_Result m2)
        {
            return m1.maxRatio() > m2.maxRatio();
        }

        public static bool operator <(MD_Result m1, MD_Result m2)
        {
            return m1.maxRatio() < m2.maxRatio();
        }


        /// <summary>
        /// Public access to the same maximum the operators use, for callers that need the number
        /// itself rather than a comparison.
        /// </summary>
        public double MaxRatio()
        {
            return maxRatio();
        }


        #region Get-Set
        /// <summary>
        /// The setters here store values without validation, so a negative or NaN ratio set through
        /// them flows straight into maxRatio.
        /// </summary>
        public string MemberId
        {
            get { return memberId; }
            set { memberId = value; }
        }

        public Instant_Combination Combination
        {
            get { return combination; }
            set { combination = value; }
        }

        public int Section_class
        {
            get { return section_class; }
            set { section_class = value; }
        }

        public double Section_check_tension
        {
            get { return section_check_tension; }
            set { section_check_tension = value; }
        }

        public double Section_check_N_M_V
        {
            get { return section_check_n_m_v; }
            set { section_check_n_m_v = value; }
        }

        public double Section_check_bending_compression
        {
            get { return section_check_bending_compression; }
            set { section_check_bending_compression = value; }
        }

        public double Section_check_shear_y
        {
            get { return section_check_shear_y; }
            set { section_check_shear_y = value; }
        }

        public double Section_check_shear_z
        {
            get { return section_check_shear_z; }
            set { section_check_shear_z = value; }
        }

        public double Member_check_result
        {
            get { return member_check_result; }
            set { member_check_result = value; }
        }

        public double Ltb_check_bending_compression
        {
            get { return ltb_check_bending_compression; }
            set { ltb_check_bending_compression = value; }
        }

        public double Ltb_check_bending_tension
        {
            get { return ltb_check_bending_tension; }
            set { ltb_check_bending_tension = value; }
        }

        public double Nsd
        {
            get { return m_Nsd; }
            set { m_Nsd = value; }
        }

        public double Vysd
        {
            get { return m_Vysd; }
            set { m_Vysd = value; }
        }

        public double Vzsd
        {
            get { return m_Vzsd; }
            set { m_Vzsd = value; }
        }

        public double Mysd
        {
            get { return m_Mysd; }
            set { m_Mysd = value; }
        }

        public double Mzsd
        {
            get { return m_Mzsd; }
            set { m_Mzsd = value; }
        }
        #endregion
    }
}
