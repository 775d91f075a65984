namespace TP_Services.Files
{
    /// <summary>
    /// Supplies the folders and file names the services use to find databases and resources.
    /// </summary>
    public interface IFilesService
    {
        #region Public Methods and Operators

        /// <summary>
        /// Set the value of _externalDbDirectory private and it will be used to locate the steel, profile and angle bdb files
        /// </summary>
        /// <param name="DirectoryPath">The directory where the bdb files are located</param>
        void SetDbPath(string DirectoryPath);

        /// <summary>
        /// Gets the directory where bdb files are stored
        /// </summary>
        /// <returns>
        /// The <see cref="string"/>.
        /// </returns>
        string GetDbPath();
        /// <summary>
        /// The combinations file sits in the current database folder, so it follows SetDbPath.
        /// </summary>
        string GetCombinationsPath();
        /// <summary>
        /// Returns a bare file name; callers join it with GetDbPath.
        /// </summary>
        string GetISecFileName();
        string GetLSecFileName();
        string GetSteelsFileName();
        string GetUIResourceFolder();
        string GetReportResourceFolder();
        string GetHelpFolder();
        string GetTemplFolderPath();
        string GetAppLogoUri();
        string GetUpdateFileUri();

        #endregion
    }
}
