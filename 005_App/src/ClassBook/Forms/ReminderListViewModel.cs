/*
 * Holds the reminder list shown for one class and keeps it in step with the filters and with the
 * reminder controller. Setting the class, the date filter or the subject filter rebuilds both the
 * reminder collection and the subject-name lookup from the controllers. Reminder controller
 * events, subscribed in the constructor, then add newly inserted reminders that pass the class and
 * filters to the current collection and drop removed ones from it without a full reload.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.CompilerServices;
using App.PupilMarks;
using Localization;
using SeatingPlans;
using App.Pupils;
using Entities;

namespace ClassBook.Forms {
    public class ReminderListViewModel : INotifyPropertyChanged, IDateFilterable, ISubjectFilterable {
        private Dictionary<int, string> subjectNames;

        private ReminderCollection reminders;

        private PupilReminder selectedReminder;

        private readonly AppContext mainDataSource;

        private int selectedClassId;

        private FilterPeriodRange dateFilter;

        private SubjectHandle subjectFilter;


        /// <summary>
        /// The two handlers are attached once here and stay attached to the controller's events for
        /// the life of the controller.
        /// </summary>
        public ReminderListViewModel(AppContext appContext) {
            mainDataSource = appContext;
            appContext.ControllerManager.ReminderController.EntityUpserted += handleReminderUpserted;
            appContext.ControllerManager.ReminderController.EntityRemoved += handleReminderRemoved;
        }


        public FilterPeriodRange DateFilter {
            get {
                return dateFilter;
            }

            // Reloads even when the same range is assigned again, because no equality check comes
            // before the refresh.
            set {
                dateFilter = value;
                refreshDataSource();
            }
        }


        public SubjectHandle SubjectFilter {
            get {
                return subjectFilter;
            }

            set {
                subjectFilter = value;
                refreshDataSource();
            }
        }


        public ReminderCollection Reminders {
            get {
                return reminders;
            }

            set {
                // This is a reference comparison, so only a different collection instance raises
                // PropertyChanged, and each refresh always supplies a new one.
                if (value != reminders) {
                    reminders = value;
                    onPropertyChanged(StringTable.GetString181());
                }
            }
        }


        public AppContext MainDataSource {
            get {
                return mainDataSource;
            }
        }


        public Dictionary<int, string> SubjectNames {
            get {
                return subjectNames;
            }
        }


        public PupilReminder SelectedReminder {
            get {
                return selectedReminder;
            }

            set {
                if (selectedReminder != value) {
                    selectedReminder = value;
                }
            }
        }


        public int SelectedClassId {
            get {
                return selectedClassId;
            }

            // Refreshes before notifying, so listeners handling the change already see the new
            // class's reminders and subject names.
            set {
                if (selectedClassId != value) {
                    selectedClassId = value;
                    refreshDataSource();
                    onPropertyChanged(StringTable.CachedString516());
                }
            }
        }


        /// <summary>
        /// Replaces both Reminders and SubjectNames, but only Reminders raises a change
        /// notification, so consumers re-read SubjectNames when they are told of another change.
        /// </summary>
        private void refreshDataSource() {
            Reminders = new ReminderCollection(mainDataSource.ControllerManager.ReminderController.FindByClassFiltered(selectedClassId, DateFilter, SubjectFilter), MainDataSource.ControllerManager);
            IEnumerable<SubjectInfo> subjects = mainDataSource.ControllerManager.SubjectController.GetSubjectsByClass(selectedClassId);
            subjectNames = new Dictionary<int, string>();
            // Key -1 holds the "all" entry, kept apart from the real subject ids, and
            // Dictionary.Add throws if a subject id repeats.
            subjectNames.Add(-1, StringTable.CachedString515());
            foreach (SubjectInfo subject in subjects) {
                subjectNames.Add(subject.Id, subject.Subject);
            }
        }


        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Any exception here is passed to the application's error reporting and is not propagated
        /// to the controller raising the event.
        /// </summary>
        private void handleReminderRemoved(object sender, EntityWithId<PupilReminder> e) {
            try {
                if (reminders == null) {
                    return;
                }
                PupilReminder removed = reminders.FirstOrDefault(delegate (PupilReminder r) {
                    return r.Id == e.Id;
                });
                reminders.Remove(removed);
            } catch (Exception ex) {
                Selriro.SelriroApplication.ReportError(ex, null);
            }
        }


        private void handleReminderUpserted(object sender, TrackedEntry<PupilReminder> e) {
            try {
                // Only insertions that the list's class, date and subject filter load are added, so
                // an upsert of an existing reminder leaves the collection as it is.
                if (e.WasInserted && mainDataSource.ControllerManager.ReminderController.FindByClassFiltered(selectedClassId, DateFilter, SubjectFilter).Any(r => r.Id == e.Entity.Id)) {
                    reminders.Add(e.Entity);
                }
            } catch (Exception ex) {
                Selriro.SelriroApplication.ReportError(ex, null);
            }
        }


        /// <summary>
        /// CallerMemberName fills the name only when the argument is omitted, and the callers here
        /// pass StringTable strings explicitly.
        /// </summary>
        private void onPropertyChanged([CallerMemberName] string propertyName = null) {
            this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
