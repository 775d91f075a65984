/*
 * Declares three report-creation methods, each taking a destination file and an XML path, plus an
 * event delegate signature.
 */
namespace InfragisticsReports
{
    using System;

    public interface IReportsMain
    {
        void CreateDetailedReport(string destFile, string XMLPath);
        void CreateSummaryReport(string destFile, string XMLPath);
        void CreateIntermediateReport(string destFile, string XMLPath);
    }

    /// <summary>
    /// Same shape as System.EventHandler and carries no extra event data.
    /// </summary>
    public delegate void UnitsChangedEventHandler(object sender, EventArgs e);
}
