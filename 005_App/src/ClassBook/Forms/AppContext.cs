/*
 * Holds the working state of one opened database session: the class list, the selected class,
 * pupil, subject, name type and filters, and a set of view-model data sources kept in step with
 * them. Setting SelectedClass sends the new class id to every data source, reloads both pupil
 * collections and the mark schema, raises change events and then selects the first pupil.
 * Controller events for pupils, class memberships and subjects patch the pupil list and the
 * add-mark flag without a full reload. The static file routines close the session connection,
 * encrypt the temporary database file, move it to the original, export or archive path, write the
 * image container and reopen the connection where they need it. Dispose releases the data sources
 * and detaches the controller handlers that the constructor attached.
 */
namespace ClassBook.Forms {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.IO;
    using System.Linq;
    using System.Runtime.CompilerServices;
    using System.Threading;
    using System.Windows.Forms;
    using App.Classroom;
    using App.Grades;
    using App.PupilMarks;
    using App.Pupils;
    using App.Records;
    using DevExpress.XtraEditors;
    using DevExpress.XtraSplashScreen;
    using Entities;
    using Localization;
    using SeatingPlans;
    using Selriro;
    using Selriro.Core;
    using Selriro.UserInterface.Archive;

    /// <summary>
    /// Implements IPupilSelector, so the data sources built in the constructor receive this
    /// instance and read the current class and pupil selection from it.
    /// </summary>
    public class AppContext : IDisposable, INotifyPropertyChanged, IPupilSelector {
        #region Private fields

        /// <summary>
        /// Set by ImportData so that Importer_ProgressChanged can update the same wait form; it
        /// stays unset until an import runs.
        /// </summary>
        private SplashScreenManager m_Splashscreenmanager;

        private readonly ChecklistContext checklistsWidgetControlDataSource;
        private readonly ClassEntryViewModel classEntriesWidgetControlDataSource;
        private readonly ClassBindingList classes;
        private readonly SchoolClassViewModel classInfoWidgetControlDataSource;
        private readonly PupilGridDataSource pupilGridWidgetControlDataSource;
        private readonly ReminderListViewModel remindersWidgetControlDataSource;
        private readonly SeriesEntryViewModel seriesWidgetControlDataSource;
        private readonly PupilViewControlDataSource pupilViewControlDataSource;

        /// <summary>
        /// These four data sources are built only by the matching Create methods and stay null
        /// until then, which is why the SelectedClass setter checks them for null before passing on
        /// the class id.
        /// </summary>
        private ClassChecklistsViewModel checkListControlDataSource;
        /// <summary>
        /// The open session, which owns the SQLite connection, the temporary and original file
        /// names, the crypto provider, the paths and the controller hub.
        /// </summary>
        private AppSession databaseResult;
        private PupilGradesOverviewControlDataSource pupilGradesOverviewControlDataSource;
        private EventClassSource schoolClassEntriesControlDataSource;
        private SchoolClassMasterDataSource schoolClassMasterDataControlDataSource;

        private CachedData cachedData;
        private PupilCollection pupils;

        private readonly SeatingPlanDataSource seatingPlanControlDataSource;
        private SchoolClass selectedClass;
        private PupilNameType selectedNameType;
        private Pupil selectedPupil;
        private SubjectInfo selectedSubject;
        /// <summary>
        /// A null value means no date filter; SetDateFilter stores null for a missing period or one
        /// with Id 0.
        /// </summary>
        private FilterPeriodRange selectedDateFilter;
        /// <summary>
        /// A null value means no subject filter; SetSubjectFilter stores null for any id of 0 or
        /// less.
        /// </summary>
        private SubjectHandle selectedSubjectFilter;
        private List<MarkSchemaGrade> selectedClassMarkSchema;
        /// <summary>
        /// Cached result of refreshCanAddNewMark, so CanAddNewMark does not query the subject
        /// controller each time it is read.
        /// </summary>
        private bool selectedClassHasSubjects;

        public event EventHandler BeginBulkUpdate;
        public event EventHandler EndBulkUpdate;
        public virtual void RaiseBeginBulkUpdate() {
            this.BeginBulkUpdate?.Invoke(this, EventArgs.Empty);
        }

        public virtual void RaiseEndBulkUpdate() {
            this.EndBulkUpdate?.Invoke(this, EventArgs.Empty);
        }
        /// <summary>
        /// Every data source that takes part in filtering and disposal; SetSubjectFilter,
        /// SetDateFilter and Dispose pick their members by interface with OfType, so an entry
        /// without that interface is skipped.
        /// </summary>
        private readonly List<INotifyPropertyChanged> dataSources = new List<INotifyPropertyChanged>();

        #endregion

        #region Constructor

