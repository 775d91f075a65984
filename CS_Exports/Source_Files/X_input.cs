/*
 * Collects fixed integer and double constants used across the analysis code as type codes, size
 * limits and tolerances.
 */
using CS_Exports.Source_Files;
using CS_Exports.Structures;

namespace CS_Exports.Source_Files
{
    public class X_input
    {

        public const int FRAME = 0;
        public const int TRUSS = 1;
        public const int SHEAR = 2;
        public const int MAXEXPRS = 50;
        public const int MAXNODES = 10000;
        public const int MAXBEAMS = 20000;
        public const int MAX2D = 10;
        public const int MAXPB3D = 20;
        public const int MAXDCAS = 200;
        public const int MAXDCAS_2011 = 50;
        public const int MAXMATS = 10;
        public const int MAXSCAS = 50000;
        public const int MAXSECS = 10000;
        public const int MAXDYNLOADS = 1500;
        public const int MAXTY = 60000;
        public const int MAXCR = 20;
        public const int MAXTIMES = 20;

        public const int STARTNODE = 1;
        public const int ENDNODE = 2;

        /// <summary>
        /// The load kind codes are shorts numbered 1 to 9, so 0 matches no kind.
        /// </summary>
        public const short CONCENTRATED = 1;
        public const short DISTRIBUTED = 2;
        public const short SELFWEIGHT = 3;
        public const short TEMPERATURE = 4;
        public const short JOINT = 5;
        public const short DISPLACEMENT = 6;
        public const short INITIAL = 7;
        public const short HARMONIC = 8;
        public const short HISTORY = 9;

        public const int LOCAL = 1;
        public const int GLOBAL = 2;
        public const int PROJECTED = 3;

        public const int ABSOLUTE = 1;
        public const int RELATIVE = 2;

        /// <summary>
        /// X_calcul compares SecArr[].Type with SECDIRECT to take the area Ax directly instead of
        /// computing it from the Prs dimensions.
        /// </summary>
        public const int SECDIRECT = 0;
        public const int SECCATALOG = 1;
        public const int SECPRS = 2;
        public const int SECRECT = 3;
        public const int SECROUND = 4;

        /// <summary>
        /// A shared double tolerance of 1e-6.
        /// </summary>
        public const double VSmall = 1e-6;

        public const int SE_SYS_LOCAL = 1;
        public const int SE_SYS_GLOBAL = 2;
    }
}
