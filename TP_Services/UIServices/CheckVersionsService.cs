/*
 * Compares the installed software and section-database versions with the latest versions reported
 * by the updater service, and starts a background database update for whichever entries are
 * behind. CheckDBVersions records one flag per database node in m_DbUpdates and stores the
 * checkAll flag that CheckSoftwareVersion also reads, so calling CheckDBVersions(true) first makes
 * the software check ignore the user setting too. UpdateDBAsync hands m_DbUpdates to the updater,
 * and its completion handler resets the sections service and re-runs the database check. Both
 * checks return 1 for out of date, 0 for current and -1 for no data, a disabled check or any
 * exception.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using TP_Common;
using TP_Common.Enums;
using TP_Common.Section;
using TP_Services.Sections;
using TP_Services.UI;
using TP_Services.Updater;

namespace TP_Services.UIServices
{
    public class CheckVersionsService : ICheckVersionsService
    {
        private Dictionary<AppTypes.UpdateTxtNode, bool> m_DbUpdates;

        private ISectionsService _secsSvc;

        private ISettingsService _settSvc;

        private IUpdaterService _updateSvc;

        bool _checkAll;

        #region Updates state
        bool SoftwareOutOfDate;
        bool DatabaseOutOfDate;
        #endregion

        public CheckVersionsService(ISectionsService secsSvc, ISettingsService settSvc, IUpdaterService updateSvc)
        {
            _secsSvc = secsSvc;
            _settSvc = settSvc;
            _updateSvc = updateSvc;
        }

        /// <summary>
        /// Example: installed "2.0.5" against a latest "2.1" gives CompareTo greater than 0, so the
        /// result is 1, while an equal or higher installed version gives 0. A malformed version
        /// string makes the Version constructor throw, and the catch turns that into -1.
        /// </summary>
        public int CheckSoftwareVersion(string version)
        {
            try
            {
                var dict = _updateSvc.GetLatestVersions();
                if (dict == null || dict.Count == 0)
                {
                    return -1;
                }
                if (_checkAll || _settSvc.ChkSoftUpdate())
                {
                    Version fileVsn = new Version(version);
                    Version newVsn = DBVersion.GetDbVerion(dict[AppTypes.UpdateTxtNode.Software]);
                    // If either version is null, the flag keeps whatever value an earlier call
                    // left in it.
                    if (fileVsn != null && newVsn != null)
                    {
                        if (newVsn.CompareTo(fileVsn) > 0)
                        {
                            SoftwareOutOfDate = true;
                        }
                        else
                        {
                            SoftwareOutOfDate = false;
                        }
                    }
                }
                else
                {
                    SoftwareOutOfDate = false;
                }
                return SoftwareOutOfDate ? 1 : 0;
            }
            catch
            {
                return -1;
            }
        }

        public int CheckDBVersions(bool checkAll = false)
        {
            try
            {
                this._checkAll = checkAll;
                // The dictionary is recreated on every call, so entries from a previous check
                // never linger and Add never meets a duplicate key.
                m_DbUpdates = new Dictionary<AppTypes.UpdateTxtNode, bool>();
                var dict = _updateSvc.GetLatestVersions();
                if (dict == null || dict.Count == 0)
                {
                    return -1;
                }
                // When checkAll is false and the database check is switched off in settings, the
                // result is -1, the same code a failure returns.
                if (!_checkAll)
                    if (!_settSvc.ChkDbUpdate())
                    {
                        DatabaseOutOfDate = false;
                        return -1;
                    }

                Version fileVsn = DBVersion.GetDbVerion(_secsSvc.GetIDbVersion());
                // A latest-version list that lacks any of the three nodes makes the indexer throw
                // KeyNotFoundException, which the catch returns as -1.
                Version newVsn = DBVersion.GetDbVerion(dict[AppTypes.UpdateTxtNode.Secs_I]);
                // A node is recorded only when both versions parse, so a node that fails to parse
                // is left out of m_DbUpdates and never reaches the update.
                if (fileVsn != null && newVsn != null)
                {
                    if (newVsn.CompareTo(fileVsn) > 0)
                    {
                        m_DbUpdates.Add(AppTypes.UpdateTxtNode.Secs_I, true);
                    }
                    else
                    {
                        m_DbUpdates.Add(AppTypes.UpdateTxtNode.Secs_I, false);
                    }
                }

                fileVsn = DBVersion.GetDbVerion(_secsSvc.GetLDbVersion());
                newVsn = DBVersion.GetDbVerion(dict[AppTypes.UpdateTxtNode.Secs_L]);
                if (fileVsn != null && newVsn != null)
                {
                    if (newVsn.CompareTo(fileVsn) > 0)
                    {
                        m_DbUpdates.Add(AppTypes.UpdateTxtNode.Secs_L, true);
                    }
                    else
                    {
                        m_DbUpdates.Add(AppTypes.UpdateTxtNode.Secs_L, false);
                    }
                }

                fileVsn = DBVersion.GetDbVerion(_secsSvc.GetSteelDbVersion());
                newVsn = DBVersion.GetDbVerion(dict[AppTypes.UpdateTxtNode.Steel]);
                if (fileVsn != null && newVsn != null)
                {
                    if (newVsn.CompareTo(fileVsn) > 0)
                    {
                        m_DbUpdates.Add(AppTypes.UpdateTxtNode.Steel, true);
                    }
                    else
                    {
                        m_DbUpdates.Add(AppTypes.UpdateTxtNode.Steel, false);
                    }
                }

                // An empty dictionary, when no pair parsed, gives false and so a result of 0.
                DatabaseOutOfDate = m_DbUpdates.Any(i => i.Value);
                return DatabaseOutOfDate ? 1 : 0;
            }
            catch
            {
                return -1;
            }
        }

        public delegate bool UpdateDelegate(Dictionary<AppTypes.UpdateTxtNode, bool> dbToUpdate);

        /// <summary>
        /// EndInvoke returns UpdateDBByZip's result and rethrows any exception it raised on the
        /// worker thread. The sections service is reset either way, and only after success is the
        /// check re-run with the same checkAll to refresh m_DbUpdates and DatabaseOutOfDate.
        /// </summary>
        private void AfterUpdate(IAsyncResult ar)
        {
            UpdateDelegate del = (UpdateDelegate)ar.AsyncState;
            bool result = del.EndInvoke(ar);
            if (result)
            {
                _secsSvc.Reset();
                CheckDBVersions(_checkAll);
            }
            else
            {
                _secsSvc.Reset();
            }
        }

        public void UpdateDBAsync()
        {
            UpdateDelegate del = _updateSvc.UpdateDBByZip;
            // CheckDBVersions must run first, because the current m_DbUpdates is what gets
            // updated. The delegate is passed as the state object so AfterUpdate can call
            // EndInvoke on it.
            del.BeginInvoke(this.m_DbUpdates, AfterUpdate, del);
        }

        /// <summary>
        /// UpdateLink for OutOfDate versions
        /// </summary>
        /// <returns></returns>
        public string GetSoftwareURL()
        {
            return _updateSvc.GetSoftwareURL();
        }
    }

    public class SettingsService : ISettingsService
    {
        

        /// <summary>
        /// Debug and expert modes live only in this instance and start as false in each new one,
        /// unlike the settings below, which are stored.
        /// </summary>
        bool m_DebugMode = false;

        bool m_ExpertMode = false;

        public string GetLastFiles()
        {
            return Properties.Settings.Default.LastFiles;
        }

        public void SetLastFiles(string Files)
        {
            // Each setter saves at once, so the value persists across application runs.
            Properties.Settings.Default.LastFiles = Files;
            Properties.Settings.Default.Save();
        }

        public bool IsDebugMode()
        {
            return this.m_DebugMode;
        }

        public void SetDebugMode(bool debugMode)
        {
            this.m_DebugMode = debugMode;
        }

        public bool IsExpertMode()
        {
            return this.m_ExpertMode;
        }

        public void SetExpertMode(bool expertMode)
        {
            this.m_ExpertMode = expertMode;
        }

        #region Versions

        public bool ChkDbUpdate()
        {
            return Properties.Settings.Default.ChkDbVersion;
        }

        public void SetChkDbUpdate(bool check)
        {
            Properties.Settings.Default.ChkDbVersion = check;
            Properties.Settings.Default.Save();
        }

        public bool ChkSoftUpdate()
        {
            return Properties.Settings.Default.ChkSoftVersion;
        }

        public void SetSoftUpdate(bool check)
        {
            Properties.Settings.Default.ChkSoftVersion = check;
            Properties.Settings.Default.Save();
        }

        #endregion
    }
}
