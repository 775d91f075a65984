/*
 * Exports an analysis to Instant in a fixed order: run the validity checks, export the connections
 * through the handler, then rebuild the paths and write a T3L file from the same handler.
 * ExportToInstant_Struct only pairs the handler and checker that the caller passes in.
 */
using BowstringStaticAnalysis.T3L;
using BowStringShell.Run;
using BowStringShell.RunAnalysis;

namespace CyteRen.Classes
{


    internal static class RunAnalysisFacade
    {
        internal static bool ExportToInstant(CalveVia.Resourcer m_Rm,
            ExportToInstant_Struct strct, bool hangersAsOneBeam)
        {
            // Only the Errors state aborts, and it does so before any message is posted; any other
            // check state goes on.
            if (strct.checker.PerformErrorChecks() == RUN_CHECK_STATE.Errors)
                return false;
            CalveVia.MessageBroadcaster.AddMessage(m_Rm.GetResourceString("_MSG_EXPORTING_TO_INSTANT"), CalveVia.MESSAGE_TYPE.INFORMATION);

            if (strct.handler.ExportToInstant(hangersAsOneBeam) == false) //Export Connections file
                return false;

            T3LGenerator wizard = new T3LGenerator(strct.handler);

            // The paths are regenerated before T3L_FileFullPath is read, so the generator writes
            // to the freshly built location.
            PelraNex.DirectoriesManager.Instance.GenerateInstantPaths();
            wizard.GenerateT3L(PelraNex.DirectoriesManager.Instance.T3L_FileFullPath);

            CalveVia.MessageBroadcaster.AddMessage(m_Rm.GetResourceString("_MSG_EXPORTING_TO_INSTANT_FINISHED"),CalveVia.MESSAGE_TYPE.INFORMATION);
            return true;
        }
    }


    internal struct ExportToInstant_Struct
    {
        public ExportToInstant_Struct(BowStringShell.RunAnalysis.IInstantCalculationHandler handler, BowStringShell.Run.RunValidityChecker checker)
        {
            this.handler = handler;
            this.checker = checker;
        }

        public BowStringShell.RunAnalysis.IInstantCalculationHandler handler;
        public BowStringShell.Run.RunValidityChecker checker;
    }

}