        /// <summary>
        /// The data sources are built before the SelectedClass assignment because its setter writes
        /// SelectedClassId on each of them and reads the pupil grid's collection. If the stored id
        /// matches no class, FirstOrDefault returns null, which equals the initial field value, so
        /// the setter leaves all state unchanged.
        /// </summary>
        public AppContext(AppSession pDatabaseResult) {
            databaseResult = pDatabaseResult;
            // Loads every class once; later class changes go through this binding list, which also
            // holds the controller hub.
            classes = new ClassBindingList(pDatabaseResult.ControllerManager.ClassController.GetAllClasses(), pDatabaseResult.ControllerManager);

            classInfoWidgetControlDataSource = new SchoolClassViewModel(classes, this);
            pupilGridWidgetControlDataSource = new PupilGridDataSource(this);
            seatingPlanControlDataSource = new SeatingPlanDataSource(this, pDatabaseResult.ControllerManager, this, pDatabaseResult.Paths);
            classEntriesWidgetControlDataSource = new ClassEntryViewModel(ControllerManager);
            remindersWidgetControlDataSource = new ReminderListViewModel(this);
            seriesWidgetControlDataSource = new SeriesEntryViewModel(this);
            checklistsWidgetControlDataSource = new ChecklistContext(this);
            pupilGradesOverviewControlDataSource = new PupilGradesOverviewControlDataSource(this);
            pupilViewControlDataSource = new PupilViewControlDataSource(this);
            cachedData = new CachedData(this);

            // These handlers stay attached for the life of the instance and are detached in
            // Dispose.
            registerGlobalEventHandler();

            dataSources.AddRange(new INotifyPropertyChanged[] {
                cachedData,
                classInfoWidgetControlDataSource,
                pupilGridWidgetControlDataSource,
                seatingPlanControlDataSource,
                classEntriesWidgetControlDataSource,
                remindersWidgetControlDataSource,
                seriesWidgetControlDataSource,
                checklistsWidgetControlDataSource,
                pupilGradesOverviewControlDataSource,
                pupilViewControlDataSource
            });

            // Restores the class stored in preferences; the setter writes the id back through
            // UpdateSelectedClassId.
            SelectedClass = classes.FirstOrDefault(sc => sc.Id == ControllerManager.PreferenceController.LoadSelectedClassId());

            // The setter saves the value to preferences and raises SelectedPupilNameTypeChanged
            // only when it differs from the current field value.
            SelectedPupilNameType = ControllerManager.PreferenceController.LoadPupilNameType();
        }

        private void registerGlobalEventHandler() {
            ControllerHub cm = databaseResult.ControllerManager;
            
            cm.PupilController.EntityUpserted += handlePupilUpserted;
            cm.PupilController.EntityRemoved += handlePupilRemoved;
            
            cm.PupilSchoolclassController.EntityUpserted += handlePupilSchoolClassUpserted;
            cm.PupilSchoolclassController.EntityRemoved += handlePupilSchoolClassRemoved;

            cm.SubjectController.EntityUpserted += handleSubjectUpserted;
            cm.SubjectController.EntityRemoved += handleSubjectRemoved;

        }

        /// <summary>
        /// Re-checks the flag whatever class the removed subject belonged to, since the removal
        /// handler gets no class filter here.
        /// </summary>
        private void handleSubjectRemoved(object sender, EntityWithId<SubjectInfo> e) {
            refreshCanAddNewMark();
        }

        /// <summary>
        /// Re-checks the flag only for subjects of the selected class; inserts and updates both
        /// arrive here.
        /// </summary>
        private void handleSubjectUpserted(object sender, TrackedEntry<SubjectInfo> e) {
            if (SelectedClass != null && e.Entity.Schoolclass == SelectedClass.Id) {
                refreshCanAddNewMark();
            }
        }

        /// <summary>
        /// Handles a pupil leaving a class. ToList makes a copy before the removals, so the
        /// collection is not changed while it is enumerated. Assigning null to SelectedPupil runs
        /// the setter, which falls back to the first remaining pupil.
        /// </summary>
        private void handlePupilSchoolClassRemoved(object sender, EntityWithId<PupilClassLink> e) {
            if (this.SelectedClass != null && this.SelectedClass.Id == e.Entity.ClassId) {
                this.Pupils
                    .WhereT(p => p.Id == e.Entity.PupilId)
                    .ToList()
                    .ForEach(p => {
                        this.Pupils.Remove(p);
                    });

                if (this.SelectedPupil != null && this.SelectedPupil.Id == e.Entity.PupilId) {
                    this.SelectedPupil = null;
                }

                this.RaiseSelectedPupilChanged();
            }
        }

        /// <summary>
        /// Handles a pupil joining the selected class: the pupil is read from the database and
        /// added only when it exists and no pupil with that id is already listed, so a repeated
        /// upsert of the same link adds nothing.
        /// </summary>
        private void handlePupilSchoolClassUpserted(object sender, TrackedEntry<PupilClassLink> e) {
            if (this.SelectedClass != null && this.SelectedClass.Id == e.Entity.ClassId) {
                var databasePupil = this.databaseResult.ControllerManager.PupilController.GetPupil(e.Entity.PupilId);
                if (databasePupil != null && !this.Pupils.ToList().Any(p => p.Id == databasePupil.Id)) {
                    this.Pupils.Add(databasePupil);
                }

                this.RaiseSelectedPupilChanged();
            }
        }

