/*
 * Holds process-wide static settings, counters and file paths shared across the analysis code.
 * X_afiles fills the file-name properties from the job path, sets KeepPath, and reads Keep to
 * decide how an existing job directory is handled. The values persist for the life of the process
 * until they are reassigned.
 */
namespace CS_Exports.Source_Files
{
    public class X_declar
    {
        /// <summary>
        /// Set by T_Make_AJF_Directory to the job directory plus a trailing separator when Keep is
        /// not positive.
        /// </summary>
        public static string KeepPath { get; set; }

        /// <summary>
        /// An 8000-character array allocated once and shared by every caller.
        /// </summary>
        public static char[] filler { get; set; } = new char[8000];

        public static int MAX_ACT { get; set; } = 50000;
        /// <summary>
        /// The load totals have private setters, so these two methods are the only way other
        /// classes can change them.
        /// </summary>
        public static void SetTotalBeamLoads(int value) => TotalBeamLoads = value;
        public static void SetTotalCurvLoads(int value) => TotalCurvLoads = value;

        public static int[] CasIdx { get; set; }

        public static int TotalBeamLoads { get; private set; } = 0;

        public static int TotalCurvLoads { get; private set; } = 0;

        /// <summary>
        /// A positive value sends an existing job directory through X_lca.KeepFiles instead of
        /// setting KeepPath.
        /// </summary>
        public static short Keep { get; set; }

        public static short SameStatics { get; set; }
        public static short SameDynamics { get; set; }
        public static short[] VarSec { get; set; }
        public static short[] CompositeSec { get; set; }
        public static short DCMExists { get; set; } = 0;

        public static int	MASMA { get; set; }

        public static byte bMassX { get; set; } = 0;
        public static byte bMassY { get; set; } = 0;
        public static byte bMassZ { get; set; } = 0;

        /// <summary>
        /// The path properties stay null until T_Create_Data_FileNames runs; each one is the job
        /// file stem plus an extension, for example Root\Test\J1.ajf\J1.R00.
        /// </summary>
        public static string IR00Name { get; set; }
        public static string IR01Name { get; set; }
        public static string IR02Name { get; set; }
        public static string IR03Name { get; set; }
        public static string IR04Name { get; set; }
        public static string IR05Name { get; set; }
        public static string IR06Name { get; set; }
        public static string IR08Name { get; set; }
        public static string IR10Name { get; set; }
        public static string IR11Name { get; set; }
        public static string IR12Name { get; set; }
        public static string IR13Name { get; set; }
        public static string IR14Name { get; set; }
        public static string IR15Name { get; set; }
        public static string IR16Name { get; set; }
        public static string IR17Name { get; set; }
        public static string IINCName { get; set; }
        public static string INAMName { get; set; }
        public static string ICMIName { get; set; }
        /// <summary>
        /// Same path as ICMIName, with a suffix appended after the extension.
        /// </summary>
        public static string ICMIName_SLS_FAT { get; set; }
        public static string ICMIName_SLS_CHAR { get; set; }
        public static string ICMIName_SLS_FREQ { get; set; }
        public static string ICMIName_SLS_QP { get; set; }
        public static string ICMIName_ULS { get; set; }
        public static string ICMIName_ULA { get; set; }
        public static string IENVName { get; set; }
        public static string IDYNName { get; set; }
        public static string ITOPName { get; set; }
        public static string ITORName { get; set; }
        public static string ITPDName { get; set; }
        public static string ITPIName { get; set; }
        public static string IJOBName { get; set; }
        public static string IXXXName { get; set; }
        public static string IDDMName { get; set; }
        public static string IDCMName { get; set; }
        public static string IDMMName { get; set; }
        public static string IR18Name { get; set; }
        public static string IR19Name { get; set; }
        public static string IR20Name { get; set; }
        public static string IRESName { get; set; }
        public static string IOPTName { get; set; }
        public static string ITMPName { get; set; }
        public static string ELRName { get; set; }
        public static string MTIName { get; set; }
    }
}
