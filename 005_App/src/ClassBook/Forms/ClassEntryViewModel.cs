/*
 * Keeps one class's logbook entries and their name lookups in step with the entry controller.
 * Changing the class id, the date filter or the subject filter runs RefreshDataSource, which
 * queries the entries again and rebuilds the subject and category dictionaries. The constructor
 * hooks the controller's events. A newly inserted entry for the current class that passes the
 * filter causes a full reload. A removed entry is taken out of the current list.
 */
using App.PupilMarks;
using SeatingPlans;
using App.Records;
using App.Pupils;
using Entities;
using Localization;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace ClassBook.Forms
{
    public class ClassEntryViewModel : INotifyPropertyChanged, ISubjectFilterable, IDateFilterable
    {
        /// <summary>
        /// The handlers are attached here, so the model reacts to entry changes from the moment it
        /// is built. The entry list and both dictionaries stay null until the first refresh.
        /// </summary>
        public ClassEntryViewModel(ControllerHub manager)
        {
            ControllerManager = manager;
            manager.EntryController.EntityUpserted += HandleClassEntryUpserted;
            manager.EntryController.EntityRemoved += handleClassEntryRemoved;
        }

        public ControllerHub ControllerManager { get; }

        /// <summary>
        /// Each refresh replaces these dictionaries with new instances, so a caller holding an old
        /// reference keeps stale names.
        /// </summary>
        private Dictionary<int, string> subjectNames;
        private Dictionary<int, string> categoryNames;
        public Dictionary<int, string> SubjectNames { get { return subjectNames; } }
        public Dictionary<int, string> CategoryNames { get { return categoryNames; } }

        private AttendanceBindingList classentries;

        private PupilEntry selectedClassentry;

        private int selectedClassId;

        private SubjectHandle subjectFilter;

        private FilterPeriodRange dateFilter;


        /// <summary>
        /// The setter only stores the value: it raises no change notification and does not reload
        /// anything.
        /// </summary>
        public PupilEntry SelectedClassEntry
        {
            set
            {
                if (selectedClassentry != value)
                {
                    selectedClassentry = value;
                }
            }

            get { return selectedClassentry; }
        }



        public SubjectHandle SubjectFilter
        {
            get
            {
                return subjectFilter;
            }

            // The setter reloads on every assignment, even when the value is the same as before.
            set
            {
                subjectFilter = value;
                RefreshDataSource();
            }
        }

        public FilterPeriodRange DateFilter
        {
            get
            {
                return dateFilter;
            }

            set
            {
                dateFilter = value;
                RefreshDataSource();
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// The setter reloads before it notifies, so a listener for this change already sees the
        /// new Classentries. Assigning the same id does nothing.
        /// </summary>
        public int SelectedClassId { get => selectedClassId; set
            {
                if (selectedClassId != value)
                {
                    selectedClassId = value;
                    RefreshDataSource();
                    OnPropertyChanged(StringTable.CachedString516());
                }
                
            }
        }

        /// <summary>
        /// RefreshDataSource always builds a new list, so every refresh raises this notification.
        /// </summary>
        public AttendanceBindingList Classentries { get => classentries; set
            {
                if (value != classentries)
                {
                    classentries = value;
                    OnPropertyChanged(StringTable.GetString914());
                }
            }
        }

        private void RefreshDataSource()
        {
            var classEntries = ControllerManager.EntryController.GetEntriesBy(selectedClassId, dateFilter, subjectFilter);
            Classentries = new AttendanceBindingList(classEntries, ControllerManager);
            // The subject map gets an extra -1 key ahead of the real ids: subjects with ids 3 and
            // 7 give keys -1, 3 and 7. If two subjects share an id, Dictionary.Add throws.
            var subjects = ControllerManager.SubjectController.GetSubjectsFromClass(selectedClassId);
            this.subjectNames = new Dictionary<int, string>();

            this.subjectNames.Add(-1, StringTable.CachedString515());
            foreach (var entry in subjects)
            {
                this.subjectNames.Add(entry.Id, entry.Subject);
            }

            // Categories are loaded without the class id, so they come out the same whatever class
            // is selected.
            var categories = ControllerManager.CategoryController.GetCategories(CategoryKind.ClassEntry);

            this.categoryNames = new Dictionary<int, string>();
            foreach (var entr in categories)
            {
                this.categoryNames.Add(entr.Id, entr.Name);
            }
        }

        /// <summary>
        /// The handler removes the first list item whose Id matches, and does nothing when there is
        /// none. Any exception is reported and not rethrown.
        /// </summary>
        private void handleClassEntryRemoved(object sender, EntityWithId<PupilEntry> e)
        {
            try
            {
                var entry = classentries?.FirstOrDefault(c => c.Id == e.Id);
                if (entry != null)
                {
                    Classentries.Remove(entry);
                }
            }
            catch (Exception ex)
            {
                Selriro.SelriroApplication.ReportError(ex);
            }
        }

        private void HandleClassEntryUpserted(object sender, TrackedEntry<PupilEntry> e)
        {
            try
            {
                // Updates to existing entries are ignored. An insert reloads the whole list only
                // if it belongs to the selected class and passes the controller's IsClassEntry.
                if (e.WasInserted)
                {
                    if (e.Entity.E_cid == SelectedClassId)
                    {
                        if (ControllerManager.EntryController.IsClassEntry(e.Entity))
                        {
                            RefreshDataSource();
                        }
                    }

                }
            }
            catch (Exception ex)
            {
                Selriro.SelriroApplication.ReportError(ex);

            }
        }

        /// <summary>
        /// Every caller passes an explicit name, so the CallerMemberName default is never used.
        /// </summary>
        private void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }
    }
}
