using System.Windows;

using CalveVia;

using System.IO;

namespace BowStringShell.Run
{
    public class RunValidityChecker
    {
        CalveVia.Resourcer m_res;
        BowStringShell.Selection.FilterManager filterMan;
        BowStringApp.Construction m_con;



        /// <summary>
        /// Run specific checker, in charge of checking the construction before performing an analysis
        /// </summary>
        /// <param name="con"></param>
        public RunValidityChecker(BowStringApp.Construction con)
        {
            this.filterMan = new BowStringShell.Selection.FilterManager(con.ActiveBridge);
            this.m_con = con;
            // Changes the process-wide working directory to the kernel's basic directory, so any
            // relative path resolved afterwards in the application depends on this constructor
            // having run.
            Directory.SetCurrentDirectory(PelraNex.DirectoriesManager.Instance.BasicDir);
            this.m_res = con.Mediator.ResourcesAccess;
        }

        /// <summary>
        /// Perform full checks
        /// </summary>
        /// <returns></returns>
        public RUN_CHECK_STATE PerformFullChecks()
        {
            // check for critical errors that prevent estimation
            RUN_CHECK_STATE result = RUN_CHECK_STATE.Ok;
            // Errors short-circuit the warning check; CriticalWarnings can only be returned when
            // no error was found.
            if (this.PerformErrorChecks() == RUN_CHECK_STATE.Errors)
                result = RUN_CHECK_STATE.Errors;

            if (result == RUN_CHECK_STATE.Ok)
                if (!this.CheckWarnings())
                    result = RUN_CHECK_STATE.CriticalWarnings;  // issues with warnings that prevent estimation
            // The end-of-checking message is broadcast on every outcome, after any error message
            // posted by the checks.
            MessageBroadcaster.AddMessage(this.m_res.GetResourceString("_MSG_CheckingEnd"), MESSAGE_TYPE.INFORMATION);
            return result;
        }

        /// <summary>
        /// Function that checks errors
        /// </summary>
        /// <returns></returns>
        public RUN_CHECK_STATE PerformErrorChecks()
        {
            // check bridges in the ACTIVE bridge collection
            foreach (BowStringApp.Struct.AM_Bridge b in m_con.ActiveBridgeCollection.Bridges.GetChildren())
            {
                // The first unsynchronized bridge stops the loop, so at most one bridge is
                // reported per run. An empty collection passes as Ok.
                if (!b.IsSynchronized) 
                {
                    MessageBroadcaster.AddMessage(this.m_res.GetResourceString("MSG_MIXTENG_BRNONSYNCH") + ":" + b.Name, MESSAGE_TYPE.INFORMATION);
                    return RUN_CHECK_STATE.Errors;
                }
            }

            return RUN_CHECK_STATE.Ok;
        }
        /// <summary>
        /// Function that checks warnings
        /// </summary>
        /// <returns></returns>
        bool CheckWarnings()
        {
            // Always passes, so PerformFullChecks currently yields only Ok or Errors.
            return true;
        }
    }
}
