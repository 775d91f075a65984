using System;
using System.Diagnostics;
using System.IO;
using System.Threading;
using TP_Common.Enums;
using TP_Services.Files;
using TP_Services.Sections;
using TP_Services.UIServices;
using TP_Services.Updater;
using UpdateServer;
using Xunit;

namespace BowstringPRO.Tests
{
    // J23: the update check (009 TPServices) against a local update server, and the section
    // database (025 BdbReader) it brings into the AMDB folder. The services are put together as
    // BuildingSupervisor.CheckAppVersions does.
    public class UpdateCheckTests : IDisposable
    {
        readonly string amdb = Path.Combine(Path.GetTempPath(), "bowstring-amdb-" + Guid.NewGuid().ToString("N"));
        readonly FilesService files = new FilesService();

        public UpdateCheckTests()
        {
            Directory.CreateDirectory(amdb);
            files.SetDbPath(amdb);
        }

        public void Dispose() { Directory.Delete(amdb, true); }

        CheckVersionsService CheckVersions()
        {
            return new CheckVersionsService(new SectionsService(files), new SettingsService(), new UpdaterService(new DownloadService(), files));
        }

        static float[] Ipe(float h, float iy)
        {
            return new[] { h, 100f, 8.5f, 5.6f, 12f, 22.4f, 28.5f, 159f, iy, 194.3f, 220.6f, 8.26f, 14f, 142.4f, 28.47f, 44.61f, 2.24f, 6.98f, 12990f };
        }

        [Fact]
        public void NewerVersionsAreReportedAndTheSectionDatabaseIsUpdated()
        {
            File.WriteAllBytes(Path.Combine(amdb, files.GetISecFileName()), BdbFile.ISections("1.0.0", "IPE", "IPE 100", Ipe(100f, 171f)));
            using (var server = new LocalUpdateServer())
            {
                server.Publish("2.0.0", "1.1.0", Tuple.Create(files.GetISecFileName(), BdbFile.ISections("1.1.0", "IPE", "IPE 200", Ipe(200f, 1943f))));
                server.Start();
                files.SetUpdateFileUri(server.UpdateFileUri);
                var check = CheckVersions();

                Assert.Equal(1, check.CheckSoftwareVersion("1.0.0.0"));
                Assert.Equal(server.BaseUri + "setup.html", check.GetSoftwareURL());
                Assert.Equal(1, check.CheckDBVersions(true));

                check.UpdateDBAsync();
                string old = Path.Combine(amdb, "old" + files.GetISecFileName());
                var sections = new SectionsService(files);
                for (var clock = Stopwatch.StartNew(); (sections.GetIDbVersion() != "1.1.0" || File.Exists(old)) && clock.Elapsed.TotalSeconds < 20; Thread.Sleep(100))
                    sections.Reset();
                Assert.False(File.Exists(old));
            }

            var profile = Assert.Single(new SectionsService(files).GetAllSections("IPE", AppTypes.SectionTypes.I));
            Assert.Equal("IPE200", profile.Name);
            Assert.Equal(200.0, profile.Data["H"], 3);
            Assert.Equal(1943.0, profile.Data["Iy"], 3);
        }

        [Fact]
        public void WithNoServerTheCheckReportsFailure()
        {
            files.SetUpdateFileUri("http://127.0.0.1:" + LocalUpdateServer.FreePort() + "/Bowstring/update.txt");
            var check = CheckVersions();

            Assert.Equal(-1, check.CheckSoftwareVersion("1.0.0.0"));
            Assert.Equal(-1, check.CheckDBVersions(true));
        }
    }
}
