/*
 * Downloads a text file of update data, parses its VERSION and ADDRESS lines into per-item version
 * and address dictionaries, and then uses those addresses to open the software download or replace
 * local database files. GetLatestVersions has to run first, because it fills m_Uris. Until then
 * GetSoftwareURL returns null, UpdateSoftware returns false, and both database updates skip every
 * entry. A database update downloads into the template folder, renames the current file with the
 * "old" prefix, moves the new file into the database folder, then deletes the renamed copy.
 * Exceptions are written to the console and come back as null or false.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using TP_Common;
using TP_Common.Enums;
using TP_Services.Files;

namespace TP_Services.Updater
{
    // اين کلاس برای کار کردن با توالی بروز رسانی نوشته شده است
    public class UpdaterService : IUpdaterService
    {
        private IDownloadService _downSvc;

        private IFilesService _filesSvc;

        /// <summary>
        /// Raw text of the last update file; it is only replaced through SetTxt, which reparses it
        /// at once.
        /// </summary>
        private string updateTxt;

        /// <summary>
        /// Version text per item, rebuilt from scratch on each parse.
        /// </summary>
        private Dictionary<AppTypes.UpdateTxtNode, string> m_Versions;

        private Dictionary<AppTypes.UpdateTxtNode, string> m_Uris;

        /// <summary>
        /// These markers are found by substring anywhere in a line, not as exact keys, so a line
        /// "VERSION SOFT = 2.1" stores "2.1" under Software.
        /// </summary>
        const string AddressNode = "ADDRESS";
        const string VersionNode = "VERSION";
        const string Separator   = "=";
        const string Software    = "SOFT";
        const string Steel       = "STEEL";
        const string SECS_I      = "SECS_I";
        const string SECS_L      = "SECS_L";
        /// <summary>
        /// Prefix for the backup name the current database file takes while its replacement is
        /// moved in.
        /// </summary>
        const string oldPrefix   = "old";

       

        // کانستراکتور کلاس

        public UpdaterService(DownloadService ds, FilesService fs)
        {
            _downSvc = ds;
            _filesSvc = fs;
            updateTxt = string.Empty;
        }

        public string GetSoftwareURL()
        {
            // Null both before any successful parse and when the text had no ADDRESS line
            // containing SOFT.
            if (m_Uris != null && m_Uris.ContainsKey(AppTypes.UpdateTxtNode.Software))
            {
                return m_Uris[AppTypes.UpdateTxtNode.Software];
            }
            else
                return null;
        }

        private void SetTxt(string data)
        {
            updateTxt = data;
            // Parsing straight away keeps both dictionaries in step with updateTxt.
            ParseUpdateData();
        }

        private string GetDataOfLine(string line, string separator)
        {
            // Only the first separator counts, so "A = b=c" yields "b=c", and a line with no
            // separator yields an empty string.
            int index = line.IndexOf(separator);
            if (index < 0) return string.Empty;
            
            int itemNo = index + separator.Length;
            return line.Substring(itemNo, line.Length - itemNo).Trim();
        }

        private void ParseUpdateData()
        {
            m_Versions = new Dictionary<AppTypes.UpdateTxtNode, string>();
            m_Uris = new Dictionary<AppTypes.UpdateTxtNode, string>();

            // When the text lacks the platform newline it is split on "\n". Any "\r" left at a
            // line end is removed by the Trim in GetDataOfLine.
            string separator = updateTxt.Contains(Environment.NewLine) ? Environment.NewLine : "\n";

            foreach (string line in updateTxt.Split(new string[] { separator }, StringSplitOptions.RemoveEmptyEntries))
            {
                if (string.IsNullOrEmpty(line) || !line.Contains(Separator))
                {
                    continue;
                }
                // VERSION is tested before ADDRESS, and SOFT, SECS_I, SECS_L, STEEL are tested in
                // that order, so a line matching several markers goes to the first one. A second
                // line for the same item makes Dictionary.Add throw, and GetLatestVersions then
                // returns null.
                if (line.Contains(VersionNode))
                {
                    if (line.Contains(Software))
                        m_Versions.Add(AppTypes.UpdateTxtNode.Software, GetDataOfLine(line, Separator));
                    else if (line.Contains(SECS_I))
                        m_Versions.Add(AppTypes.UpdateTxtNode.Secs_I, GetDataOfLine(line, Separator));
                    else if (line.Contains(SECS_L))
                        m_Versions.Add(AppTypes.UpdateTxtNode.Secs_L, GetDataOfLine(line, Separator));
                    else if (line.Contains(Steel))
                        m_Versions.Add(AppTypes.UpdateTxtNode.Steel, GetDataOfLine(line, Separator));
                }
                else if (line.Contains(AddressNode))
                {
                    if (line.Contains(Software))
                        m_Uris.Add(AppTypes.UpdateTxtNode.Software, GetDataOfLine(line, Separator));
                    else if (line.Contains(SECS_I))
                        m_Uris.Add(AppTypes.UpdateTxtNode.Secs_I, GetDataOfLine(line, Separator));
                    else if (line.Contains(SECS_L))
                        m_Uris.Add(AppTypes.UpdateTxtNode.Secs_L, GetDataOfLine(line, Separator));
                    else if (line.Contains(Steel))
                        m_Uris.Add(AppTypes.UpdateTxtNode.Steel, GetDataOfLine(line, Separator));
                }
            }
        }

        public Dictionary<AppTypes.UpdateTxtNode, string> GetLatestVersions()
        {
            try
            {
                // A null or empty download returns null before SetTxt, so dictionaries from an
                // earlier parse stay as they were.
                string update = _downSvc.DownloadFileAsString(_filesSvc.GetUpdateFileUri());
                if (string.IsNullOrEmpty(update)) return null;

                SetTxt(update);
                // Returns the service's own dictionary rather than a copy, so changes made by the
                // caller are seen here too.
                return this.m_Versions;
            }
            catch (Exception ex)
            {
                Console.WriteLine("GetLatestVersions " + ex.Message);
            }
            return null;
        }

        public bool UpdateSoftware(Dictionary<AppTypes.UpdateTxtNode, bool> dbToUpdate)
        {
            try
            {
                if (m_Uris != null && m_Uris.ContainsKey(AppTypes.UpdateTxtNode.Software))
                {
                    Uri softwareUri;
                    // Only absolute http or https addresses go on; any other scheme or a relative
                    // address gives false.
                    if (!Uri.TryCreate(m_Uris[AppTypes.UpdateTxtNode.Software], UriKind.Absolute, out softwareUri)
                        || (softwareUri.Scheme != Uri.UriSchemeHttp && softwareUri.Scheme != Uri.UriSchemeHttps))
                    {
                        return false;
                    }
                    // True means the address was handed to Process.Start, not that the update
                    // finished.
                    Process.Start(softwareUri.AbsoluteUri);
                    return true;
                }
                return false;
            }
            catch (Exception ex)
            {
                Console.WriteLine("UpdateSoftware " + ex.Message);
            }
            return false;
        }

        public bool UpdateDB(Dictionary<AppTypes.UpdateTxtNode, bool> dbToUpdate)
        {
            bool result = true;
            string dbName = string.Empty;
            try
            {
                // Entries flagged false, and items with no parsed address, are skipped without
                // changing result, so a call with nothing to do returns true.
                foreach (KeyValuePair<AppTypes.UpdateTxtNode, bool> kvp in dbToUpdate)
                {
                    if (!kvp.Value) continue;

                    if (m_Uris != null && m_Uris.ContainsKey(kvp.Key))
                    {
                        switch (kvp.Key)
                        {
                            case AppTypes.UpdateTxtNode.Secs_I:
                                dbName = _filesSvc.GetISecFileName();
                                break;
                            case AppTypes.UpdateTxtNode.Secs_L:
                                dbName = _filesSvc.GetLSecFileName();
                                break;
                            case AppTypes.UpdateTxtNode.Steel:
                                dbName = _filesSvc.GetSteelsFileName();
                                break;
                            // Software and any other non-database item are not files here and move
                            // to the next entry.
                            default:
                                continue;
                        }
                        // The download lands in the template folder under the same file name it
                        // will have in the database folder.
                        var path = Path.Combine(_filesSvc.GetTemplFolderPath(), dbName);
                        result = _downSvc.DownloadFile(m_Uris[kvp.Key], path);
                        if (result)
                        {
                            // File.Move throws if the destination exists, so a leftover "old" file
                            // or a missing current file sends control to the catch.
                            File.Move(Path.Combine(_filesSvc.GetDbPath(), dbName), Path.Combine(_filesSvc.GetDbPath(), oldPrefix + dbName));
                            File.Move(path, Path.Combine(_filesSvc.GetDbPath(), dbName));
                            File.Delete(path);
                            File.Delete(Path.Combine(_filesSvc.GetDbPath(), oldPrefix + dbName));
                        }
                        // The first failed download stops the loop with false; databases already
                        // replaced stay replaced.
                        if (!result)
                            return false;
                    }
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine("UpdateDB " + ex.Message);
                result = false;
                // Recovery only looks at dbName from the last entry reached. If the current file
                // is gone, the backup is renamed back; otherwise the backup is deleted.
                if (File.Exists(Path.Combine(_filesSvc.GetDbPath(), oldPrefix + dbName)))
                {
                    if (!File.Exists(Path.Combine(_filesSvc.GetDbPath(), dbName))) File.Move(Path.Combine(_filesSvc.GetDbPath(), oldPrefix + dbName), Path.Combine(_filesSvc.GetDbPath(), dbName));
                    else File.Delete(Path.Combine(_filesSvc.GetDbPath(), oldPrefix + dbName));
                }
            }
            return result;
        }

        public bool UpdateDBByZip(Dictionary<AppTypes.UpdateTxtNode, bool> dbToUpdate)
        {
            bool result = true;
            string dbName = string.Empty;
            try
            {
                foreach (KeyValuePair<AppTypes.UpdateTxtNode, bool> kvp in dbToUpdate)
                {
                    if (!kvp.Value) continue;

                    if (m_Uris != null && m_Uris.ContainsKey(kvp.Key))
                    {
                        switch (kvp.Key)
                        {
                            case AppTypes.UpdateTxtNode.Secs_I:
                                dbName = _filesSvc.GetISecFileName();
                                break;
                            case AppTypes.UpdateTxtNode.Secs_L:
                                dbName = _filesSvc.GetLSecFileName();
                                break;
                            case AppTypes.UpdateTxtNode.Steel:
                                dbName = _filesSvc.GetSteelsFileName();
                                break;
                            default:
                                continue;
                        }
                        // The archive always uses this fixed name in the template folder, and the
                        // download call is also given that folder.
                        var path = Path.Combine(_filesSvc.GetTemplFolderPath(), "database_bdb.zip");
                        result = _downSvc.DownloadZipFile(m_Uris[kvp.Key], path, _filesSvc.GetTemplFolderPath());
                        if (result)
                        {
                            // After a good download the archive is removed, and a file named
                            // dbName is expected in the template folder.
                            if (File.Exists(path)) File.Delete(path);
                            path = Path.Combine(_filesSvc.GetTemplFolderPath(), dbName);
                            File.Move(Path.Combine(_filesSvc.GetDbPath(), dbName), Path.Combine(_filesSvc.GetDbPath(), oldPrefix + dbName));
                            File.Move(path, Path.Combine(_filesSvc.GetDbPath(), dbName));
                            if (File.Exists(path)) File.Delete(path);
                            if (File.Exists(Path.Combine(_filesSvc.GetDbPath(), oldPrefix + dbName))) File.Delete(Path.Combine(_filesSvc.GetDbPath(), oldPrefix + dbName));
                        }
                        if (!result)
                            return false;
                    }
                }
            }
            catch (Exception ex)
            {
                // Same recovery as UpdateDB, based on the last dbName reached.
                Console.WriteLine("UpdateDB " + ex.Message);
                result = false;
                if (File.Exists(Path.Combine(_filesSvc.GetDbPath(), oldPrefix + dbName)))
                {
                    if (!File.Exists(Path.Combine(_filesSvc.GetDbPath(), dbName))) File.Move(Path.Combine(_filesSvc.GetDbPath(), oldPrefix + dbName), Path.Combine(_filesSvc.GetDbPath(), dbName));
                    else File.Delete(Path.Combine(_filesSvc.GetDbPath(), oldPrefix + dbName));
                }
            }
            return result;
        }
    }
}