        /// <summary>
        /// Removes the deleted pupil from the current list without checking the class. When it was
        /// selected, the SelectedPupil setter selects the first remaining pupil and raises
        /// SelectedPupilChanged itself; otherwise the event is raised here so views refresh the
        /// list.
        /// </summary>
        private void handlePupilRemoved(object sender, EntityWithId<Pupil> e) {
            this.Pupils
                .WhereT(p => p.Id == e.Entity.Id)
                .ToList()
                .ForEach(p => {
                    this.Pupils.Remove(p);
                });

            if (this.SelectedPupil != null && this.SelectedPupil.Id == e.Entity.Id) {
                this.SelectedPupil = null;
            }
            else {
                this.RaiseSelectedPupilChanged();
            }
        }

        /// <summary>
        /// Falls back to the first pupil of the current list; with an empty list the selection
        /// stays null.
        /// </summary>
        private void ensurePupilSelected() {
            if (this.SelectedPupil == null) {
                this.SelectedPupil = this.Pupils.FirstOrDefault();
            }
        }

        /// <summary>
        /// Acts only on updates to pupils that still exist in the database; new pupils enter the
        /// list through membership upserts. The instance already in the list is passed to the
        /// entity's Export and then raises PropertyChanged, so bindings to that object see the
        /// change without the list being rebuilt.
        /// </summary>
        private void handlePupilUpserted(object sender, TrackedEntry<Pupil> e) {
            // Wenn die Schülerin oder der Schüler geändert wurde, aktualisiere Properties
            if (this.databaseResult.ControllerManager.PupilController.GetPupil(e.Entity.Id) != null && !e.WasInserted) {
                var tmp = this.Pupils.FirstOrDefault(p => p.Id == e.Entity.Id);
                if (tmp != null) {
                    e.Entity.Export(tmp, default(CloneOptions));
                    tmp.OnPropertyChanged();
                }
            }
        }

        /// <summary>
        /// Must detach exactly the handlers registered in registerGlobalEventHandler; a handler
        /// left attached would keep this instance reachable from the controllers.
        /// </summary>
        private void unRegisterGlobalEventHandler() {
            ControllerHub cm = this.databaseResult.ControllerManager;
            
            cm.PupilController.EntityUpserted -= this.handlePupilUpserted;
            cm.PupilController.EntityRemoved -= this.handlePupilRemoved;

            cm.PupilSchoolclassController.EntityUpserted -= this.handlePupilSchoolClassUpserted;
            cm.PupilSchoolclassController.EntityRemoved -= this.handlePupilSchoolClassRemoved;

            cm.SubjectController.EntityUpserted -= this.handleSubjectUpserted;
            cm.SubjectController.EntityRemoved -= this.handleSubjectRemoved;
        }

        #endregion

        #region Methods

        /// <summary>
        /// Example: 7 gives a handle for subject 7 and 0 or -1 gives null; the same handle or null
        /// is then set on every data source that implements ISubjectFilterable.
        /// </summary>
        public void SetSubjectFilter(int pSubjectId) {
            if (pSubjectId > 0) {
                selectedSubjectFilter = new SubjectHandle(pSubjectId);
            }
            else {
                selectedSubjectFilter = null;
            }

            foreach (ISubjectFilterable subjectFilterAware in dataSources.OfType<ISubjectFilterable>()) {
                subjectFilterAware.SubjectFilter = selectedSubjectFilter;
            }
        }

        /// <summary>
        /// A period with Id 0 is treated like null and clears the filter on every IDateFilterable
        /// data source.
        /// </summary>
        public void SetDateFilter(TimeperiodEntity selectedMarkDateFilter) {
            if (selectedMarkDateFilter != null && selectedMarkDateFilter.Id != 0) {
                this.selectedDateFilter = new FilterPeriodRange(selectedMarkDateFilter);
            }
            else {
                this.selectedDateFilter = null;
            }
            foreach (IDateFilterable dateFilterAware in this.dataSources.OfType<IDateFilterable>()) {
                dateFilterAware.DateFilter = this.selectedDateFilter;
            }
        }

        public ChangeNotifierB CreateSettingsModel() {
            return new ChangeNotifierB();
        }

        public ChangeNotifierA CreateBackupModel() {
            return new ChangeNotifierA();
        }

        /// <summary>
        /// Uploads the session's temporary database file together with the major part of the source
        /// version; the returned task is not awaited, so the method returns before the upload ends.
        /// </summary>
        public void BackupDatabase() {
            DatabaseUploader.UploadSessionAsync(StringTable.GetString4014(), databaseResult.SourceVersion.Major, databaseResult.TempFileName, default(CancellationToken));
        }

        /// <summary>
        /// Each call replaces the stored instance, and later class changes reach only the most
        /// recent one. A class must be selected, because selectedClass.Id is read.
        /// </summary>
        public ClassChecklistsViewModel CreateCheckListDataSource() {
            checkListControlDataSource = new ClassChecklistsViewModel(ControllerManager);
            checkListControlDataSource.SelectedClassId = selectedClass.Id;
            return checkListControlDataSource;
        }

        public EventClassSource CreateSchoolClassEntriesDataSource() {
            schoolClassEntriesControlDataSource = new EventClassSource(ControllerManager);
            schoolClassEntriesControlDataSource.SelectedClassId = selectedClass.Id;
            return schoolClassEntriesControlDataSource;
        }

