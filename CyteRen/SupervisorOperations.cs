using System;
using System.Windows.Forms;
using BowStringApp;
using CyteRen.Classes;

namespace CyteRen
{
    /// <summary>
    /// Instead of making a use of the HELP, please make a use of the API-Online-Help on your disposal
    /// </summary> 
    /// <remarks>All operations available for controlling the program.</remarks>
    internal static class SupervisorOperations
    {
        /// <summary>
        /// Returns true only when the construction has at least one section and the user answers
        /// Yes; an empty construction never prompts and returns false.
        /// </summary>
        internal static bool SaveCurrentJob(Construction construction, CalveVia.Resourcer rm)
        {
            bool scenarioispresent = false;
            if (construction.Sections.Count > 0) scenarioispresent = true; 

            if (scenarioispresent == false) return (false);

            string exitMsg = rm.GetResourceString("_MSG_ASK_SAVE");
            DialogResult res = MessageBox.Show(exitMsg, "", MessageBoxButtons.YesNo);
            return (res == DialogResult.Yes);
        }

        /// <summary>
        /// False for any info object that is not an MD_InfoSelf, including null, since the "is"
        /// test fails on null.
        /// </summary>
        private static bool isRun(BowStringApp.Struct.MD_InfoBase infoBase)
        {
            if (!(infoBase is BowStringApp.Struct.MD_InfoSelf)) return (false);
            BowStringApp.Struct.MD_InfoSelf runInfo = infoBase as BowStringApp.Struct.MD_InfoSelf;
            return (runInfo.IsRun);
        }
        /// <summary>
        /// Used to App versionming
        /// </summary>
        internal static VERSION AppVersion = VERSION.VER_DEMO;
        /// <summary>
        /// If failed, it returns false and no updates should be performed, in case of success,
        /// it returns true. 
        /// </summary>
        /// <param name="Informer"></param>
        /// <param name="addition_mode"></param>
        /// <returns></returns>
        internal static bool Version(BowStringApp.Informer Informer, bool addition_mode)
        {
            // Always succeeds, so callers never skip their updates on its account.
            return (true);
        }
    }
}
