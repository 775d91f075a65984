namespace TP_Services.Updater
{
    using System.Collections.Generic;

    using TP_Common.Enums;

    /// <summary>
    /// Updater service interface.
    /// </summary>
    public interface IUpdaterService
    {
        /// <summary>
        /// get Latest Versions from root server.
        /// </summary>
        /// <returns>dictionary with software and databases versions.</returns>
        Dictionary<AppTypes.UpdateTxtNode, string> GetLatestVersions();

        /// <summary>
        /// Get Software File path according to OS architecture
        /// </summary>
        /// <returns>the selected software uri</returns>
        string GetSoftwareURL();

        /// <summary>
        /// Starts update software module process.
        /// </summary>
        /// <param name="dbToUpdate">dictionary with node type and bool variable that indicates if needs update</param>
        /// <returns>true is success.</returns>
        bool UpdateSoftware(Dictionary<AppTypes.UpdateTxtNode, bool> dbToUpdate);

        /// <summary>
        /// Starts update database module process.
        /// </summary>
        /// <param name="dbToUpdate">dictionary with node type and bool variable that indicates if needs update</param>
        /// <returns>true is success.</returns>
        bool UpdateDB(Dictionary<AppTypes.UpdateTxtNode, bool> dbToUpdate);

        /// <summary>
        /// Starts update database module process.
        /// </summary>
        /// <param name="dbToUpdate">dictionary with node type and bool variable that indicates if needs update</param>
        /// <returns>true is success.</returns>
        bool UpdateDBByZip(Dictionary<AppTypes.UpdateTxtNode, bool> dbToUpdate);
    }
}
