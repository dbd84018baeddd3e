/*
 * The seating plan widget's model (AppContext calls it SeatingPlanDataSource): for the selected
 * class its pupils, seating plans (the selected plan and its seats), subjects, pupil-entry kinds,
 * mark categories and checklists, plus what a click on a seat does (SelectedMainMode) and the
 * date and subject it applies to. The selected pupil is the context's.
 */
namespace App.PupilMarks
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Linq;
    using System.Runtime.CompilerServices;
    using App.Records;
    using ClassBook.Forms;
    using AppContext = ClassBook.Forms.AppContext;
    using Entities;
    using Category = Entities.Category;
    using SeatingPlans;

    /// <summary>
    /// Loading runs as a cascade: setting SelectedClassId runs reload, which replaces every
    /// class-bound list and ends with ReloadSeatingplans; that sets SelectedPlan, which loads its
    /// seats. Each setter raises PropertyChanged, so a change of class fires many notifications in
    /// a row.
    /// </summary>
    public class EditorModel : INotifyPropertyChanged, IDisposable
    {
        /// <summary>What a click on a seat does; the values follow the widget's tabs.</summary>
        public enum MainMode
        {
            /// <summary>
            /// Several names share each value, so they can be used in place of each other; ToString
            /// on a shared value may return any of its names.
            /// </summary>
            First = 0, Onetime = 0, OnetimeEntry = 0, Onetimeentry = 0,
            Second = 1, Marks = 1, Mark = 1,
            Third = 2, MultiEntry = 2, Multientry = 2,
            Fourth = 3, Checklists = 3, Checklist = 3
        }

        private readonly IPupilSelector pupilSelector;
        /// <summary>
        /// Stays -1 until a class is set.
        /// </summary>
        private int selectedClassId = -1;
        private PupilCollection selectedClassPupils;
        private SeatingplanList seatingplans;
        private ClassPlacement selectedPlan;
        private BindingList<StationRecord> selectedPlanSeats;
        private SeatingPlans.CategoryBindingList subjects;
        private SubjectInfo selectedSubject;
        /// <summary>
        /// Starts as the day the model was created.
        /// </summary>
        private DateTime selectedDate = DateTime.Today;
        private MainMode selectedMainMode = MainMode.First;
        private TypedBindingList onetimeEntrycategoryList;
        private TypedBindingList multiEntrycategoryList;
        private Category selectedOnetimeEntrycategory;
        private Category selectedMultiEntrycategory;
        private MarkCategoryItemList markCategoryItems;
        private MarkCategory selectedMarkCategoryViewModel;
        private ChecklistBindingList listOfChecklists;
        private Checklist selectedChecklist;

        public EditorModel(AppContext mainDataSource, ControllerHub controllerManager, IPupilSelector pupilSelector, IImageEncryptor paths)
        {
            MainDataSource = mainDataSource;
            ControllerManager = controllerManager;
            Paths = paths;
            this.pupilSelector = pupilSelector;
            pupilSelector.SelectedPupilChanged += handleSelectedPupilChanged;
        }

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>Raised when the seats of the selected plan change or another plan is selected.</summary>
        public event ListChangedEventHandler SeatsChanged;

        public AppContext MainDataSource { get; }

        public ControllerHub ControllerManager { get; }

        public IImageEncryptor Paths { get; }

        /// <summary>Setting a class reloads everything that belongs to it (-1: none).</summary>
        public int SelectedClassId
        {
            get { return selectedClassId; }
            set
            {
                // The old value is not compared, so assigning the same id reloads everything
                // again.
                selectedClassId = value;
                reload();
                OnPropertyChanged();
            }
        }

        public PupilCollection SelectedClassPupils
        {
            get { return selectedClassPupils; }
            private set { selectedClassPupils = value; OnPropertyChanged(); }
        }

        public Pupil SelectedPupil
        {
            // Reads through to the selector, so this model keeps no copy; changes made elsewhere
            // arrive through handleSelectedPupilChanged.
            get { return pupilSelector.SelectedPupil; }
            set { pupilSelector.SelectedPupil = value; }
        }

        public SeatingplanList Seatingplans
        {
            get { return seatingplans; }
            private set { seatingplans = value; OnPropertyChanged(); }
        }

        public ClassPlacement SelectedPlan
        {
            get { return selectedPlan; }
            set
            {
                // Every assignment, even of the same plan, reloads its seats and raises
                // SeatsChanged with Reset.
                selectedPlan = value;
                loadSeats();
                OnPropertyChanged();
            }
        }

        public BindingList<StationRecord> SelectedPlanSeats
        {
            // The list object is replaced on each plan change; SeatsChanged keeps following the
            // current plan's seats.
            get { return selectedPlanSeats; }
        }

        public SeatingPlans.CategoryBindingList Subjects
        {
            get { return subjects; }
            private set { subjects = value; OnPropertyChanged(); }
        }

        public SubjectInfo SelectedSubject
        {
            get { return selectedSubject; }
            set { selectedSubject = value; OnPropertyChanged(); }
        }

        public DateTime SelectedDate
        {
            get { return selectedDate; }
            set { selectedDate = value; OnPropertyChanged(); }
        }

        public MainMode SelectedMainMode
        {
            get { return selectedMainMode; }
            set { selectedMainMode = value; OnPropertyChanged(); }
        }

        public TypedBindingList OnetimeEntrycategoryList
        {
            get { return onetimeEntrycategoryList; }
            private set { onetimeEntrycategoryList = value; OnPropertyChanged(); }
        }

        public TypedBindingList MultiEntrycategoryList
        {
            get { return multiEntrycategoryList; }
            private set { multiEntrycategoryList = value; OnPropertyChanged(); }
        }

        public Category SelectedOnetimeEntrycategory
        {
            get { return selectedOnetimeEntrycategory; }
            set { selectedOnetimeEntrycategory = value; OnPropertyChanged(); }
        }

        public Category SelectedMultiEntrycategory
        {
            get { return selectedMultiEntrycategory; }
            set { selectedMultiEntrycategory = value; OnPropertyChanged(); }
        }

        public MarkCategoryItemList MarkCategoryItems
        {
            get { return markCategoryItems; }
            private set { markCategoryItems = value; OnPropertyChanged(); }
        }

        public MarkCategory SelectedMarkCategoryViewModel
        {
            get { return selectedMarkCategoryViewModel; }
            set { selectedMarkCategoryViewModel = value; OnPropertyChanged(); }
        }

        public ChecklistBindingList ListOfChecklists
        {
            get { return listOfChecklists; }
            set { listOfChecklists = value; OnPropertyChanged(); }
        }

        public Checklist SelectedChecklist
        {
            get { return selectedChecklist; }
            set { selectedChecklist = value; OnPropertyChanged(); }
        }

        /// <summary>Re-reads the plans of the selected class and keeps the selected plan when it still exists.</summary>
        public void ReloadSeatingplans()
        {
            // Uses 0 when no plan was selected. After the plans are read again, the plan with the
            // old id is chosen, else the first by name, else null for a class without plans.
            int selectedId = selectedPlan != null ? selectedPlan.Id : 0;
            // Reads all plans, then keeps the selected class's plans in memory, sorted by name.
            Seatingplans = new SeatingplanList(ControllerManager.SeatingplanController.GetAll().Where(p => p.ClassId == selectedClassId).OrderBy(p => p.Name));
            SelectedPlan = seatingplans.FirstOrDefault(p => p.Id == selectedId) ?? seatingplans.FirstOrDefault();
        }

        public Image GetPupilImage(string path, Pupil pupil)
        {
            return MainDataSource.LoadPupilPicture(path, pupil);
        }

        public void Dispose()
        {
            // Detaches only the selector event; the seat list's handler stays on a list that this
            // model itself owns.
            pupilSelector.SelectedPupilChanged -= handleSelectedPupilChanged;
        }

        [Flags.NotifyChanged]
        protected virtual void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        private void reload()
        {
            SelectedClassPupils = new PupilCollection(ControllerManager.PupilController.GetPupilsFromClass(selectedClassId).ToList(),
                ControllerManager.PictureController, ControllerManager.PreferenceController);
            Subjects = new SeatingPlans.CategoryBindingList(ControllerManager.SubjectController.GetPlainSubjectsFromClass(selectedClassId));
            // The first subject, or null when the class has none.
            SelectedSubject = subjects.FirstOrDefault();
            // The one-time and the multi-entry modes offer the same pupil-entry kinds.
            OnetimeEntrycategoryList = new TypedBindingList(ControllerManager.CategoryController.GetCategoriesByType(CategoryKind.PupilEntry));
            // Built from a second query, so it is a separate list object from the one-time list.
            MultiEntrycategoryList = new TypedBindingList(ControllerManager.CategoryController.GetCategoriesByType(CategoryKind.PupilEntry));
            // The entry-category selections are cleared, while the mark category and the checklist
            // start at their first item.
            SelectedOnetimeEntrycategory = null;
            SelectedMultiEntrycategory = null;
            MarkCategoryItems = new MarkCategoryItemList(ControllerManager);
            SelectedMarkCategoryViewModel = markCategoryItems.FirstOrDefault();
            ListOfChecklists = new ChecklistBindingList(ControllerManager.ChecklistController.FindByClass(selectedClassId, null), ControllerManager);
            SelectedChecklist = listOfChecklists.FirstOrDefault();
            // Runs last: the plans depend on selectedClassId, and setting SelectedPlan loads the
            // seats.
            ReloadSeatingplans();
        }

        private void loadSeats()
        {
            // Unhooks the old list so that its edits no longer raise SeatsChanged once it is
            // replaced.
            if (selectedPlanSeats != null)
            {
                selectedPlanSeats.ListChanged -= handleSeatsListChanged;
            }
            // Without a plan the seats are an empty list rather than null, so bindings and the
            // handler always have a list.
            selectedPlanSeats = selectedPlan == null
                ? new BindingList<StationRecord>()
                : new BindingList<StationRecord>(ControllerManager.SeatingplanSeatController.GetSeatingplanSeatsBySeatingplanId(selectedPlan.Id).ToList());
            selectedPlanSeats.ListChanged += handleSeatsListChanged;
            OnPropertyChanged(nameof(SelectedPlanSeats));
            // Reset with index -1 tells listeners to redraw all seats.
            SeatsChanged?.Invoke(this, new ListChangedEventArgs(ListChangedType.Reset, -1));
        }

        private void handleSeatsListChanged(object sender, ListChangedEventArgs e)
        {
            // Passes on seat edits with their original event arguments, so listeners see each add,
            // delete or change on the current plan's list.
            SeatsChanged?.Invoke(this, e);
        }

        private void handleSelectedPupilChanged(object sender, EventArgs e)
        {
            // Raised again as a change of SelectedPupil, so bindings on this model update.
            OnPropertyChanged(nameof(SelectedPupil));
        }
    }

    /// <summary>The name AppContext gives the seating plan widget's model.</summary>
    public class SeatingPlanDataSource : EditorModel
    {
        /// <summary>
        /// Adds nothing and passes all arguments to EditorModel.
        /// </summary>
        public SeatingPlanDataSource(AppContext mainDataSource, ControllerHub controllerManager, IPupilSelector pupilSelector, IImageEncryptor paths)
            : base(mainDataSource, controllerManager, pupilSelector, paths)
        {
        }
    }
}
