/*
 * Contract for software and database version checks, an asynchronous database update, the software
 * URL and a completion delegate.
 */
using System;

namespace TP_Services.UIServices
{
    public delegate void OnFinishedDelegate(EventArgs args);

    public interface ICheckVersionsService
    {
        int CheckSoftwareVersion(string version);

        int CheckDBVersions(bool checkAll);

        void UpdateDBAsync();

        string GetSoftwareURL();
    }
}
