/*
 * Checks the update service and the section database refresh against a local HTTP update server,
 * with each test working in a fresh temporary AMDB folder. xUnit makes a new instance per test, so
 * the constructor makes that folder and points the FilesService at it, and Dispose deletes it with
 * everything a test copied or wrote there. CheckVersions builds the section, settings and updater
 * services around that same FilesService, so an update URI set on it before the call is the one
 * the check uses. Tests put .bdb files into the folder and read versions and profiles back through
 * SectionsService or SectionsManager.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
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
    // The update check (009 TPServices) against a local update server, and the section
    // database (025 BdbReader) it brings into the AMDB folder. The services are put together as
    // BuildingSupervisor.CheckAppVersions does.
    public class UpdateCheckTests : IDisposable
    {
        /// <summary>
        /// A Guid in the folder name keeps tests that run at once, or again after a failed run,
        /// from sharing or deleting each other's databases.
        /// </summary>
        readonly string amdb = Path.Combine(Path.GetTempPath(), "bowstring-amdb-" + Guid.NewGuid().ToString("N"));
        readonly FilesService files = new FilesService();

        public UpdateCheckTests()
        {
            Directory.CreateDirectory(amdb);
            files.SetDbPath(amdb);
        }

        /// <summary>
        /// The delete is recursive, so it also removes the copied databases and any files an update
        /// leaves behind in the folder.
        /// </summary>
        public void Dispose() { Directory.Delete(amdb, true); }

        /// <summary>
        /// Every call builds new services. Call it only after SetUpdateFileUri, as both update
        /// tests do, so the check is made against the intended server.
        /// </summary>
        CheckVersionsService CheckVersions()
        {
            return new CheckVersionsService(new SectionsService(files), new SettingsService(), new UpdaterService(new DownloadService(), files));
        }

        // The program's shipped section database (AMDB/*.bdb, v1.0.0) is read, found older than the
        // server's and replaced by it, all three files.
        [Fact]
        public void NewerVersionsAreReportedAndTheSectionDatabaseIsUpdated()
        {
            string shippedDir = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "AMDB");
            string[] names = { files.GetISecFileName(), files.GetLSecFileName(), files.GetSteelsFileName() };
            // The shipped files are copied into the temporary folder, so the update replaces the
            // copies and the program's own AMDB folder is left as it is.
            foreach (string n in names) File.Copy(Path.Combine(shippedDir, n), Path.Combine(amdb, n));
            var shipped = new SectionsService(files);
            Assert.Equal(new[] { "1.0.0", "1.0.0", "1.0.0" }, new[] { shipped.GetIDbVersion(), shipped.GetLDbVersion(), shipped.GetSteelDbVersion() });
            // The tolerance argument compares to 3 decimal places. This reads a real profile out
            // of the shipped I-section file, not just its version string.
            Assert.Equal(8356.0, shipped.GetAllSections("IPE", AppTypes.SectionTypes.I).Single(p => p.Name == "IPE300").Data["Iy"], 3);
            Assert.Equal(335.0, shipped.GetSectionFy(1, "S355", "", "J2", 50));

            using (var server = new LocalUpdateServer())
            {
                // Publishes software 2.0.0 and a database built from the shipped AMDB.xml at
                // 99.0.0. Both are newer than what is installed, so both checks below return 1.
                server.Publish("2.0.0", "99.0.0", BdbFile.FromAmdb(Path.Combine(shippedDir, "AMDB.xml"), "99.0.0"));
                server.Start();
                files.SetUpdateFileUri(server.UpdateFileUri);
                var check = CheckVersions();

                // 1 means that a newer version is on the server. The no-server test shows -1 for a
                // failed check.
                Assert.Equal(1, check.CheckSoftwareVersion("1.0.0.0"));
                Assert.Equal(server.BaseUri + "setup.html", check.GetSoftwareURL());
                Assert.Equal(1, check.CheckDBVersions(true));

                check.UpdateDBAsync();
                string old = Path.Combine(amdb, "old" + files.GetISecFileName());
                var sections = new SectionsService(files);
                for (var clock = Stopwatch.StartNew(); (sections.GetSteelDbVersion() != "99.0.0" || File.Exists(old)) && clock.Elapsed.TotalSeconds < 20; Thread.Sleep(100))
                    sections.Reset();
                Assert.False(File.Exists(old));
                Assert.Equal(new[] { "99.0.0", "99.0.0", "99.0.0" }, new[] { sections.GetIDbVersion(), sections.GetLDbVersion(), sections.GetSteelDbVersion() });
            }
        }

        [Fact]
        public void WithNoServerTheCheckReportsFailure()
        {
            // FreePort gives a port with no listener, so the request fails and both checks return
            // -1 instead of throwing.
            files.SetUpdateFileUri("http://127.0.0.1:" + LocalUpdateServer.FreePort() + "/Bowstring/update.txt");
            var check = CheckVersions();

            Assert.Equal(-1, check.CheckSoftwareVersion("1.0.0.0"));
            Assert.Equal(-1, check.CheckDBVersions(true));
        }

        // An angle catalogue whose first series is a "US" one, which the catalogue list leaves out:
        // the key the list gives the other series fetches that series' profiles.
        [Fact]
        public void AngleCatalogueKeyFetchesItsOwnSeriesPastALeftOutOne()
        {
            // Both profiles use the same value array, so only the series a profile sits in tells
            // them apart.
            var values = new float[27];
            values[0] = 100; values[1] = 100; values[2] = 10;
            // The file lists the US1 series first and L(Eq) second, so the key of the listed
            // catalogue must lead past the series that was left out.
            File.WriteAllBytes(Path.Combine(amdb, files.GetLSecFileName()), BdbFile.Sections("1.0.0", 27,
                Tuple.Create("US1", new[] { Tuple.Create("US100", values) }),
                Tuple.Create("L(Eq)", new[] { Tuple.Create("L100x100x10", values) })));
            var sections = new Bdb_Reader.Sections.SectionsManager(amdb, files.GetISecFileName(), files.GetLSecFileName());

            // Single also checks that the US series is absent from the list.
            var catalogue = Assert.Single(sections.GetLCatalogues());
            Assert.Equal("L(Eq)", catalogue.Value);
            Assert.Equal("L100x100x10", Assert.Single(sections.GetLCatalogueProfiles(catalogue.Key)).Name);
        }
    }
}
