using System;
using System.IO;
using System.Linq;
using App.Records;
using Entities;
using Selriro;
using Selriro.UserInterface;
using Xunit;
using AppContext = ClassBook.Forms.AppContext;

namespace Tests.App {
    // Database files (job 2) from the level below the forms: MainForm does not open here because its
    // bindings read blank hidden strings. The program's settings go to a temp local-app-data folder.
    public class DocumentTests : IDisposable {
        readonly string dir = Path.Combine(Path.GetTempPath(), "selriro-doc-" + Guid.NewGuid().ToString("N"));
        readonly string oldDataHome = Environment.GetEnvironmentVariable("XDG_DATA_HOME");

        public DocumentTests() {
            Directory.CreateDirectory(dir);
            Environment.SetEnvironmentVariable("XDG_DATA_HOME", Path.Combine(dir, "appdata"));
        }

        public void Dispose() {
            Environment.SetEnvironmentVariable("XDG_DATA_HOME", oldDataHome);
            Directory.Delete(dir, true);
        }

        // As DocumentManager.NewDocument: create, wrap in an AppContext, store the path as the default.
        AppContext NewDatabase(string path, string password) {
            var context = new AppContext(SqliteConnectionProvider.CreateSqLiteDatabase(path, password));
            SelriroApplication.SaveDatabaseSettings(new DatabaseSettings { DatabaseFileName = path, Password = password });
            return context;
        }

        static void AddContact(AppContext context, string lastname) {
            context.ControllerManager.PersonController.SaveChanges(new Contact { Lastname = lastname, Firstname = "Anna", Birthday = new DateTime(1980, 5, 1) });
        }

        static bool HasContact(AppContext context, string lastname) {
            return context.ControllerManager.PersonController.EnumerateAll().Any(c => c.Lastname == lastname);
        }

        [Fact]
        public void NewDatabase_SavedRow_IsThereWhenTheDefaultDatabaseIsOpenedAgain() {
            string path = Path.Combine(dir, "new.db3");
            AppContext context = NewDatabase(path, "geheim");
            AddContact(context, "Muster");
            context.ReopenDatabase();          // Save (MainForm.Refresh2)
            context.DiscardChanges();          // the window closes

            // OpenDefaultDatabase: the path from the settings, the password the open path passes.
            AppContext reopened = AppContext.Create(null, SelriroApplication.LoadDatabaseSettings().DatabaseFileName, "", true);
            Assert.True(HasContact(reopened, "Muster"));
            Assert.False(File.ReadAllBytes(path).Take(6).SequenceEqual(System.Text.Encoding.ASCII.GetBytes("SQLite")));
            reopened.DiscardChanges();
        }

        [Fact]
        public void WrongPassword_IsRefused() {
            string path = Path.Combine(dir, "pw.db3");
            NewDatabase(path, "richtig").DiscardChanges();
            Assert.ThrowsAny<Exception>(() => AppContext.Create(null, path, "falsch", false));
        }

        [Fact]
        public void CloseWithoutSave_DiscardsTheWorkingCopy() {
            string path = Path.Combine(dir, "discard.db3");
            AppContext context = NewDatabase(path, "");
            AddContact(context, "Ungespeichert");
            string temp = context.DatabaseResult.TempFileName;
            context.DiscardChanges();
            Assert.False(File.Exists(temp));

            AppContext reopened = AppContext.Create(null, path, "", false);
            Assert.False(HasContact(reopened, "Ungespeichert"));
            reopened.DiscardChanges();
        }

