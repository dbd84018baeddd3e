/*
 * The pupil view's model (AppContext calls it PupilViewControlDataSource): the selected pupil's
 * name, picture, entries and reminders in the selected subject of the selected class, within the
 * date filter. It follows the context's selected pupil and re-reads on every change.
 */
namespace App.PupilMarks
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Linq;
    using System.Runtime.CompilerServices;
    using App.Records;
    using Entities;
    using SeatingPlans;
    using AppContext = ClassBook.Forms.AppContext;
    using Category = Entities.Category;

    /// <summary>
    /// The pupil is not stored here: SelectedPupil forwards to the context. The
    /// SelectedPupilChanged subscription made in the constructor must be undone through Dispose.
    /// </summary>
    public class PupilViewContext : INotifyPropertyChanged, IDateFilterable, IDisposable
    {
        private int selectedClassId = -1;
        private FilterPeriodRange dateFilter;
        private IEnumerable<SubjectInfo> selectedSubjects = new List<SubjectInfo>();
        private SubjectInfo selectedSubject;
        private Category selectedEntryCategory;
        private List<PupilEntryWrapper> pupilentries = new List<PupilEntryWrapper>();
        private ReminderCollection reminders;

        public PupilViewContext(AppContext mainDataSource)
        {
            MainDataSource = mainDataSource;
            // The entry kinds are read once at construction, so kinds added later do not appear
            // here. reload, by contrast, reads the kinds again on every call.
            EntrycategoryList = new TypedBindingList(mainDataSource.ControllerManager.CategoryController.GetCategoriesByType(CategoryKind.PupilEntry));
            mainDataSource.SelectedPupilChanged += handleSelectedPupilChanged;
        }

        public event PropertyChangedEventHandler PropertyChanged;

        public AppContext MainDataSource { get; }

        /// <summary>The pupil-entry kinds, for the entry list's icons and new entries.</summary>
        public TypedBindingList EntrycategoryList { get; }

        /// <summary>
        /// The class id is stored first, then the first subject is selected, which reloads. Unlike
        /// the grades model, SelectedSubject has no equality check, so every assignment reloads.
        /// </summary>
        public int SelectedClassId
        {
            get { return selectedClassId; }
            set
            {
                selectedClassId = value;
                SelectedSubjects = MainDataSource.ControllerManager.SubjectController.GetPlainSubjectsFromClass(value).ToList();
                SelectedSubject = selectedSubjects.FirstOrDefault();
                OnPropertyChanged();
            }
        }

        public FilterPeriodRange DateFilter
        {
            get { return dateFilter; }
            set
            {
                dateFilter = value;
                reload();
                OnPropertyChanged();
            }
        }

        public Pupil SelectedPupil
        {
            get { return MainDataSource.SelectedPupil; }
            // Only writes the context's selection. The reload and the name and picture
            // notifications follow if the context raises SelectedPupilChanged.
            set { MainDataSource.SelectedPupil = value; }
        }

        public IEnumerable<SubjectInfo> SelectedSubjects
        {
            get { return selectedSubjects; }
            private set
            {
                selectedSubjects = value;
                OnPropertyChanged();
            }
        }

        public SubjectInfo SelectedSubject
        {
            get { return selectedSubject; }
            set
            {
                selectedSubject = value;
                reload();
                OnPropertyChanged();
            }
        }

        public Category SelectedEntryCategory
        {
            get { return selectedEntryCategory; }
            set
            {
                selectedEntryCategory = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Computed on every read with no backing field, so changes reach bindings only through the
        /// explicit notifications in handleSelectedPupilChanged.
        /// </summary>
        public string Pupilname
        {
            get
            {
                Pupil pupil = SelectedPupil;
                return pupil == null ? string.Empty : MainDataSource.ControllerManager.PreferenceController.GetDisplayName(pupil.FirstName, pupil.LastName);
            }
        }

        public Image Pupilimage
        {
            get
            {
                Pupil pupil = SelectedPupil;
                // The picture is loaded anew on every read.
                return pupil == null ? null : MainDataSource.LoadPupilPicture(pupil.Image, pupil);
            }
        }

        public List<PupilEntryWrapper> Pupilentries
        {
            get { return pupilentries; }
            private set
            {
                pupilentries = value;
                OnPropertyChanged();
            }
        }

        public ReminderCollection Reminders
        {
            get { return reminders; }
            private set
            {
                reminders = value;
                OnPropertyChanged();
            }
        }

        public void Dispose()
        {
            MainDataSource.SelectedPupilChanged -= handleSelectedPupilChanged;
        }

        [Flags.NotifyChanged]
        protected virtual void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        /// With no pupil or no subject, both lists become empty; ReminderCollection turns the null
        /// into an empty list.
        /// </summary>
        private void reload()
        {
            Pupil pupil = SelectedPupil;
            ControllerHub hub = MainDataSource.ControllerManager;
            if (pupil == null || selectedSubject == null)
            {
                Pupilentries = new List<PupilEntryWrapper>();
                Reminders = new ReminderCollection(null, hub);
                return;
            }
            // ToDictionary throws ArgumentException if two categories share an Id.
            Dictionary<int, Category> kinds = hub.CategoryController.GetCategoriesByType(CategoryKind.PupilEntry).ToDictionary(c => c.Id);
            // The controller filters by class, pupil and date filter, and the subject is filtered
            // here in memory. An entry whose Type matches no kind gets a null kind, so its
            // Category column is null.
            Pupilentries = hub.EntryController.GetByClassPupil(selectedClassId, pupil.Id, dateFilter)
                .Where(e => e.Subject_id == selectedSubject.Id)
                .Select(e =>
                {
                    Category kind;
                    kinds.TryGetValue(e.Type, out kind);
                    return new PupilEntryWrapper(e, kind);
                })
                .ToList();
            // For reminders, the subject goes to the controller query itself.
            Reminders = new ReminderCollection(hub.ReminderController.FindByClassPupilFiltered(selectedClassId, pupil.Id, dateFilter, new SubjectHandle(selectedSubject.Id)), hub);
        }

        /// <summary>
        /// reload runs first, so the entry and reminder notifications fire before the pupil, name
        /// and picture ones.
        /// </summary>
        private void handleSelectedPupilChanged(object sender, EventArgs e)
        {
            reload();
            OnPropertyChanged(nameof(SelectedPupil));
            OnPropertyChanged(nameof(Pupilname));
            OnPropertyChanged(nameof(Pupilimage));
        }
    }

    /// <summary>The name AppContext gives the pupil view's model.</summary>
    public class PupilViewControlDataSource : PupilViewContext
    {
        /// <summary>
        /// Adds nothing; it only supplies the second name.
        /// </summary>
        public PupilViewControlDataSource(AppContext mainDataSource) : base(mainDataSource)
        {
        }
    }
}
