namespace TP_Services.UI
{
    /// <summary>
    /// Stores the user's preferences between sessions.
    /// </summary>
    public interface ISettingsService
    {
        #region Public Methods and Operators

        /// <summary>
        /// Returns the last opened tep file name
        /// </summary>
        string GetLastFiles();

        /// <summary>
        /// Record the last opened tep file name
        /// </summary>
        void SetLastFiles(string Files);

        /// <summary>
        /// Returns debug mode state
        /// </summary>
        bool IsDebugMode();

        /// <summary>
        /// Sets the debug mode
        /// </summary>
        void SetDebugMode(bool debugMode);

        /// <summary>
        /// Returns expert mode state
        /// </summary>
        bool IsExpertMode();

        /// <summary>
        /// Sets the expert mode
        /// </summary>
        void SetExpertMode(bool expertMode);

        /// <summary>
        /// Whether to check for database updates.
        /// </summary>
        bool ChkDbUpdate();
        void SetChkDbUpdate(bool check);

        /// <summary>
        /// Whether to check for software updates.
        /// </summary>
        bool ChkSoftUpdate();
        void SetSoftUpdate(bool check);


        #endregion
    }
}
