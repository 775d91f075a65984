/*
 * Builds the folder and file paths the application uses: resource, help and database folders under
 * the executable's directory, fixed bdb file names, the temp folder and the update file URI.
 * SetDbPath overrides the database folder for all later GetDbPath and GetCombinationsPath calls on
 * this instance. The update URI is a static field, so it is shared by every instance.
 */
namespace TP_Services.Files
{
    using System;
    using System.IO;
    using System.Reflection;

    public class FilesService : IFilesService
    {
        #region Private Fields

        private string _tmpDirectory = String.Empty;

        private string _externalDbDirectory = String.Empty;

        #endregion

        #region Private Methods

        /// <summary>
        /// CodeBase is a file URI, so GetDirectoryName leaves a file:\ prefix in front of the
        /// directory; the Replace removes it to give a plain path.
        /// </summary>
        private string GetAppPath()
        {
            string path = Path.GetDirectoryName(Assembly.GetExecutingAssembly().GetName().CodeBase);
            return path.Replace(@"file:\", String.Empty);
        }

        #endregion

        #region Public Methods and Operators

        public string GetUIResourceFolder()
        {
            return Path.Combine(this.GetAppPath(), "Resources\\UI");
        }

        public string GetReportResourceFolder()
        {
            return Path.Combine(this.GetAppPath(), "Resources\\Report");
        }

        public string GetHelpFolder()
        {
            return Path.Combine(this.GetAppPath(), "Resources\\Help");
        }

        /// <summary>
        /// The value is trimmed so stray spaces don't become part of the path. A blank result makes
        /// GetDbPath fall back to the Db folder beside the executable, and a null argument throws
        /// on Trim.
        /// </summary>
        public void SetDbPath(string DirectoryPath)
        {
            this._externalDbDirectory = DirectoryPath.Trim();
        }

        public string GetDbPath()
        {
            if (String.IsNullOrEmpty(this._externalDbDirectory))
                return Path.Combine(this.GetAppPath(), "Db");
            else return this._externalDbDirectory;
        }

        public string GetCombinationsPath()
        {
            return Path.Combine(this.GetDbPath(), "Combinations.xml");
        }

        public string GetISecFileName()
        {
            return "AM_HRProfiles.bdb";
        }

        public string GetLSecFileName()
        {
            return "AM_HRAngles.bdb";
        }

        public string GetSteelsFileName()
        {
            return "AM_HRSteels.bdb";
        }

        /// <summary>
        /// Caches the system temp path and fetches it again only when the cache is empty or that
        /// directory no longer exists; CreateDirectory does nothing when the folder is already
        /// there.
        /// </summary>
        public string GetTemplFolderPath()
        {
            if (String.IsNullOrEmpty(this._tmpDirectory) || !Directory.Exists(this._tmpDirectory))
            {
                this._tmpDirectory = Path.GetTempPath();
                Directory.CreateDirectory(this._tmpDirectory);
            }

            return this._tmpDirectory;
        }

        public string GetAppLogoUri()
        {
            return @"pack://application:,,,/TrussesPlus;component/InternalResources/Images/am-logo.png";
        }

        /// <summary>
        /// Read from application settings once for the whole process. SetUpdateFileUri changes it
        /// for every instance, but only in memory.
        /// </summary>
        private static string updateFileURI = Properties.Settings.Default.UpdateFileUri;

        public string GetUpdateFileUri()
        {
            return updateFileURI;
        }

        public void SetUpdateFileUri(string uri)
        {
            updateFileURI = uri;
        }

        #endregion
    }
}