        /// <summary>
        /// Passes the pupil grid's collection, not the Pupils property, so master data and the grid
        /// share one list.
        /// </summary>
        public SchoolClassMasterDataSource CreateSchoolClassMasterDataSource() {
            schoolClassMasterDataControlDataSource = new SchoolClassMasterDataSource(ControllerManager, this);
            schoolClassMasterDataControlDataSource.SetSelectedSchoolClass(SelectedClass, pupilGridWidgetControlDataSource.Pupils);
            return schoolClassMasterDataControlDataSource;
        }

        /// <summary>
        /// Opens the database through SqliteConnectionProvider and wraps the resulting session in a
        /// new context.
        /// </summary>
        public static AppContext Create(IWin32Window owner, string fileName = "~selriro.dbs~", string password = "", bool option = false) {
            return new AppContext(SqliteConnectionProvider.OpenDatabase(fileName, owner, password, true, false, option));
        }

        public SelectedPupilNotifier CreateSeatingPlanView() {
            return new SelectedPupilNotifier(this);
        }

        public ReminderSelectedPupilNotifier CreateReminderView() {
            return new ReminderSelectedPupilNotifier(this);
        }

        public PupilSelectionNotifier CreateSeriesView() {
            return new PupilSelectionNotifier(this);
        }

        public SelectedPupilViewModel CreateRecordView() {
            return new SelectedPupilViewModel(ControllerManager, this);
        }

        public SeatingPlanDataSource GetSeatingPlanDataSource() {
            return seatingPlanControlDataSource;
        }

        /// <summary>
        /// Writes the working copy back into the encrypted original. EncryptDatabaseFile closes the
        /// connection, so it is reopened here on the same temporary file.
        /// </summary>
        public void ReopenDatabase() {
            EncryptDatabaseFile(databaseResult, databaseResult.InternalEncryptionPassword);
            databaseResult.OpenedConnection.Close();
            databaseResult.OpenedConnection = SqliteConnectionProvider.OpenConnection(databaseResult.TempFileName);
        }

        /// <summary>
        /// Encrypts the temporary database into the original file. The original is first moved to a
        /// backup name because File.Move throws when the target exists; an old backup is deleted
        /// beforehand for the same reason, and the backup is deleted once the new file is in place.
        /// </summary>
        public static void EncryptDatabaseFile(AppSession session, string password) {
            // Closed so the whole file can be read from disk; the connection stays closed
            // afterwards unless ArchiveDatabase runs, which reopens it.
            session.OpenedConnection.Close();

            byte[] pData = File.ReadAllBytes(session.TempFileName);

            var encryptedData = session.CryptoProvider.Encrypt(pData, password);
            // GetTempFileName creates an empty file to reserve a unique name; it is deleted and
            // then written with the encrypted bytes.
            var sTempFilename = Path.GetTempFileName();
            File.Delete(sTempFilename);
            File.WriteAllBytes(sTempFilename, encryptedData);

            var backupFilename = session.OriginalFileName + StringTable.CachedString599();
            File.Delete(backupFilename);

            if (File.Exists(session.OriginalFileName)) {
                File.Move(session.OriginalFileName, backupFilename);
            }

            File.Move(sTempFilename, session.OriginalFileName);
            File.Delete(backupFilename);

            // The image container is rewritten only when the images folder exists and IsOutdated
            // reports the container as stale, so an unchanged image set is not written again.
            if (Directory.Exists(session.Paths.EncryptedImagesPath) &&
                ImageContainer.IsOutdated(session.CryptoProvider.OpenStore(BlockCipherMode.Ecb, EncryptionKind.Plain, null), session.ImageContainerFileName, session.Paths.EncryptedImagesPath)) {
                ImageContainer.Write(session.CryptoProvider, session.ImageContainerFileName, session.Paths.EncryptedImagesPath, password);
            }

            // Automatic archives apply only to the default database and only when saved archive
            // settings exist and enable them.
            if (session.IsDefaultDatabase && SelriroApplication.HasArchiveSettings() && SelriroApplication.LoadArchiveSettings().IsAutomaticArchivesEnabled) {
                ArchiveDatabase(session);
            }
        }

        /// <summary>
        /// Returns the chosen export path, or null when the dialog is cancelled, in which case no
        /// file is touched. Unlike EncryptDatabaseFile, the image container is always written when
        /// the images folder exists, next to the export with the extension from the string table.
        /// </summary>
        public string ExportDatabase(OwnerWindow owner) {
            using (SaveFileDialog s = LicenseDialogs.CreateDefaultSaveDatabaseDialog(databaseResult.OriginalFileName, false)) {
                if (s.ShowDialog() == DialogResult.OK) {
                    // Closed only on the confirmed path and reopened after all writes; if a step
                    // throws, the connection stays closed.
                    databaseResult.OpenedConnection.Close();

                    string pOriginalFilename = s.FileName;

                    byte[] pData = File.ReadAllBytes(databaseResult.TempFileName);

                    var encryptedData = databaseResult.CryptoProvider.Encrypt(pData, databaseResult.InternalEncryptionPassword);
                    var sTempFilename = Path.GetTempFileName();
                    File.Delete(sTempFilename);
                    File.WriteAllBytes(sTempFilename, encryptedData);

                    // Deleted first because File.Move does not overwrite; the save dialog has
                    // already let the user choose the existing file.
                    if (File.Exists(pOriginalFilename)) {
                        File.Delete(pOriginalFilename);
                    }

                    File.Move(sTempFilename, pOriginalFilename);

                    if (Directory.Exists(databaseResult.Paths.EncryptedImagesPath)) {
                        ImageContainer.Write(databaseResult.CryptoProvider, Path.ChangeExtension(pOriginalFilename, StringTable.GetString1422()), databaseResult.Paths.EncryptedImagesPath, databaseResult.InternalEncryptionPassword);
                    }

                    databaseResult.OpenedConnection = SqliteConnectionProvider.OpenConnection(databaseResult.TempFileName);

                    return pOriginalFilename;
                }
            }

            return null;
        }
        
