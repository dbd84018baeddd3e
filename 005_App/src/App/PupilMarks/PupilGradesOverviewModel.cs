/*
 * The grades overview's model (AppContext calls it PupilGradesOverviewControlDataSource): for every
 * pupil of the selected class, in the selected subject, a row of tiles - picture, one tile per
 * mark category, the weighted average, one tile per pupil-entry kind and the final marks. The
 * rows are rebuilt when the class, subject, date filter or a mark changes.
 */
namespace App.PupilMarks
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Linq;
    using System.Runtime.CompilerServices;
    using App.Pupils;
    using App.Records;
    using ClassBook.Forms;
    using Entities;
    using SeatingPlans;
    using Selriro.Core;
    using Selriro.Source.UserInterface;
    using AppContext = ClassBook.Forms.AppContext;
    using Category = Entities.Category;

    /// <summary>
    /// The constructor subscribes to MarkController events, so Dispose must be called, or the
    /// controller keeps this model alive and keeps rebuilding it.
    /// </summary>
    public class PupilGradesOverviewModel : INotifyPropertyChanged, IDateFilterable, IDisposable
    {
        private int selectedClassId = -1;
        private FilterPeriodRange dateFilter;
        private IEnumerable<SubjectInfo> selectedSubjects = new List<SubjectInfo>();
        private SubjectInfo selectedSubject;
        /// <summary>
        /// Starts with ValueMinus1, the same default that PupilCollection uses.
        /// </summary>
        private StudentSortComparer pupilComparer = new StudentSortComparer(PupilSortOrder.ValueMinus1);
        private bool showPupilAge;
        private BindingList<PupilRowBase> panelsList = new BindingList<PupilRowBase>();

        public PupilGradesOverviewModel(AppContext mainDataSource)
        {
            MainDataSource = mainDataSource;
            mainDataSource.ControllerManager.MarkController.EntityUpserted += handleMarkUpserted;
            mainDataSource.ControllerManager.MarkController.EntityRemoved += handleMarkRemoved;
        }

        public event PropertyChangedEventHandler PropertyChanged;

        public AppContext MainDataSource { get; }

        /// <summary>
        /// The order matters here. The class id is stored first, so when SelectedSubject triggers
        /// rebuild, rebuild reads the new class. A class with no subjects yields a null subject,
        /// and rebuild then empties the rows.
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

        /// <summary>
        /// Every assignment rebuilds, even when the same filter is set again.
        /// </summary>
        public FilterPeriodRange DateFilter
        {
            get { return dateFilter; }
            set
            {
                dateFilter = value;
                rebuild();
                OnPropertyChanged();
            }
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

        /// <summary>
        /// Setting the same reference again is ignored, so it triggers no rebuild and no
        /// notification.
        /// </summary>
        public SubjectInfo SelectedSubject
        {
            get { return selectedSubject; }
            set
            {
                if (value == selectedSubject)
                {
                    return;
                }
                selectedSubject = value;
                rebuild();
                OnPropertyChanged();
            }
        }

        /// <summary>The pupil order of the class; the grid sorts its rows with it.</summary>
        public StudentSortComparer PupilComparer
        {
            get { return pupilComparer; }
            set
            {
                pupilComparer = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Only raises a notification; nothing is rebuilt.
        /// </summary>
        public bool ShowPupilAge
        {
            get { return showPupilAge; }
            set
            {
                showPupilAge = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// One list, refilled on every rebuild: the control's grid is bound to it through a binding
        /// source, and on Mono that does not follow a list put in its place.
        /// </summary>
        public BindingList<PupilRowBase> PanelsList
        {
            get { return panelsList; }
        }

        public void Dispose()
        {
            MainDataSource.ControllerManager.MarkController.EntityUpserted -= handleMarkUpserted;
            MainDataSource.ControllerManager.MarkController.EntityRemoved -= handleMarkRemoved;
        }

        [Flags.NotifyChanged]
        protected virtual void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        /// Refills the one shared list. Rows per pupil are the picture, one per top category, the
        /// average, one per entry kind and one per final mark. For example, 3 categories, 2 kinds
        /// and 1 final mark give 8 rows, so 25 pupils give 200. With no subject, or a class id of 0
        /// or below (the default -1), the list ends up empty.
        /// </summary>
        private void rebuild()
        {
            BindingList<PupilRowBase> rows = panelsList;
            // Events stay off during Clear and the Adds, so the grid sees one reset instead of one
            // event per row.
            rows.RaiseListChangedEvents = false;
            rows.Clear();
            SubjectInfo subject = selectedSubject;
            if (subject != null && selectedClassId > 0)
            {
                ControllerHub hub = MainDataSource.ControllerManager;
                List<Category> markCategories = hub.CategoryController.GetTopCategories(0).ToList();
                List<Category> entryKinds = hub.CategoryController.GetCategoriesByType(CategoryKind.PupilEntry).ToList();
                foreach (Pupil pupil in hub.PupilController.GetPupilsFromClass(selectedClassId))
                {
                    rows.Add(new PupilImagePanelViewModel(MainDataSource, pupil, subject));
                    foreach (Category category in markCategories)
                    {
                        rows.Add(new PupilMarkRow(MainDataSource, pupil, subject, category));
                    }
                    rows.Add(new TotalWeightedAverageMarkPanelViewModel(MainDataSource, pupil, subject));
                    foreach (Category kind in entryKinds)
                    {
                        rows.Add(new CategoryPanelViewModel(MainDataSource, pupil, subject, kind));
                    }
                    foreach (DatedItem finalMark in hub.FinalmarkController.GetByPupilAndSubject(pupil.Id, subject.Id))
                    {
                        rows.Add(new MarkRowItem(MainDataSource, pupil, subject, finalMark));
                    }
                }
            }
            // Events must be turned back on before ResetBindings, because BindingList raises no
            // reset while RaiseListChangedEvents is false.
            rows.RaiseListChangedEvents = true;
            rows.ResetBindings();
            OnPropertyChanged(nameof(PanelsList));
        }

        /// <summary>
        /// The cache is cleared before rebuild so the new rows are built from fresh marks rather
        /// than the old tree.
        /// </summary>
        private void handleMarkUpserted(object sender, TrackedEntry<MarkEntry> e)
        {
            MainDataSource.CachedData.PupilSubjectMarkTreeDict.Clear();  // the cache hears of the change after this model
            rebuild();
        }

        private void handleMarkRemoved(object sender, EntityWithId<MarkEntry> e)
        {
            MainDataSource.CachedData.PupilSubjectMarkTreeDict.Clear();
            rebuild();
        }
    }

    /// <summary>The name AppContext gives the grades overview's model.</summary>
    public class PupilGradesOverviewControlDataSource : PupilGradesOverviewModel
    {
        /// <summary>
        /// Adds nothing; it only supplies the second name.
        /// </summary>
        public PupilGradesOverviewControlDataSource(AppContext mainDataSource) : base(mainDataSource)
        {
        }
    }
}
