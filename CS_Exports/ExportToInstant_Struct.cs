namespace CS_Exports
{
    /// <summary>
    /// Bundles a calculation handler and a run validity checker into one value.
    /// </summary>
    public struct ExportToInstant_Struct
    {
        public RunAnalysis.IInstantCalculationHandler handler;
        public BowStringShell.Run.RunValidityChecker checker;
        /// <summary>
        /// Stores both arguments as given, with no null check, so either field may be null.
        /// </summary>
        public ExportToInstant_Struct(RunAnalysis.IInstantCalculationHandler handler, BowStringShell.Run.RunValidityChecker checker)
        {
            this.handler = handler;
            this.checker = checker;
        }
    }
}
