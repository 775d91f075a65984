/*
 * Contract for downloading a URL as text, to a file path, or as a zip with a target folder.
 */
namespace TP_Services.Updater
{
    public interface IDownloadService
    {
        string DownloadFileAsString(string UrlPath);
        bool DownloadFile(string UrlPath, string DownloadPath);
        bool DownloadZipFile(string UrlPath, string DownloadZipPath, string DownloadFileFolder);
    }
}
