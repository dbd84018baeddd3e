/*
 * Runs database files through AppContext, SqliteConnectionProvider and DocumentManager: creating,
 * saving, reopening, discarding, exporting, anonymising, archiving and changing the password, each
 * test checked by reading the resulting files back. Every test gets its own temp folder, and
 * XDG_DATA_HOME is pointed at a subfolder of it so that stored settings land there; Dispose
 * restores the variable and deletes the folder. Where a call blocks in a modal dialog, a WinForms
 * Timer is started first, and its Tick finds the open form, fills its controls and closes it so
 * the call can return. Contexts are released with DiscardChanges, which one test shows removes the
 * working copy.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using App.Classroom;
using App.PupilMarks;
using App.Records;
using Entities;
using SeatingPlans;
using Selriro;
using Selriro.UserInterface;
using Selriro.UserInterface.Archive;
using Xunit;
using AppContext = ClassBook.Forms.AppContext;

namespace Tests.App {
    // Database files (job 2) from the level below the forms: MainForm does not open here because its
    // bindings read blank hidden strings. The program's settings go to a temp local-app-data folder.
    public class DocumentTests : IDisposable {
        /// <summary>
        /// xUnit builds a new instance for each test, so each test gets a folder with a fresh
        /// random name.
        /// </summary>
        readonly string dir = Path.Combine(Path.GetTempPath(), "selriro-doc-" + Guid.NewGuid().ToString("N"));
        /// <summary>
        /// Captured before the change so Dispose can put it back. If the variable was unset this is
        /// null, and setting null removes it again.
        /// </summary>
        readonly string oldDataHome = Environment.GetEnvironmentVariable("XDG_DATA_HOME");

        public DocumentTests() {
            Directory.CreateDirectory(dir);
            // The settings test at the end finds the settings file under this appdata folder.
            Environment.SetEnvironmentVariable("XDG_DATA_HOME", Path.Combine(dir, "appdata"));
        }

        public void Dispose() {
            Environment.SetEnvironmentVariable("XDG_DATA_HOME", oldDataHome);
            Directory.Delete(dir, true);
        }

        // As DocumentManager.NewDocument: create, wrap in an AppContext, store the path as the default.
        AppContext NewDatabase(string path, string password) {
            var context = new AppContext(SqliteConnectionProvider.CreateSqLiteDatabase(path, password));
            // Storing the path and password as the default database is what lets later opens pass
            // an empty password with true and still reach this file.
            SelriroApplication.SaveDatabaseSettings(new DatabaseSettings { DatabaseFileName = path, Password = password });
            return context;
        }

        static void AddContact(AppContext context, string lastname) {
            context.ControllerManager.PersonController.SaveChanges(new Contact { Lastname = lastname, Firstname = "Anna", Birthday = new DateTime(1980, 5, 1) });
        }

        static bool HasContact(AppContext context, string lastname) {
            return context.ControllerManager.PersonController.EnumerateAll().Any(c => c.Lastname == lastname);
        }

        // A pupil with a picture, stored as PictureImporter stores one; returns the pupil's id.
        static int AddPupilWithPicture(AppContext context) {
            var row = new global::App.Pupils.PupilMapping { lastname = "Bild", firstname = "Ben", image = "ben.png" };
            context.DatabaseResult.OpenedConnection.Insert(row);
            // The image is stored under the row's image name, which is the key LoadImage is given
            // later through pupil.Image.
            context.ControllerManager.PictureController.EncryptImage(row.image, new Bitmap(8, 8));
            return row._id;
        }

        static bool ShowsPicture(AppContext context, int pupilId) {
            Pupil pupil = context.ControllerManager.PupilController.GetPupil(pupilId);
            context.ControllerManager.PictureController.LoadImage(pupil.Image, pupil, out bool placeholder);
            // True only when LoadImage did not report a placeholder, that is, when the stored
            // picture was found.
            return !placeholder;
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
            // A plain SQLite file starts with the ASCII bytes "SQLite". The saved file does not,
            // so it is not stored as a plain SQLite file.
            Assert.False(File.ReadAllBytes(path).Take(6).SequenceEqual(System.Text.Encoding.ASCII.GetBytes("SQLite")));
            reopened.DiscardChanges();
        }

        [Fact]
        public void WrongPassword_IsRefused() {
            string path = Path.Combine(dir, "pw.db3");
            NewDatabase(path, "richtig").DiscardChanges();
            // Opening with a different password must throw, and any exception type is accepted.
            Assert.ThrowsAny<Exception>(() => AppContext.Create(null, path, "falsch", false));
        }

        [Fact]
        public void CloseWithoutSave_DiscardsTheWorkingCopy() {
            string path = Path.Combine(dir, "discard.db3");
            AppContext context = NewDatabase(path, "");
            AddContact(context, "Ungespeichert");
            // The working-copy name is read before discarding, because it names the file that
            // DiscardChanges should delete.
            string temp = context.DatabaseResult.TempFileName;
            context.DiscardChanges();
            Assert.False(File.Exists(temp));

            AppContext reopened = AppContext.Create(null, path, "", false);
            // The contact was only ever in the working copy, so the file at path never received
            // it.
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
            // A snapshot of the live working copy, compared afterwards to show that anonymising
            // never touched it.
            byte[] liveBefore = File.ReadAllBytes(source.TempFileName);

            // The steps of DocumentManager.BackupUnanonymised after its save dialog.
            source.OpenedConnection.Close();
            // The target is opened from the source's working file. Because that file's bytes are
            // unchanged at the end, the anonymised edits must go into the target's own copy, which
            // DeleteTempDatabase removes.
            AppSession target = SqliteConnectionProvider.OpenDatabase(source.TempFileName, null, source.InternalEncryptionPassword, true, false, false);
            target.OriginalFileName = copy;
            var anonymiser = new Anonymiser();
            foreach (Contact person in target.ControllerManager.PersonController.EnumerateAll()) {
                person.Lastname = anonymiser.GetLastname();
                person.Firstname = anonymiser.GetName(true);
                target.ControllerManager.PersonController.SaveChanges(person);
            }
            // An empty password is used for the copy, which is why the export is opened below with
            // "".
            AppContext.EncryptDatabaseFile(target, string.Empty);
            source.OpenedConnection = SqliteConnectionProvider.OpenConnection(source.TempFileName);
            AppContext.DeleteTempDatabase(target);

            Assert.Equal(liveBefore, File.ReadAllBytes(source.TempFileName));
            Assert.True(HasContact(context, "Echtname"));
            AppContext exported = AppContext.Create(null, copy, "", false);
            Assert.False(HasContact(exported, "Echtname"));
            // Exactly one contact remains, so the anonymiser renamed the stored contact instead of
            // adding another.
            Assert.Single(exported.ControllerManager.PersonController.EnumerateAll());
            exported.DiscardChanges();
            context.DiscardChanges();
        }

        [Fact]
        public void SaveAs_ExportedCopyOpensWithThePasswordAndItsPicture_AndTheLiveFileStays() {
            string path = Path.Combine(dir, "live.db3");
            string copy = Path.Combine(dir, "export.db3");
            AppContext context = NewDatabase(path, "geheim");
            AddContact(context, "Exportiert");
            int pupil = AddPupilWithPicture(context);
            context.ReopenDatabase();
            byte[] originalBefore = File.ReadAllBytes(path);
            // Snapshots of the saved file and of the working copy. Exporting must change neither
            // of them.
            byte[] workingBefore = File.ReadAllBytes(context.DatabaseResult.TempFileName);
            // MainForm.FormatCaption -> AppContext.ExportDatabase: the save dialog gets the target name.
            var timer = new System.Windows.Forms.Timer { Interval = 200 };
            timer.Tick += (s, e) => {
                var dialog = System.Windows.Forms.Application.OpenForms.Cast<System.Windows.Forms.Form>().FirstOrDefault(f => Flatten(f).OfType<System.Windows.Forms.ComboBox>().Any());
                if (dialog == null) return;
                timer.Stop();
                // The file-name box is the combo prefilled with the current file name. The Save
                // button is matched in English or German.
                Flatten(dialog).OfType<System.Windows.Forms.ComboBox>().First(c => c.Text.EndsWith("live.db3")).Text = copy;
                Flatten(dialog).OfType<System.Windows.Forms.Button>().First(b => b.Text.Contains("Save") || b.Text.Contains("Speichern")).PerformClick();
            };
            timer.Start();
            // ExportDatabase returns the path that was chosen in the dialog.
            Assert.Equal(copy, context.ExportDatabase(null));

            Assert.Equal(originalBefore, File.ReadAllBytes(path));
            Assert.Equal(workingBefore, File.ReadAllBytes(context.DatabaseResult.TempFileName));
            Assert.True(HasContact(context, "Exportiert"));
            AppContext exported = AppContext.Create(null, copy, "geheim", false);
            Assert.True(HasContact(exported, "Exportiert"));
            Assert.True(ShowsPicture(exported, pupil));
            exported.DiscardChanges();
            context.DiscardChanges();
            // The copy keeps the live password, so any other password fails to open it.
            Assert.ThrowsAny<Exception>(() => AppContext.Create(null, copy, "falsch", false));
        }

        [Fact]
        public void Archive_WithTheStaticPassword_OpensWithItsPicture() {
            AppContext context = NewDatabase(Path.Combine(dir, "schule.db3"), "geheim");
            // Saved after the database settings: with blank hidden file names both settings share one file.
            SelriroApplication.SaveArchiveSettings(new ArchiveSettings { IsAutomaticArchivesEnabled = true, UseCustomStoragePath = true, ArchiveStoragePath = Path.Combine(dir, "archiv"), ArchivePasswordMode = global::App.Grades.Scope.Value1, StaticPassword = "archiv-pw" });
            // Setting this property is what makes the save below write the automatic archive.
            context.DatabaseResult.IsDefaultDatabase = true;   // as OpenDefaultDatabase opens it
            int pupil = AddPupilWithPicture(context);
            context.ReopenDatabase();   // Save: the automatic archive is written under the static password
            context.DiscardChanges();

            // Single: one save produced exactly one archive file.
            string archive = Directory.GetFiles(Path.Combine(dir, "archiv"), "*.db3").Single();
            AppContext restored = AppContext.Create(null, archive, "archiv-pw", false);
            Assert.True(ShowsPicture(restored, pupil));
            restored.DiscardChanges();
        }

        [Fact]
        public void ChangedPassword_OpensTheSavedDatabase_WithItsPicture_AndTheOldOneNoLonger() {
            string path = Path.Combine(dir, "change.db3");
            AppContext context = NewDatabase(path, "alt");
            AddContact(context, "Muster");
            int pupil = AddPupilWithPicture(context);   // saved under the old password
            // This save stores the picture under the old password before the password dialog runs.
            context.ReopenDatabase();
            // DocumentManager.DatabaseSettingsModel: the dialog is filled in and confirmed by a timer.
            var timer = new System.Windows.Forms.Timer { Interval = 200 };
            timer.Tick += (s, e) => {
                // OpenForms is copied with ToList because closing a form removes it from the
                // collection while the loop walks it.
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList()) {
                    if (f is PasswordChangeDialog) {
                        var boxes = Flatten(f).OfType<TextBox>().ToList();
                        // The three text boxes are filled in control order: the old password, then
                        // the new one twice.
                        boxes[0].Text = "alt"; boxes[1].Text = "neu"; boxes[2].Text = "neu";
                        // Setting DialogResult closes the modal dialog, so DatabaseSettingsModel
                        // can return and the timer is stopped right after.
                        f.DialogResult = DialogResult.OK;
                    } else if (f.Modal) {
                        // Any other modal form is closed so the blocking call cannot wait forever.
                        f.Close();   // an error message
                    }
                }
            };
            timer.Start();
            new DocumentManager { SelectedDocument = new Document(context) }.DatabaseSettingsModel(null);
            timer.Stop();
            // The pictures are now under the new password, so the next save rewrites the picture archive.
            Assert.True(ImageContainer.IsOutdated(null, context.DatabaseResult.ImageContainerFileName, context.DatabaseResult.Paths.EncryptedImagesPath));
            context.ReopenDatabase();
            context.DiscardChanges();

            Assert.Equal("neu", context.DatabaseResult.InternalEncryptionPassword);
            // The open with an empty password and true succeeds, so the stored settings must now
            // carry the new password.
            AppContext reopened = AppContext.Create(null, path, "", true);
            Assert.True(HasContact(reopened, "Muster"));
            Assert.True(ShowsPicture(reopened, pupil));
            reopened.DiscardChanges();
            // After the change, the old password no longer opens the saved file.
            Assert.ThrowsAny<Exception>(() => AppContext.Create(null, path, "alt", false));
        }

        /// <summary>
        /// Depth-first: each control is yielded before its children, so the order of text boxes the
        /// dialogs rely on follows the Controls collections.
        /// </summary>
        static System.Collections.Generic.IEnumerable<System.Windows.Forms.Control> Flatten(System.Windows.Forms.Control parent) {
            foreach (System.Windows.Forms.Control child in parent.Controls) {
                yield return child;
                foreach (var grandChild in Flatten(child)) yield return grandChild;
            }
        }

        // The menu methods below the main window act on DocumentManager.SelectedDocument.
        sealed class Document : IDocumentView {
            readonly AppContext context;
            public Document(AppContext context) { this.context = context; }
            public string DocumentCaption => "";
            /// <summary>
            /// Refresh2 reopens the database, which these tests use as the save step. The other
            /// members either pass the context through or do nothing.
            /// </summary>
            public void Refresh2() { context.ReopenDatabase(); }
            public ControllerHub ControllerManager => context.ControllerManager;
            public void Reset() { }
            public string FormatCaption(OwnerWindow window) => null;
            public void ApplyContext(OwnerWindow window) { }
            public AppSession DatabaseResult => context.DatabaseResult;
        }

        [Fact]
        public void OpenExisting_AsksForItsPassword_AndTheNextStartOpensIt() {
            string path = Path.Combine(dir, "kollege.db3");
            NewDatabase(path, "geheim").DiscardChanges();
            // Making a second database overwrites the default, so the settings can only point back
            // at the first file if the open below stored it.
            NewDatabase(Path.Combine(dir, "eigene.db3"), "erst").DiscardChanges();   // the default so far
            // Datei > Neu, "open an existing database", then the password dialog. MainForm itself
            // stops on blank hidden binding names; its error message is closed.
            var timer = new Timer { Interval = 200 };
            timer.Tick += (s, e) => {
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList()) {
                    if (f is NewDocumentForm) {
                        // The last radio button and the last text box without password masking are
                        // the ones the existing-database choice uses.
                        Flatten(f).OfType<RadioButton>().Last().Checked = true;
                        Flatten(f).OfType<TextBox>().Last(t => !t.UseSystemPasswordChar).Text = path;
                        f.DialogResult = DialogResult.OK;
                    } else if (f is PasswordDialog) {
                        // The password dialog takes its password in its only ButtonEdit.
                        Flatten(f).OfType<DevExpress.XtraEditors.ButtonEdit>().Single().Text = "geheim";
                        f.DialogResult = DialogResult.OK;
                    } else if (f.Modal) {
                        f.Close();
                    }
                }
            };
            timer.Start();
            // NewDocument blocks until the timer has handled its forms, and the owner window is
            // disposed once it returns.
            using (var owner = new OwnerWindow()) {
                owner.DocumentManager.NewDocument(owner);
            }
            timer.Stop();

            DatabaseSettings settings = SelriroApplication.LoadDatabaseSettings();
            Assert.Equal(path, settings.DatabaseFileName);
            // Both the path and the typed password are stored as the new default.
            Assert.Equal("geheim", settings.Password);
            // The next start: OpenDefaultDatabase passes an empty password.
            AppContext reopened = AppContext.Create(null, settings.DatabaseFileName, "", true);
            // The empty password passed with true still yields "geheim", taken from the settings.
            Assert.Equal("geheim", reopened.DatabaseResult.InternalEncryptionPassword);
            reopened.DiscardChanges();
        }

        [Fact]
        public void AnonymisedCopy_OpensWithTheOpenPathsPassword_LeavesNoWorkingCopy_AndItsOwnPasswordStaysOutOfTheSettings() {
            Environment.SetEnvironmentVariable("XDG_DESKTOP_DIR", Path.GetTempPath());   // the save dialog's fallback folder
            string path = Path.Combine(dir, "live.db3");
            string copy = Path.Combine(dir, "anonym.db3");
            // The anonymiser keeps the City field, so this random marker stays readable in any
            // file that still holds the real data.
            string marker = Guid.NewGuid().ToString("N");   // a field the anonymiser keeps
            AppContext context = NewDatabase(path, "geheim");
            context.ControllerManager.PersonController.SaveChanges(new Contact { Lastname = "Echtname", Firstname = "Anna", City = marker, Birthday = new DateTime(1980, 5, 1) });
            var manager = new DocumentManager { SelectedDocument = new Document(context) };
            var timer = new Timer { Interval = 200 };
            timer.Tick += (s, e) => {
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList()) {
                    // A form with a Save button is the file dialog. The file-name box is the combo
                    // whose text is not a "*." filter pattern.
                    Button save = Flatten(f).OfType<Button>().FirstOrDefault(b => b.Text == "Save" || b.Text == "Speichern");
                    if (save != null) {
                        Flatten(f).OfType<ComboBox>().First(c => !c.Text.Contains("*.")).Text = copy;
                        save.PerformClick();
                    } else if (f is PasswordChangeDialog) {
                        var boxes = Flatten(f).OfType<TextBox>().ToList();
                        // Only the new-password box and its confirmation are filled, both with the
                        // copy's password.
                        boxes[1].Text = "kopie"; boxes[2].Text = "kopie";
                        f.DialogResult = DialogResult.OK;
                    } else if (f.Modal) {
                        f.Close();   // e.g. a password dialog: the open then fails instead of waiting
                    }
                }
            };
            timer.Start();
            // Temp database files that exist beforehand are excluded. Any new one whose bytes
            // still contain the marker as ASCII fails the test, and files that cannot be read are
            // skipped.
            string[] before = Directory.GetFiles(Path.GetTempPath(), "selriro-*.db");
            AppContext exported;
            try {
                manager.BackupUnanonymised(null);   // Datei > Anonymisiert speichern
                Assert.DoesNotContain(Directory.GetFiles(Path.GetTempPath(), "selriro-*.db").Except(before), f => {
                    try { return System.Text.Encoding.ASCII.GetString(File.ReadAllBytes(f)).Contains(marker); } catch (IOException) { return false; }
                });
                // Datei > Öffnen passes an empty password.
                exported = AppContext.Create(null, copy, "", false);
                // Kennwort ändern on the copy.
                manager.SelectedDocument = new Document(exported);
                manager.DatabaseSettingsModel(null);
            } finally {
                // The timer is stopped even when an assertion throws, so it cannot keep acting on
                // forms after the test.
                timer.Stop();
            }
            Assert.False(HasContact(exported, "Echtname"));
            Assert.Equal("kopie", exported.DatabaseResult.InternalEncryptionPassword);
            // The copy's new password did not reach the stored settings, which still hold the live
            // database's password.
            Assert.Equal("geheim", SelriroApplication.LoadDatabaseSettings().Password);
            exported.DiscardChanges();
            context.DiscardChanges();
        }

        [Fact]
        public void NewDatabase_TakesAClassAndAClassEntry() {
            AppContext context = NewDatabase(Path.Combine(dir, "neu.db3"), "");
            ControllerHub hub = context.ControllerManager;
            // ClassDialogs.ShowNew: the new class gets mark scheme 1, which the dialog's scheme list must hold.
            var schoolClass = new SchoolClass { Id = -1, MarkschemaId = 1, TotalCount = Color.Black.ToArgb(), BackgroundColor = Color.White };
            var model = new ClassViewModel(hub);
            model.Load(schoolClass);
            // A fresh database must hold mark scheme 1 among the dialog's schemes, since the new
            // class names it.
            Assert.Contains(model.MarkSchemaVieModels, m => m.Id == schoolClass.MarkschemaId);
            model.Name = "5a";
            model.Save(schoolClass);

            // EntryEditForm.ShowNewEntryForCategory preselects the first class-entry kind.
            PupilEntry entry = hub.CreateEntity<PupilEntry>();
            entry.E_cid = schoolClass.Id;
            // Uses the first class-entry category, so a new database has to hold at least one;
            // First() throws on an empty list.
            entry.Type = hub.CategoryController.GetByKind(CategoryKind.ClassEntry).First().Id;
            var editor = new EntryEditor(hub);
            editor.Load(entry, false);
            editor.Title = "Wandertag";
            editor.Save(entry);
            // Exactly one entry is stored for the class, carrying the edited title.
            Assert.Equal("Wandertag", hub.EntryController.GetEntriesBy(schoolClass.Id).Single().Title);
            // PupilEntryDialog preselects the first pupil-entry kind.
            Assert.NotEmpty(hub.CategoryController.FindByKind(CategoryKind.PupilEntry));
            context.DiscardChanges();
        }

        [Fact]
        public void DatabaseSettings_KeepThePasswordEncrypted() {
            SelriroApplication.SaveDatabaseSettings(new DatabaseSettings { DatabaseFileName = "x.db3", Password = "Kennwort1", UseStoredPassword = true });
            // Single: exactly one settings file under appdata. Its text must not contain the
            // password, yet loading it gives the password back.
            string file = Directory.GetFiles(Path.Combine(dir, "appdata"), "*", SearchOption.AllDirectories).Single();
            Assert.DoesNotContain("Kennwort1", File.ReadAllText(file));
            DatabaseSettings loaded = SelriroApplication.LoadDatabaseSettings();
            Assert.Equal("Kennwort1", loaded.Password);
            Assert.True(loaded.UseStoredPassword);
        }
    }
}