        [Fact]
        public void AnonymisedCopy_IsAnonymised_AndTheLiveFileStays() {
            string path = Path.Combine(dir, "live.db3");
            string copy = Path.Combine(dir, "anonym.db3");
            AppContext context = NewDatabase(path, "");
            AddContact(context, "Echtname");
            AppSession source = context.DatabaseResult;
            byte[] liveBefore = File.ReadAllBytes(source.TempFileName);

            // The steps of DocumentManager.BackupUnanonymised after its save dialog.
            source.OpenedConnection.Close();
            AppSession target = SqliteConnectionProvider.OpenDatabase(source.TempFileName, null, source.InternalEncryptionPassword, true, false, false);
            target.OriginalFileName = copy;
            var anonymiser = new Anonymiser();
            foreach (Contact person in target.ControllerManager.PersonController.EnumerateAll()) {
                person.Lastname = anonymiser.GetLastname();
                person.Firstname = anonymiser.GetName(true);
                target.ControllerManager.PersonController.SaveChanges(person);
            }
            AppContext.EncryptDatabaseFile(target, string.Empty);
            source.OpenedConnection = SqliteConnectionProvider.OpenConnection(source.TempFileName);
            AppContext.DeleteTempDatabase(target);

            Assert.Equal(liveBefore, File.ReadAllBytes(source.TempFileName));
            Assert.True(HasContact(context, "Echtname"));
            AppContext exported = AppContext.Create(null, copy, "", false);
            Assert.False(HasContact(exported, "Echtname"));
            Assert.Single(exported.ControllerManager.PersonController.EnumerateAll());
            exported.DiscardChanges();
            context.DiscardChanges();
        }

        [Fact]
        public void ChangedPassword_OpensTheSavedDatabase_AndTheOldOneNoLonger() {
            string path = Path.Combine(dir, "change.db3");
            AppContext context = NewDatabase(path, "alt");
            AddContact(context, "Muster");
            // DocumentManager.DatabaseSettingsModel: the dialog is filled in and confirmed by a timer.
            var timer = new System.Windows.Forms.Timer { Interval = 200 };
            timer.Tick += (s, e) => {
                var dialog = System.Windows.Forms.Application.OpenForms.OfType<PasswordChangeDialog>().FirstOrDefault();
                if (dialog == null) return;
                timer.Stop();
                var boxes = Flatten(dialog).OfType<System.Windows.Forms.TextBox>().ToList();
                boxes[0].Text = "alt"; boxes[1].Text = "neu"; boxes[2].Text = "neu";
                dialog.DialogResult = System.Windows.Forms.DialogResult.OK;
            };
            timer.Start();
            string newPassword = PasswordChangeDialog.Create(null, context.DatabaseResult.InternalEncryptionPassword);
            context.DatabaseResult.InternalEncryptionPassword = newPassword ?? context.DatabaseResult.InternalEncryptionPassword;
            context.ReopenDatabase();
            context.DiscardChanges();

            Assert.Equal("neu", newPassword);
            AppContext reopened = AppContext.Create(null, path, "", true);
            Assert.True(HasContact(reopened, "Muster"));
            reopened.DiscardChanges();
            Assert.ThrowsAny<Exception>(() => AppContext.Create(null, path, "alt", false));
        }

        static System.Collections.Generic.IEnumerable<System.Windows.Forms.Control> Flatten(System.Windows.Forms.Control parent) {
            foreach (System.Windows.Forms.Control child in parent.Controls) {
                yield return child;
                foreach (var grandChild in Flatten(child)) yield return grandChild;
            }
        }

        [Fact]
        public void DatabaseSettings_KeepThePasswordEncrypted() {
            SelriroApplication.SaveDatabaseSettings(new DatabaseSettings { DatabaseFileName = "x.db3", Password = "Kennwort1", UseStoredPassword = true });
            string file = Directory.GetFiles(Path.Combine(dir, "appdata"), "*", SearchOption.AllDirectories).Single();
            Assert.DoesNotContain("Kennwort1", File.ReadAllText(file));
            DatabaseSettings loaded = SelriroApplication.LoadDatabaseSettings();
            Assert.Equal("Kennwort1", loaded.Password);
            Assert.True(loaded.UseStoredPassword);
        }
    }
}
