/*
 * Holds plain data objects for analysis results. Instant_Combination keeps factors keyed by
 * Instant_LoadingCase objects and renders them as a readable formula, while Instant_Result and
 * Instant_Deformation_Result pair a value with the combination that produced it. The remaining
 * classes carry eigenmode, Euler, permutability and angular-deformation figures set through
 * constructors and plain properties, with no validation and no state shared between instances.
 */
using System;
using System.Collections.Generic;

namespace AnalysisManagementKernel
{
    /// <summary>
    /// Names an envelope and tags it with the limit state it was requested for;
    /// ResultsAdapter.GetRunEnvelopList builds one per name the reader returns.
    /// </summary>
    public class Instant_Envelop
    {
        INSTANT_LIMIT_STATE lcType;
        string name;


        public string Name
        {
            get { return name; }
            set { name = value; }
        }

        public string DisplayName
        {
            // Trims surrounding whitespace only for display, while Name keeps the raw string; a
            // null name makes this getter throw NullReferenceException.
            get { return name.Trim(); }
        }

        public INSTANT_LIMIT_STATE LcType
        {
            get { return lcType; }
            set { lcType = value; }
        }


        public Instant_Envelop(string name, INSTANT_LIMIT_STATE ltype)
        {
            this.lcType = ltype;
            this.name = name;
        }


    }


    /// <summary>
    /// A named load combination in which each key is a loading case and each value is its factor.
    /// Keys compare by reference because Instant_LoadingCase overrides neither Equals nor
    /// GetHashCode, so two cases with the same name are separate entries.
    /// </summary>
    public class Instant_Combination
    {
        string name;
        INSTANT_LIMIT_STATE limitState;
        IDictionary<Instant_LoadingCase, double> loadingCase_dictionary;
        public Instant_Combination(string name, INSTANT_LIMIT_STATE state)
        {
            this.name = name;
            this.limitState = state;
            this.loadingCase_dictionary = new Dictionary<Instant_LoadingCase, double>();
        }

        public string Name
        {
            get { return name; }
            set { name = value; }
        }

        public string DisplayName 
        {
            get
            {
                // Builds name#(factor*case + ...) with factors fixed to two decimals: name "C1 "
                // with G1 at 1.35 and Q1 at 1.5 gives "C1#(1.35*G1 + 1.50*Q1)", and an empty
                // dictionary gives "C1#()".
                string ret = Name.Trim() + "#(";
                bool first = true;
                foreach(Instant_LoadingCase lc in loadingCase_dictionary.Keys)
                {
                    string plus_str = "";
                    // Format index 1 (the factor) is written before index 0 (the trimmed case
                    // name), and terms follow the dictionary's key enumeration order.
                    string lc_str = string.Format("{1:F2}*{0}", lc.Name.Trim(), loadingCase_dictionary[lc]);
                    // Only the first term is written without the " + " separator.
                    if (first)
                    {
                        first = false;
                        plus_str = lc_str;
                    }
                    else
                    {
                        plus_str = " + " + lc_str;
                    }
                    ret += plus_str;
                }
                ret += ")";
                return ret;
            }
        }

        /// <summary>
        /// Dictionary.Add throws ArgumentException if the same Instant_LoadingCase object is added
        /// twice; ResultsAdapter avoids this by creating a new case object for every combination
        /// part.
        /// </summary>
        public void AddToDictionary(Instant_LoadingCase lc, double val)
        {
            loadingCase_dictionary.Add(lc, val);
        }
        public void Clear()
        {
            loadingCase_dictionary.Clear();
        }

        public INSTANT_LIMIT_STATE LimitState
        {
            get { return limitState; }
            set { limitState = value; }
        }

        public IDictionary<Instant_LoadingCase, double> LoadingCase_dictionary
        {
            get { return loadingCase_dictionary; }
            // Replacing the dictionary swaps the whole reference, so DisplayName, AddToDictionary
            // and Clear then act on the new dictionary.
            set { loadingCase_dictionary = value; }
        }
    }
    


    /// <summary>
    /// A named loading case with its load category, which ResultsAdapter sets from the reader's
    /// integer code. The constructor does not set MassFactor, so it starts at 0.
    /// </summary>
    public class Instant_LoadingCase
    {
        INSTANT_LOAD_TYPE lcType;
        float massFactor;
        string name;

        
        public string Name
        {
            get { return name; }
            set { name = value; }
        }

        public string DisplayName
        {
            get
            {
                return name.Trim();
            }
        }
        public INSTANT_LOAD_TYPE LcType
        {
            get { return lcType; }
            set { lcType = value; }
        }

        public float MassFactor
        {
            get { return massFactor; }
            set { massFactor = value; }
        }
        
        public Instant_LoadingCase(string name, INSTANT_LOAD_TYPE ltype)
        {
            this.lcType = ltype;
            this.name = name;
        }
    }

