/*
 * Tests handheld database transfer, automatic archives, the licence status and the update check
 * through the classes their forms call, with no form shown. Each test instance makes its own temp
 * folder and points XDG_DATA_HOME inside it; Dispose restores the variable and deletes the folder.
 * The transfer tests encrypt a database file, upload it to a local HandheldServer, download it
 * back and reopen it with the same password. AppSettings.Default is shared static state, so the
 * tests that change it put it back at the end.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading;
using App.Records;
using ClassBook.Forms;
using Entities;
using Handheld;
using Localization;
using SeatingPlans;
using Selriro;
using Selriro.Core;
using Selriro.Tools;
using Selriro.UserInterface;
using Selriro.UserInterface.Archive;
using Xunit;
using AppContext = ClassBook.Forms.AppContext;

namespace Tests.App {
    // Handheld sync, archive, licence and update check (jobs 13-15) below their forms.
    public class SyncArchiveTests : IDisposable {
        /// <summary>
        /// xUnit makes a new class instance for each test, so every test gets its own folder.
        /// </summary>
        readonly string dir = Path.Combine(Path.GetTempPath(), "selriro-sync-" + Guid.NewGuid().ToString("N"));
        /// <summary>
        /// May be null; SetEnvironmentVariable with null removes the variable again in Dispose.
        /// </summary>
        readonly string oldDataHome = Environment.GetEnvironmentVariable("XDG_DATA_HOME");

        public SyncArchiveTests() {
            Directory.CreateDirectory(dir);
            Environment.SetEnvironmentVariable("XDG_DATA_HOME", Path.Combine(dir, "appdata"));
        }

        public void Dispose() {
            Environment.SetEnvironmentVariable("XDG_DATA_HOME", oldDataHome);
            // The recursive delete removes the databases, archives and settings a test wrote below
            // the folder.
            Directory.Delete(dir, true);
        }

        /// <summary>
        /// Creates a database file under the temp folder with one contact. The tests look for that
        /// contact's last name after a round trip.
        /// </summary>
        AppContext NewDatabase(string name, string lastname) {
            var context = new AppContext(SqliteConnectionProvider.CreateSqLiteDatabase(Path.Combine(dir, name), ""));
            context.ControllerManager.PersonController.SaveChanges(new Contact { Lastname = lastname, Firstname = "Anna" });
            return context;
        }

        [Fact]
        public void Upload_ToTheHandheld_AndDownloadBack_GivesTheSameDatabase() {
            using (var handheld = new HandheldServer()) {
                AppContext context = NewDatabase("handy.db3", "Handy");
                AppSession session = context.DatabaseResult;
                AppSettings.Default.LastSelectedHandyIps.Add(handheld.Address);
                // DocumentManager.UploadDatabase: the last address, then uploadDatabase's steps.
                string host = AppSettings.Default.LastSelectedHandyIps.Last();
                // The connection is closed first, so nothing writes to the file while its bytes
                // are read.
                session.OpenedConnection.Close();
                byte[] encrypted = new DatabaseEncryptor("handy-pw", false).Encrypt(File.ReadAllBytes(session.TempFileName));
                string sent = Path.Combine(dir, "sent.tmp");
                File.WriteAllBytes(sent, encrypted);
                // One protocol string is built with the database's major version and one without.
                // The finished request recorded by the server shows that the upload ran to its
                // end.
                HandyDatabaseManager.UploadDatabase(HandyProtocol.GenerateProtocol(host, session.SourceVersion.Major), HandyProtocol.GenerateProtocol(host), sent, CancellationToken.None);
                Assert.Contains("GET /databases/finished", handheld.Requests);

                // DocumentManager.downloadDatabase: a DatabaseFileSelector names host and target file.
                DatabaseFileSelector selector = DatabaseFileSelector.Create(null);
                selector.IpOrHostName = host;
                selector.SelectedFileName = Path.Combine(dir, "received.db3");
                using (var manager = new HandyDatabaseManager()) {
                    // .Result blocks until the download ends. The received bytes must equal the
                    // encrypted bytes sent, so the transfer changes nothing.
                    DatabaseDownloadResult result = manager.DownloadDatabase(selector.IpOrHostName, selector.SelectedFileName, CancellationToken.None, selector.DownloadImageDatabase).Result;
                    Assert.Equal(encrypted, File.ReadAllBytes(result.LocalDatabaseFilePath));
                }
                // Opening with the upload password decrypts the received file, and the saved
                // contact must be there.
                AppContext received = AppContext.Create(null, selector.SelectedFileName, "handy-pw", false);
                Assert.Contains(received.ControllerManager.PersonController.EnumerateAll(), c => c.Lastname == "Handy");
                received.DiscardChanges();
                AppSettings.Default.LastSelectedHandyIps.Remove(handheld.Address);
                AppContext.DeleteTempDatabase(session);
            }
        }

        [Fact]
        public void OldDatabase_UploadedInTheAesCipherFormat_OpensAfterTheDownload() {
            // A database below version 28: a plain file with the older user_version.
            AppContext context = NewDatabase("new.db3", "Alt");
            // With user_version 27, the reopened copy reports a major version below 28, as the
            // assert then checks.
            context.DatabaseResult.OpenedConnection.Execute("PRAGMA user_version = 27");
            context.DatabaseResult.OpenedConnection.Close();
            string old = Path.Combine(dir, "old.db3");
            // The file is copied before its temp database is deleted.
            File.Copy(context.DatabaseResult.TempFileName, old);
            AppContext.DeleteTempDatabase(context.DatabaseResult);
            AppSession session = AppContext.Create(null, old, "", false).DatabaseResult;
            Assert.True(session.SourceVersion.Major < 28);

            using (var handheld = new HandheldServer())
            using (var manager = new HandyDatabaseManager()) {
                // DocumentManager.uploadDatabase for dbVersion < 28: AesCipher in CBC mode.
                session.OpenedConnection.Close();
                string sent = Path.Combine(dir, "sent.tmp");
                // This older format uses AesCipher in CBC mode in place of DatabaseEncryptor.
                File.WriteAllBytes(sent, new AesCipher("handy-pw", System.Security.Cryptography.CipherMode.CBC).EncryptBytes(File.ReadAllBytes(session.TempFileName)));
                HandyDatabaseManager.UploadDatabase(HandyProtocol.GenerateProtocol(handheld.Address, session.SourceVersion.Major), HandyProtocol.GenerateProtocol(handheld.Address), sent, CancellationToken.None);
                string received = manager.DownloadDatabase(handheld.Address, Path.Combine(dir, "received.db3"), CancellationToken.None, false).Result.LocalDatabaseFilePath;

                AppContext opened = AppContext.Create(null, received, "handy-pw", false);
                Assert.Contains(opened.ControllerManager.PersonController.EnumerateAll(), c => c.Lastname == "Alt");
                opened.DiscardChanges();
                // A wrong password must make opening fail.
                Assert.ThrowsAny<Exception>(() => AppContext.Create(null, received, "falsch", false));
            }
            AppContext.DeleteTempDatabase(session);
        }

        [Fact]
        public void DownloadFromAHandheldWithoutDatabase_FailsAndReportsTheError() {
            var reports = new Reports();
            using (var handheld = new HandheldServer())
            using (var manager = new HandyDatabaseManager()) {
                // The failure is not thrown here but stored in the returned task. Wait raises it
                // as an AggregateException, which ThrowsAny accepts.
                var download = manager.DownloadDatabase(handheld.Address, Path.Combine(dir, "none.db3"), CancellationToken.None, false, reports);
                Assert.ThrowsAny<Exception>(() => download.Wait());
            }
            // The progress form shows what DocumentManager.downloadDatabase's progress receives.
            Assert.Contains("an unknown error occurred", reports.Texts);
        }

        /// <summary>
        /// Collects every progress text. A concurrent queue lets Report be called from whichever
        /// thread the download runs on.
        /// </summary>
        sealed class Reports : IProgress<string> {
            public readonly System.Collections.Concurrent.ConcurrentQueue<string> Texts = new System.Collections.Concurrent.ConcurrentQueue<string>();
            public void Report(string value) { Texts.Enqueue(value); }
        }

        [Fact]
        public void SaveOfTheDefaultDatabase_WithAutomaticArchives_WritesAnArchiveThatOpens() {
            string archiveFolder = Path.Combine(dir, "archive");
            // The settings are saved before the database opens, with a static archive password.
            // The archive is opened with that password further down.
            SelriroApplication.SaveArchiveSettings(new ArchiveSettings { IsAutomaticArchivesEnabled = true, UseCustomStoragePath = true, ArchiveStoragePath = archiveFolder, ArchivePasswordMode = global::App.Grades.Scope.Value1, StaticPassword = "archiv" });
            AppContext context = NewDatabase("default.db3", "Archiviert");
            // The archive is expected after ReopenDatabase of a database marked as default. Single
            // then requires exactly one .db3 file in the archive folder.
            context.DatabaseResult.IsDefaultDatabase = true;   // as OpenDefaultDatabase opens it
            context.ReopenDatabase();
            context.DiscardChanges();

            // The folder is found again from the loaded settings, so the test also checks that the
            // archive settings are saved and loaded intact.
            string archive = Directory.GetFiles(ArchiveStorage.EnsureArchiveFolder(SelriroApplication.LoadArchiveSettings()), "*.db3").Single();
            AppContext restored = AppContext.Create(null, archive, "archiv", false);
            Assert.Contains(restored.ControllerManager.PersonController.EnumerateAll(), c => c.Lastname == "Archiviert");
            restored.DiscardChanges();
        }

        [Fact]
        public void Licence_IsNone_AndTheStatusTextSaysSo() {
            // No licence is loaded, and the user name shown is a fixed string table entry.
            Assert.Null(LicenseProvider.Item);
            Assert.Equal(StringTable.CachedString583(), new DocumentManager().ActiveLicenseUserName);
        }

        [Fact]
        public void UpdateCheck_WithoutAnUpdateSource_FinishesWithNoNewerVersion() {
            var check = new CheckForUpdateOperation();
            UpdateCheckResult result = null;
            // result is only set by the event. If CheckFinished never fired, the assert below
            // would fail with a NullReferenceException.
            check.CheckFinished += (s, e) => result = e.Value;
            check.Check();
            Assert.Null(check.OccuredException);
            Assert.False(result.IsNewerVersionAvailable);
        }

        [Fact]
        public void UpdateCheck_ReadsTheServicesRevisionHistory_AndFindsTheNewerVersion() {
            var history = new RevisionHistory();
            // One revision has a version far above the running one and carries one change entry;
            // the other is older.
            history.Revisions.Add(new Revision { Version = "99.1.0", Date = new DateTime(2026, 12, 1), Entries = { new RevisionEntry { Description = "Noten", Changes = { "Schnitt" } } } });
            history.Revisions.Add(new Revision { Version = "0.9", Date = new DateTime(2020, 1, 1) });
            using (var stream = File.Create(Path.Combine(dir, "revisions.xml")))
                new System.Xml.Serialization.XmlSerializer(typeof(RevisionHistory)).Serialize(stream, history);
            // The server serves the folder that holds revisions.xml.
            using (var service = new Updates.UpdateServer(dir)) {
                // The update source is cleared again in finally, so the test without a source sees
                // none.
                AppSettings.Default.UpdateSource = service.Address;
                try {
                    var check = new CheckForUpdateOperation();
                    UpdateCheckResult result = null;
                    check.CheckFinished += (s, e) => result = e.Value;
                    check.Check();
                    Assert.Null(check.OccuredException);
                    Assert.True(result.IsNewerVersionAvailable);
                    Assert.Equal("Schnitt", result.RevisionHistory.Revisions[0].Entries[0].Changes.Single());
                    // The newest build date must be the later of the two revision dates.
                    Assert.Equal(new DateTime(2026, 12, 1), UpdateHelper.GetNewestBuildDate(result.RevisionHistory));
                } finally {
                    AppSettings.Default.UpdateSource = null;
                }
            }
        }
    }
}