        /// <summary>
        /// Runs the CSV import synchronously on the calling thread while a wait form is shown. The
        /// pupil and failure counts come back through ref parameters and decide the message that
        /// follows; the cursor is reset at the end only when no step throws.
        /// </summary>
        public void ImportData(OwnerWindow owner, SplashScreenManager pManager) {
            Cursor.Current = Cursors.WaitCursor;
            string fileName = StringTable.GetString36();

            m_Splashscreenmanager = pManager;
            var importer = new PupilCsvImporter(fileName, this.ControllerManager);

            importer.ProgressChanged += this.Importer_ProgressChanged;
            int recordCount = 0;
            int failedRecordCount = 0;

            // Immediately show wait form
            m_Splashscreenmanager.ShowWaitForm();
            CancellationTokenSource pTokenSource = new CancellationTokenSource();
            // Hands the token source to the wait form, so the form's cancel command can cancel the
            // token that ImportPupils receives.
            m_Splashscreenmanager.SendCommand(LoadingSplashScreen.WaitFormCommand.Cancel2, pTokenSource);

            // Do the import
            importer.ImportPupils(fileName, ref failedRecordCount, ref recordCount, pTokenSource.Token);

            this.m_Splashscreenmanager.CloseWaitForm();

            // A warning with both counts is shown when any record failed; otherwise an information
            // message with the added count only.
            if (failedRecordCount > 0) {
                XtraMessageBox.Show(recordCount.ToString() + " students added." + failedRecordCount.ToString() +
                                    " Records failed and will not be imported into the database.",
                    "Import Feedback", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else {
                XtraMessageBox.Show(recordCount.ToString() + " students added.", "Import Feedback", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }

            Cursor.Current = Cursors.Default;
        }
        
        /// <summary>
        /// Example: Percent 40 with Text "Reading" shows "40%: Reading" on the wait form.
        /// </summary>
        private void Importer_ProgressChanged(object o, ProgressEventArgs e) {
            m_Splashscreenmanager.SetWaitFormDescription(e.Percent.ToString() + "%: " + e.Text);
        }

        /// <summary>
        /// Writes an encrypted copy of the working database to the archive path taken from the
        /// settings, replaces an existing archive, writes the images next to it with the same
        /// password and reopens the connection at the end.
        /// </summary>
        public static void ArchiveDatabase(AppSession session) {
            ArchiveSettings settings = SelriroApplication.LoadArchiveSettings();
            string archiveFilename = ArchiveStorage.GetArchiveFilePath(settings);

            session.OpenedConnection.Close();

            byte[] pData = File.ReadAllBytes(session.TempFileName);

            // Internal mode reuses the session's own password; any other mode encrypts with the
            // static password from the settings.
            string password = settings.ArchivePasswordMode == global::App.Grades.Scope.Value0 ? session.InternalEncryptionPassword : settings.StaticPassword;
            var encryptedData = session.CryptoProvider.Encrypt(pData, password);
            var sTempFilename = Path.GetTempFileName();
            File.Delete(sTempFilename);
            File.WriteAllBytes(sTempFilename, encryptedData);

            if (File.Exists(archiveFilename)) {
                File.Delete(archiveFilename);
            }

            // GetDirectoryName returns null for a root path, so the archive path must name a file
            // inside a folder; the folder is created when it is missing.
            Directory.CreateDirectory(Path.GetDirectoryName(archiveFilename) ?? throw new InvalidOperationException(StringTable.GetString4020() + archiveFilename));
            File.Move(sTempFilename, archiveFilename);

            if (Directory.Exists(session.Paths.EncryptedImagesPath)) {
                ImageContainer.Write(session.CryptoProvider, Path.ChangeExtension(archiveFilename, StringTable.GetString1422()), session.Paths.EncryptedImagesPath, password);
            }

            session.OpenedConnection = SqliteConnectionProvider.OpenConnection(session.TempFileName);
        }

        /// <summary>
        /// Disposes only the data sources that implement IDisposable, then detaches the controller
        /// handlers; the connection and the temporary file are left for DiscardChanges or the save
        /// routines.
        /// </summary>
        public void Dispose() {
            dataSources.OfType<IDisposable>().ForEach(disposable => disposable.Dispose());
            unRegisterGlobalEventHandler();
        }

        public void DiscardChanges() {
            DeleteTempDatabase(databaseResult);
        }

        /// <summary>
        /// Closes the connection before deleting, because the open connection holds the temporary
        /// file. The images folder is removed recursively; the encrypted original file is not
        /// touched.
        /// </summary>
        public static void DeleteTempDatabase(AppSession session) {
            session.OpenedConnection.Close();
            File.Delete(session.TempFileName);

            if (Directory.Exists(session.Paths.EncryptedImagesPath)) {
                Directory.Delete(session.Paths.EncryptedImagesPath, true);
            }
        }

        #endregion

        #region Properties

        public ChecklistContext ChecklistsWidgetControlDataSource {
            get { return checklistsWidgetControlDataSource; }
        }

        public ClassEntryViewModel ClassEntriesWidgetControlDataSource {
            get { return classEntriesWidgetControlDataSource; }
        }

        public BindingList<SchoolClass> Classes {
            get { return classes; }
        }

        public SchoolClassViewModel ClassInfoWidgetControlDataSource {
            get { return classInfoWidgetControlDataSource; }
        }

        public PupilGradesOverviewControlDataSource PupilGradesOverviewControlDataSource {
            get { return pupilGradesOverviewControlDataSource; }
        }

        public PupilGridDataSource PupilGridWidgetControlDataSource {
            get { return pupilGridWidgetControlDataSource; }
        }

        public ReminderListViewModel RemindersWidgetControlDataSource {
            get { return remindersWidgetControlDataSource; }
        }

        public SeatingPlanDataSource SeatingPlanWidgetControlDataSource {
            get { return seatingPlanControlDataSource; }
        }

        public PupilViewControlDataSource PupilViewControlDataSource {
            get { return pupilViewControlDataSource; }
        }

        /// <summary>
        /// Computed from the current selection; no change notification for this property is raised
        /// in this class.
        /// </summary>
        public bool IsClassButtonsEnabled => SelectedClass != null;

        public bool IsPupilButtonsEnabled => SelectedPupil != null;

        /// <summary>
        /// Raises PropertyChanged only when a different instance is assigned; the SelectedClass
        /// setter writes the field directly and raises no Pupils notification.
        /// </summary>
        public PupilCollection Pupils {
            get { return pupils; }
            set {
                if (value != this.pupils) {
                    this.pupils = value;

                    this.onPropertyChanged(nameof(this.Pupils));
                }
            }
        }

        /// <summary>
        /// Equals compares list references here, so assigning a new list always notifies even when
        /// the entries are the same.
        /// </summary>
        public List<MarkSchemaGrade> SelectedClassMarkSchema {
            get { return this.selectedClassMarkSchema; }
            set {
                if (Equals(this.selectedClassMarkSchema, value)) {
                    return;
                }
                this.selectedClassMarkSchema = value;
                this.onPropertyChanged(nameof(this.SelectedClassMarkSchema));
            }
        }

        /// <summary>
        /// Runs only for a different class instance. The order matters: the cache is cleared and
        /// every data source receives the new id before the pupils are reloaded, the sort order is
        /// applied, events are raised and the first pupil is selected.
        /// </summary>
        public SchoolClass SelectedClass {
            get { return selectedClass; }
            set {
                if (selectedClass != value) {
                    // Moves the PropertyChanged subscription to the new class, so only the current
                    // class's Sorting changes trigger a re-sort.
                    if (selectedClass != null) {
                        selectedClass.PropertyChanged -= handleSelectedClassPropertyChanged;
                    }

                    selectedClass = value;

                    if (selectedClass != null) {
                        selectedClass.PropertyChanged += handleSelectedClassPropertyChanged;
                    }

                    // Cached pupil, subject and mark entries belong to the previous class and must
                    // not be reused.
                    this.CachedData.PupilSubjectMarkTreeDict.Clear();

                    // -1 stands for no class; the preference is saved only for a real class, so
                    // clearing the selection keeps the stored id.
                    var selectedClassId = -1;

                    if (this.selectedClass != null) {
                        selectedClassId = this.selectedClass.Id;

                        this.databaseResult.ControllerManager.PreferenceController.UpdateSelectedClassId(selectedClassId);
                    }

                    this.seatingPlanControlDataSource.SelectedClassId = selectedClassId;
                    this.classEntriesWidgetControlDataSource.SelectedClassId = selectedClassId;
                    this.remindersWidgetControlDataSource.SelectedClassId = selectedClassId;
                    this.seriesWidgetControlDataSource.SelectedClassId = selectedClassId;
                    this.checklistsWidgetControlDataSource.SelectedClassId = selectedClassId;
                    this.pupilGradesOverviewControlDataSource.SelectedClassId = selectedClassId;
                    this.pupilViewControlDataSource.SelectedClassId = selectedClassId;

                    // The pupils are loaded once, but the grid and the Pupils property get
                    // separate collections built from separate copies; removals in the event
                    // handlers change only Pupils.
                    var schoolClassPupils = this.databaseResult.ControllerManager.PupilController.GetPupilsFromClass(selectedClassId);
                    this.pupilGridWidgetControlDataSource.Pupils = new PupilCollection(
                        schoolClassPupils.ToList(), this.databaseResult.ControllerManager.PictureController, this.databaseResult.ControllerManager.PreferenceController);
                    this.pupils = new PupilCollection(schoolClassPupils.ToList(), this.databaseResult.ControllerManager.PictureController, this.databaseResult.ControllerManager.PreferenceController);
                    // SelectedClassSortOrder now reads the new class's Sorting value, or its -1
                    // value when no class is set.
                    this.pupils.PupilSortOrder = SelectedClassSortOrder;

                    if (this.checkListControlDataSource != null) {
                        this.checkListControlDataSource.SelectedClassId = selectedClassId;
                    }

                    if (this.schoolClassEntriesControlDataSource != null) {
                        this.schoolClassEntriesControlDataSource.SelectedClassId = selectedClassId;
                    }

                    this.refreshSelectedClassSortOrder();

                    this.schoolClassMasterDataControlDataSource?.SetSelectedSchoolClass(this.SelectedClass, this.pupilGridWidgetControlDataSource.Pupils);

                    // Loads the entries of the class's mark schema; with no class an empty list is
                    // used so bound views get no null.
                    if (this.selectedClass != null) {
                        this.SelectedClassMarkSchema =
                            this.databaseResult.ControllerManager.MarkschemaController.GetCurrentMarkschemaEntries(this.selectedClass.MarkschemaId).ToList();
                    }
                    else {
                        this.SelectedClassMarkSchema = new List<MarkSchemaGrade>();
                    }

                    // Events are raised only after all data sources hold the new class id, so
                    // listeners read a consistent state.
                    RaiseSelectedClassChanged();
                    this.onPropertyChanged(nameof(SelectedClass));
                    this.refreshCanAddNewMark();
                    // The two pupil collections hold different instances, so this always changes
                    // the selection unless both old and new values are null; an empty class leaves
                    // it null.
                    this.SelectedPupil = this.pupils.FirstOrDefault();
                }
            }
        }

        /// <summary>
        /// Only a change of Sorting re-sorts the lists; other class properties are ignored here.
        /// </summary>
        private void handleSelectedClassPropertyChanged(object sender, PropertyChangedEventArgs e) {
            if (string.Equals(e.PropertyName, nameof(SelectedClass.Sorting))) {
                refreshSelectedClassSortOrder();
            }
        }

        public SeriesEntryViewModel SeriesWidgetControlDataSource {
            get { return seriesWidgetControlDataSource; }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        #region IPupilSelector Members

        public event EventHandler SelectedPupilChanged;
        public event EventHandler SelectedClassChanged;

        public event EventHandler SelectedSubjectChanged;

        /// <summary>
        /// Assigning null selects the first pupil through ensurePupilSelected, so null remains only
        /// for an empty list. The events are raised after that fallback, so listeners see the final
        /// pupil.
        /// </summary>
        public Pupil SelectedPupil {
            get { return selectedPupil; }
            set {
                if (selectedPupil != value) {
                    selectedPupil = value;
                    this.ensurePupilSelected();
                    onPropertyChanged(nameof(this.SelectedPupil));
                    this.RaiseSelectedPupilChanged();

                    this.onPropertyChanged(nameof(IsPupilButtonsEnabled));
                    this.onPropertyChanged(nameof(CanAddNewMark));
                }
            }
        }

        /// <summary>
        /// Raises PropertyChanged and SelectedSubjectChanged only when a different subject instance
        /// is set.
        /// </summary>
        public SubjectInfo SelectedSubject {
            get { return selectedSubject; }
            set {
                if (selectedSubject != value) {
                    this.selectedSubject = value;
                    onPropertyChanged(nameof(this.SelectedSubject));
                    this.RaiseSelectedSubjectChanged();
                }
            }
        }

        /// <summary>
        /// Turns the stored relative path into a full path through the session paths; the out value
        /// from LoadImage is discarded.
        /// </summary>
        public Image LoadPupilPicture(string path, Pupil selectedPupil) {
            return ControllerManager.PictureController.LoadImage(databaseResult.Paths.ResolvePath(path), selectedPupil, out var _);
        }


        /// <summary>
        /// Each Run method opens one settings editor for the controller hub and shows any exception
        /// through ReportError on the parent window instead of letting it propagate; this one opens
        /// the class entry types editor.
        /// </summary>
        public void RunPupilReportAction(IWin32Window parent) {
            try {
                ClassEntryTypesForm.EditClassEntryTypes(this.ControllerManager, parent);
            }
            catch (Exception ex) {
                SelriroApplication.ReportError(ex, parent);
            }
        }
        /// <summary>
        /// Opens the category group weights editor.
        /// </summary>
        public void RunPupilExportAction(IWin32Window parent) {
            try {
                EditCategoryGroupWeights.ShowEditor(this.ControllerManager, parent);
            }
            catch (Exception ex) {
                SelriroApplication.ReportError(ex, parent);
            }
        }
        /// <summary>
        /// Opens the overall category weights editor.
        /// </summary>
        public void RunPupilPrintAction(IWin32Window parent) {
            try {
                EditCategoryOverallWeights.ShowEditor(this.ControllerManager, parent);
            }
            catch (Exception ex) {
                SelriroApplication.ReportError(ex, parent);
            }
        }
        /// <summary>
        /// Opens the timer options editor.
        /// </summary>
        public void RunPupilMailAction(IWin32Window parent) {
            try {
                TimerOptions.ShowEditor(this.ControllerManager, parent);
            }
            catch (Exception ex) {
                SelriroApplication.ReportError(ex, parent);
            }
        }
        /// <summary>
        /// Opens the mark scheme dialog.
        /// </summary>
        public void RunPupilArchiveAction(IWin32Window parent) {
            try {
                MarkSchemeEditorForm.ShowMarkSchemeDialog(this.ControllerManager, parent);
            }
            catch (Exception ex) {
                SelriroApplication.ReportError(ex, parent);
            }
        }

        #endregion

        protected virtual void RaiseSelectedClassChanged() {
            SelectedClassChanged?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// CallerMemberName fills in the calling member's name when no name is passed.
        /// </summary>
        private void onPropertyChanged([CallerMemberName] string propertyName = null) {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Replaceable; the SelectedClass setter reads the cache through this property, so a
        /// replacement takes effect on the next class change.
        /// </summary>
        public CachedData CachedData {
            get { return cachedData; }
            set { cachedData = value; }
        }

        /// <summary>
        /// Reads the class's integer Sorting as PupilSortOrder and returns its -1 value when no class is
        /// selected. The setter saves only a real change for a selected class; for example, Sorting
        /// 2 set to 2 does nothing, while 2 set to 3 saves through UpdateSorting and re-sorts the
        /// lists.
        /// </summary>
        public PupilSortOrder SelectedClassSortOrder {
            get {
                var c = this.selectedClass;

                if (c == null)
                    return PupilSortOrder.ValueMinus1;

                return (PupilSortOrder)c.Sorting;
            }
            set {
                if (this.selectedClass != null && this.selectedClass.Sorting != (int)value) {
                    this.selectedClass.Sorting = (int)value;
                    this.ControllerManager.ClassController.UpdateSorting(this.selectedClass);
                    this.refreshSelectedClassSortOrder();

                    this.onPropertyChanged(nameof(this.SelectedClassSortOrder));
                }
            }
        }

        /// <summary>
        /// Saves the new name type to preferences and raises SelectedPupilNameTypeChanged before
        /// PropertyChanged.
        /// </summary>
        public PupilNameType SelectedPupilNameType {
            get { return this.selectedNameType; }
            set {
                if (value != this.selectedNameType) {
                    this.selectedNameType = value;

                    this.ControllerManager.PreferenceController.UpdatePupilNameType(this.selectedNameType);
                    this.RaiseSelectedPupilNameTypeChanged(value);

                    this.onPropertyChanged(nameof(this.SelectedPupilNameType));
                }
            }
        }

        public event EventHandler<PupilNameType> SelectedPupilNameTypeChanged;

        /// <summary>
        /// Applies the class's Sorting value to the grid's pupils, the grades overview comparer and
        /// Pupils; without a selected class nothing changes.
        /// </summary>
        private void refreshSelectedClassSortOrder() {
            if (this.selectedClass != null) {
                this.pupilGridWidgetControlDataSource.Pupils.PupilSortOrder =  (PupilSortOrder) this.selectedClass.Sorting;
                this.pupilGradesOverviewControlDataSource.PupilComparer = new StudentSortComparer((PupilSortOrder) selectedClass.Sorting);
                this.Pupils.PupilSortOrder =  (PupilSortOrder) this.selectedClass.Sorting;
            }
        }

        public AppSession DatabaseResult {
            get { return this.databaseResult; }
        }

        public ControllerHub ControllerManager {
            get { return this.databaseResult.ControllerManager; }
        }

        /// <summary>
        /// Assigning here only stores the value; data sources receive a date filter only through
        /// SetDateFilter.
        /// </summary>
        public FilterPeriodRange SelectedDateFilter {
            get { return this.selectedDateFilter; }
            set { this.selectedDateFilter = value; }
        }

        #endregion

        #region Event raising methods
        protected virtual void RaiseSelectedPupilChanged() {
            this.SelectedPupilChanged?.Invoke(this, EventArgs.Empty);
        }
        protected virtual void RaiseSelectedSubjectChanged() {
            this.SelectedSubjectChanged?.Invoke(this, EventArgs.Empty);
        }
        #endregion
        /// <summary>
        /// True only when a class is selected and it has at least one plain subject.
        /// </summary>
        private void refreshCanAddNewMark() {
            this.SelectedClassHasSubjects = this.SelectedClass != null && this.ControllerManager.SubjectController.GetPlainSubjectsFromClass(this.SelectedClass.Id).Any();
        }
        /// <summary>
        /// The setter always raises CanAddNewMark, even when the value is unchanged, because that
        /// is the property views bind to.
        /// </summary>
        public bool SelectedClassHasSubjects {
            get {
                return selectedClassHasSubjects;
            }
            set {
                this.selectedClassHasSubjects = value;
                this.onPropertyChanged(nameof(CanAddNewMark));
            }
        }
        /// <summary>
        /// Both a selected pupil and at least one subject in the selected class are needed to add a
        /// mark.
        /// </summary>
        public bool CanAddNewMark {
            get {
                return this.SelectedPupil != null && this.SelectedClassHasSubjects;
            }
        }
        /// <summary>
        /// Passes the new name type as the event argument so handlers need not read the property
        /// back.
        /// </summary>
        protected virtual void RaiseSelectedPupilNameTypeChanged(PupilNameType e) {
            this.SelectedPupilNameTypeChanged?.Invoke(this, e);
        }
    }
}
