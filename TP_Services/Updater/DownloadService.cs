/*
 * Fetches remote files and text through WebClient, sending every request through the system
 * default proxy with the current user's credentials. Each call first sets the process-wide TLS
 * protocols. Every failure is written to the console and reported as false or null rather than
 * thrown. The zip variant saves the archive, removes same-named files from the target folder and
 * then extracts everything there.
 */
using System;
using System.Net;
using System.Net.Security;
using System.Security.Authentication;
using Ionic.Zip;

namespace TP_Services.Updater
{
    public class DownloadService : IDownloadService
    {
        public const SslProtocols _Tls12 = SslProtocols.Tls12;
        public const SecurityProtocolType Tls12 = SecurityProtocolType.Tls12;

        public DownloadService()
        {
        }


        public bool DownloadFile(string UrlPath, string DownloadPath)
        {
            try
            {
                EnableSSLProtocols();
                using (WebClient wb = new WebClient())
                {
                    IWebProxy wp = WebRequest.DefaultWebProxy;
                    wp.Credentials = CredentialCache.DefaultCredentials;
                    wb.Proxy = wp;
                    // Leading and trailing whitespace is trimmed from both the URL and the local
                    // path before use.
                    wb.DownloadFile(UrlPath.Trim(), DownloadPath.Trim());
                    return true;
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine("DownloadFile " + ex.Message);
                return false;
            }
        }

        public bool DownloadZipFile(string UrlPath, string DownloadZipPath, string DownloadFileFolder)
        {
            try
            {
                EnableSSLProtocols();
                using (WebClient wb = new WebClient())
                {
                    IWebProxy wp = WebRequest.DefaultWebProxy;
                    wp.Credentials = CredentialCache.DefaultCredentials;
                    wb.Proxy = wp;
                    wb.DownloadFile(UrlPath.Trim(), DownloadZipPath.Trim());
                }
                // The archive is opened only after the download has finished and the WebClient is
                // disposed. A failure in either step returns false, and a downloaded zip stays at
                // DownloadZipPath.
                using (ZipFile zip = new ZipFile(DownloadZipPath.Trim()))
                {
                    // Files that match an entry name are deleted first, so ExtractAll, which is
                    // called without an overwrite option, never meets an existing file. Entry
                    // names that contain folders combine into subpaths of DownloadFileFolder.
                    foreach (ZipEntry e in zip.Entries)
                    {
                        if (System.IO.File.Exists(System.IO.Path.Combine(DownloadFileFolder, e.FileName)))
                        {
                            System.IO.File.Delete(System.IO.Path.Combine(DownloadFileFolder, e.FileName));
                        }
                    }
                    zip.ExtractAll(DownloadFileFolder);
                    return true;
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine("DownloadFileZip " + ex.Message);
                return false;
            }
        }

        public string DownloadFileAsString(string UrlPath)
        {
            try
            {
                EnableSSLProtocols();
                using (WebClient wc = new WebClient())
                {
                    IWebProxy wp = WebRequest.DefaultWebProxy;
                    wp.Credentials = CredentialCache.DefaultCredentials;
                    wc.Proxy = wp;
                    // The whole response body comes back as one string. The method returns null on
                    // any failure, so callers must check for null.
                    return wc.DownloadString(UrlPath.Trim());
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine("DownloadFileAsString " + ex.Message);
                return null;
            }
        }

        private void EnableSSLProtocols()
        {
            // This assignment replaces the protocol set for every later connection in the process,
            // so only TLS 1.1 and 1.2 are offered, not these added to the previous value.
            ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls11 | SecurityProtocolType.Tls12;
        }
    }
}
