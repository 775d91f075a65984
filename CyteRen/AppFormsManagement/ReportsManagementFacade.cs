/*
 * Produces Word reports for the open bowstring document in steps that callers run in order.
 * Process checks prerequisites, shows the options dialog for the chosen report type and captures
 * the culture picked there. Its form is kept in a field because Generate later passes it to
 * RepDataGen. Generate asks for a .docx destination, has RepDataGen produce an XML data file and
 * has ReportsMain build the document from that file. Launch opens the last chosen file. Progress
 * and failures are reported through MessageBroadcaster rather than thrown.
 */
using System;
using System.Windows.Forms;
using ApplicationGUI;
using ApplicationGUI.Factories;
using AM_RepData;
using CalveVia;
using InfragisticsReports;
using CyteRen.Classes;
using PassiveView.Reports;
using PresentationLayer.Presenter.Printings;
using SupervisingController;
using static TP_Common.Enums.AppTypes;
using System.IO;
using PelraNex;

namespace CyteRen.AppFormsManagement
{

    internal class ReportsManagementFacade
    {
        #region MEMBERS [7]

        /// <summary>
        /// Static, so the path set by any instance's Generate is the one every instance's Launch
        /// opens. It is assigned before generation starts, even if generation later fails.
        /// </summary>
        static private string m_file_name = "";
        private IRequestManager m_requestManager;
        private BowStringApp.BowStringApplication theApp;
        private BowStringApp.BowStringDocument m_doc;
        private IReportsOptionsForm frm;
        private ReportType m_reportType;
        /// <summary>
        /// Replaced in Process first by the configured culture, then by the presenter's choice once
        /// the dialog returns OK.
        /// </summary>
        private string m_culture = "en";

        #endregion

        #region CONSTRUCTORS [1]

        public ReportsManagementFacade(BowStringApp.BowStringApplication app, IRequestManager rm, ReportType reportType)
        {
            theApp = app;
            m_doc = theApp.Document as BowStringApp.BowStringDocument;
            m_requestManager = rm;
            m_reportType = reportType;
        }
        #endregion

        #region METHODS [4]

        #region CONCRETE METHODS [4]

        public bool Process()
        {
            // Summary reports need the design check results file. If it is absent, a warning is
            // broadcast and the options dialog never opens.
            if (m_reportType == ReportType.Summary)
            {
                if (!File.Exists(DirectoriesManager.Instance.SD_FName))
                {
                    Resourcer m_resourceProvider = m_doc.Construction.Mediator.ResourcesAccess;
                    MessageBroadcaster.AddMessage(m_resourceProvider.GetResourceString("_MSG_NoDesignChecksResults"), MESSAGE_TYPE.WARNING);
                    return false;
                }
            }
            frm = ViewFactory.GenerateReportsOptionsView(m_reportType);
            m_culture = ConfigurationAdapter.Culture;
            IReportsOptionsPresenter pres = new ReportsPresenter((IReportsOptionsVco)frm, m_doc.Construction as BowStringApp.Construction, m_doc.Construction.Mediator.ResourcesAccess, m_culture);
            DialogResult dlgRes = frm.ShowDialog();
            // Any non-OK result returns false and leaves m_culture at the configured value.
            if (dlgRes != DialogResult.OK)
                return false;
            m_culture = pres.Culture;
            return true;
        }


        internal void Launch()
        {
            try
            {
                // Hands the path to the shell to open. Any exception becomes a file-not-found
                // error message.
                System.Diagnostics.Process.Start(m_file_name);
            }
            catch (Exception ex)
            {
                Resourcer m_resourceProvider = m_doc.Construction.Mediator.ResourcesAccess;
                MessageBroadcaster.AddMessage(m_resourceProvider.GetResourceString("_MSG_FileNF"), MESSAGE_TYPE.ERROR);
            }
        }



        internal void Generate()
        {
            Resourcer m_resourceProvider = m_doc.Construction.Mediator.ResourcesAccess;
            try
            {
                SaveFileDialog saveFileDialog = new SaveFileDialog();
                saveFileDialog.Filter = "Word Document|*.docx";
                saveFileDialog.Title = m_resourceProvider.GetResourceString("IDS_RepDestination");
                DialogResult res = DialogState.STAShowDialog(saveFileDialog);
                // Cancelling, or an empty file name, ends Generate silently and leaves m_file_name
                // unchanged.
                if (res != DialogResult.OK)
                    return;
                if (saveFileDialog.FileName == "")
                    return;
                m_file_name = saveFileDialog.FileName;
                MessageBroadcaster.AddMessage(m_resourceProvider.GetResourceString("_MSG_RepGenStarted"), MESSAGE_TYPE.INFORMATION);
                // A fixed file name in the reports directory. RepDataGen is given this path first
                // and ReportsMain reads from it afterwards, for every report type.
                string repFileName = DirectoriesManager.Instance.GetReportsDir() + @"\repdata.xml";
                RepDataGen RepData = new RepDataGen(repFileName, m_doc, m_requestManager, true, m_culture, theApp.Version, frm);
                // Summary and Detailed each have their own generator, and any other ReportType
                // falls to the intermediate one. The same three-way choice is repeated for
                // ReportsMain below.
                if (m_reportType == ReportType.Summary)
                    RepData.GenSummary();
                else
                    if (m_reportType == ReportType.Detailed)
                        RepData.GenDetailed();
                    else
                        RepData.GenIntermediate();
                string curDir = Directory.GetCurrentDirectory();
                // The working directory is switched to the basic directory around report creation.
                // It is set back to the saved value at the end of the try block.
                Directory.SetCurrentDirectory(DirectoriesManager.Instance.BasicDir);
                ReportsMain RepGen = new ReportsMain();
                if (File.Exists(m_file_name))
                {
                    // An existing destination file is removed first, so the existence check after
                    // creation reflects only the new report.
                    File.Delete(m_file_name);
                }
                MessageBroadcaster.AddMessage(m_resourceProvider.GetResourceString("_MSG_RepGenGeneratingReport"), MESSAGE_TYPE.INFORMATION);
                if (m_reportType == ReportType.Summary)
                    RepGen.CreateSummaryReport(m_file_name, repFileName);
                else
                    if (m_reportType == ReportType.Detailed)
                        RepGen.CreateDetailedReport(m_file_name, repFileName);
                    else
                        RepGen.CreateIntermediateReport(m_file_name, repFileName);
                if (File.Exists(m_file_name))
                {
                    MessageBroadcaster.AddMessage(m_resourceProvider.GetResourceString("_MSG_RepGenEnded"), MESSAGE_TYPE.INFORMATION);
                }
                else
                {
                    MessageBroadcaster.AddMessage(m_resourceProvider.GetResourceString("_MSG_RepGenFailed"), MESSAGE_TYPE.INFORMATION);
                }
                Directory.SetCurrentDirectory(curDir);
            }
            catch (System.IO.IOException ex)
            {
                // Any IOException raised in the block, not only one from the delete, is reported
                // with the delete-failure message.
                MessageBroadcaster.AddMessage(
                    m_resourceProvider.GetResourceString("_MSG_RepGenExistingFileDeleteFailed"),
                    MESSAGE_TYPE.INFORMATION);
            }
            catch (Exception e)
            {
                MessageBroadcaster.AddMessage(m_resourceProvider.GetResourceString("_MSG_RepGenFailed"), MESSAGE_TYPE.INFORMATION);
            }
        }
        #endregion

        #endregion

    }
}
