/*
 * Gives read-only access to the analysis options in the application's configuration file, using a
 * newly constructed AnalysisSettings object when the section is missing or cannot be read. The
 * constructor loads the section once, and every property afterwards only forwards to that object,
 * so edits made to the file later are not seen by an existing instance.
 */
using System;
using System.Configuration;
using System.Windows.Forms;
using CalveVia.Configuration;

namespace CalveVia.Configuration
{
    public class AnalysisSettingsAdapter
    {
        AnalysisSettings sett;
        System.Configuration.Configuration config;
        public AnalysisSettingsAdapter()
        {
            try
            {
                config = ConfigurationManager.OpenExeConfiguration(Application.ExecutablePath);
                sett = (AnalysisSettings)config.GetSection("AnalysisSettings");
                // GetSection returns null when the file has no section with this name, and the new
                // object is used then.
                if (sett == null) sett = new AnalysisSettings();
            }
            catch (Exception)
            {
                // Any failure while opening the file or casting the section also ends here, so
                // none of the properties below ever reads through a null.
                sett = new AnalysisSettings();
            }

        }

        public int MaxModes { get { return sett.MaxModes; } }
        public int MASMA { get { return sett.MASMA; } }

        public int MTYPE_FV { get { return sett.MTYPE_FV; } }
        public float SHIFT_FV { get { return sett.SHIFT_FV; } }

        public int MTYPE_EU { get { return sett.MTYPE_EU; } }
        public float SHIFT_EU { get { return sett.SHIFT_EU; } }

        public int EULER_NROOT { get { return sett.EULER_NROOT; } }
        public int EULER_IGEOM { get { return sett.EULER_IGEOM; } }
        public int EULER_CROSS_BEAMS { get { return sett.EULER_CROSS_BEAMS; } }
        public int EULER_HANGERS { get { return sett.EULER_HANGERS; } }
        public bool EnableAutoConverge { get { return sett.EnableAutoConverge; } }
        public int AutoConvergeRuns { get { return sett.AutoConvergeRuns; } }
        public float DampingFactorKsi { get { return sett.DampingFactorKsi; } }

        public int MaxNodes { get { return sett.MaxNodes; } }
        public int MaxBL { get { return sett.MaxBL; } }
        public int NodeTolerance { get { return sett.NodeTolerance; } }
        public int EigenvalueCutoffFreq { get { return sett.EigenvalueCutoffFreq; } }
        public bool ULA_Without_G { get { return sett.ULA_Without_G; } }
        public bool EnableWorkOfShear { get { return sett.EnableWorkOfShear; } }
        public bool MemberDesign_ENV { get { return sett.MemberDesign_ENV; } }
    }		
}