    /// <summary>
    /// One scalar result from a combination, with a position and an index supplied by the caller;
    /// none of the values are checked or derived here.
    /// </summary>
    public class Instant_Result
    {
        int result_index;
        Instant_Combination combination;
        double result;
        double position;
        public Instant_Result(Instant_Combination combination, double result, double position, int result_index)
        {
            this.combination = combination;
            this.result = result;
            this.position = position;
            this.result_index = result_index;
        }

        public int Result_index
        {
            get { return result_index; }
            set { result_index = value; }
        }
        

        public Instant_Combination Combination
        {
            get { return combination; }
            set { combination = value; }
        }

        public double Result
        {
            get { return result; }
            set { result = value; }
        }

        public double Position
        {
            get { return position; }
            set { position = value; }
        }
    }

    /// <summary>
    /// Like Instant_Result but holding only the combination and the value.
    /// </summary>
    public class Instant_Deformation_Result
    {
        Instant_Combination combination;
        double result;
        public Instant_Deformation_Result(Instant_Combination combination, double result)
        {
            this.combination = combination;
            this.result = result;
        }

        public Instant_Combination Combination
        {
            get { return combination; }
            set { combination = value; }
        }

        public double Result
        {
            get { return result; }
            set { result = value; }
        }
    }

    /// <summary>
    /// Stores seven values in public fields, in the same order as the constructor parameters.
    /// </summary>
    public class Euler_Result
    {
        public double AULT;
        public double ACR;
        public double LAMDAG;
        public double AG;
        public double PHIG;
        public double CHIG;
        public double CRELR;

        public Euler_Result(double ault, double acr, double lamdag, double ag, double phig, double chig, double crelr)
        {
            AULT = ault;
            ACR = acr;
            LAMDAG = lamdag;
            AG = ag;
            PHIG = phig;
            CHIG = chig;
            CRELR = crelr;
        }
    }
    /// <summary>
    /// Holds one eigenmode's data; ResultsAdapter fills Id, Eigen_mode, EigenValue, T and three
    /// percentages from the reader's mode data and passes an empty image path.
    /// </summary>
    public class Instant_EigenResult
    {
        private double m_eigenValue;
        string image_path;
        int id;
        int eigen_mode;
        double t;
        double percentageX;
        double percentageY;
        double percentageZ;
        double percentageRZ;
        /// <summary>
        /// The constructor takes no value for percentageRZ, so PercentageRZ reads 0 until it is
        /// assigned through its setter.
        /// </summary>
        public Instant_EigenResult(int id, int mode, double val, double t, double px, double py, double pz, string path)
        {
            this.id = id;
            this.eigen_mode = mode;
            this.t = t;
            this.percentageX = px;
            this.percentageY = py;
            this.percentageZ = pz;
            this.image_path = path;
            m_eigenValue = val;
        }
        public double EigenValue
        {
            get { return m_eigenValue; }
            set { m_eigenValue = value; }
        }
        public string Image_path
        {
            get { return image_path; }
            set { image_path = value; }
        }

        public int Id
        {
            get { return id; }
            set { id = value; }
        }

        public int Eigen_mode
        {
            get { return eigen_mode; }
            set { eigen_mode = value; }
        }

        public double T
        {
            get { return t; }
            set { t = value; }
        }

        public double PercentageX
        {
            get { return percentageX; }
            set { percentageX = value; }
        }

        public double PercentageY
        {
            get { return percentageY; }
            set { percentageY = value; }
        }

        public double PercentageZ
        {
            get { return percentageZ; }
            set { percentageZ = value; }
        }

        public double PercentageRZ
        {
            get { return percentageRZ; }
            set { percentageRZ = value; }
        }
    }

    /// <summary>
    /// Groups a CalveVia direction with four values; delta and theta are stored under their own
    /// parameters, so assignment order has no effect.
    /// </summary>
    public class Instant_PermutabilityResult
    {
        CalveVia.DIRECTION direction;
        double sn, sv;
        double delta, theta;
        public Instant_PermutabilityResult(CalveVia.DIRECTION dir, double sn, double sv, double delta, double theta)
        {
            this.direction = dir;
            this.sn = sn;
            this.sv = sv;
            this.theta = theta;
            this.delta = delta;
        }

        public CalveVia.DIRECTION Direction
        {
            get { return direction; }
            set { direction = value; }
        }

        public double Theta
        {
            get { return theta; }
            set { theta = value; }
        }

        public double Delta
        {
            get { return delta; }
            set { delta = value; }
        }

        public double Sv
        {
            get { return sv; }
            set { sv = value; }
        }

        public double Sn
        {
            get { return sn; }
            set { sn = value; }
        }
        
    }

    /// <summary>
    /// Pairs a gamma value with a pass flag, both supplied by the caller; nothing here relates the
    /// flag to the value.
    /// </summary>
    public class Instant_AngularDeformation
    {
        bool pass;
        double gamma;
        public Instant_AngularDeformation(double gamma, bool pass)
        {
            this.pass = pass;
            this.gamma = gamma;
        }

        public bool Pass
        {
            get { return pass; }
            set { pass = value; }
        }
        public double Gamma
        {
            get { return gamma; }
            set { gamma = value; }
        }

    }

}
