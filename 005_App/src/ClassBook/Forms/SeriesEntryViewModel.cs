/*
 * Keeps one class's series entries and subject names current for a bound form. The constructor
 * subscribes to the serial input controller's upsert and remove events. Those events, and changes
 * to the class id or either filter, rebuild the entry list from the controllers. Deleting an entry
 * can also remove the pupil entries, reminders and marks linked to it by its id.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.CompilerServices;
using App.PupilMarks;
using App.Pupils;
using App.Records;
using Entities;
using Flags;
using Localization;
using SeatingPlans;
using Selriro.UserInterface.EditSeriesEntry;

namespace ClassBook.Forms
{
    public class SeriesEntryViewModel : INotifyPropertyChanged, ISubjectFilterable, IDateFilterable
    {
        public event PropertyChangedEventHandler PropertyChanged;

        private readonly ControllerHub _controllerManager;
        private SubjectInstance _selectedSeriesEntry;
        private Dictionary<int, string> _subjectNames;
        private SubjectBindingList _seriesentries;
        private SubjectHandle _subjectFilter;
        private FilterPeriodRange _dateFilter;
        private readonly AppContext _mainDataSource;

        /// <summary>
        /// -1 means no class is chosen, so every Can flag stays false until an id of 0 or more is
        /// set.
        /// </summary>
        private int _selectedClassId = -1;

        public SeriesEntryViewModel(AppContext mainDataSource)
        {
            _mainDataSource = mainDataSource;
            _controllerManager = MainDataSource.ControllerManager;

            registerGlobalEvents();
        }

        private void registerGlobalEvents()
        {
            _controllerManager.SerialInputController.EntityUpserted += handleSerialEntryUpserted;
            _controllerManager.SerialInputController.EntityRemoved += handleSerialEntryRemoved;
        }

        public bool IsClassSelected => SelectedClassId >= 0;

        public bool CanAddSeriesEntry => IsClassSelected;
        public bool CanEditSeriesEntry => IsClassSelected;
        public bool CanCopySeriesEntry => IsClassSelected;
        public bool CanDeleteSeriesEntry => IsClassSelected;

        /// <summary>
        /// Both event handlers ignore their arguments and rebuild the whole list.
        /// </summary>
        private void handleSerialEntryRemoved(object sender, EntityWithId<SubjectInstance> e) => refreshDataSource();

        private void handleSerialEntryUpserted(object sender, TrackedEntry<SubjectInstance> e) => refreshDataSource();

        public SubjectHandle SubjectFilter
        {
            get => _subjectFilter;
            // There is no equality check here, so assigning the same filter again still triggers a
            // full rebuild.
            set
            {
                _subjectFilter = value;
                refreshDataSource();
            }
        }

        public FilterPeriodRange DateFilter
        {
            get => _dateFilter;
            set
            {
                _dateFilter = value;
                refreshDataSource();
            }
        }

        public int SelectedClassId
        {
            get => _selectedClassId;
            set
            {
                // The list is rebuilt first, then five notifications are raised whose names come
                // from the string table.
                if (_selectedClassId != value)
                {
                    _selectedClassId = value;
                    refreshDataSource();

                    onPropertyChanged(StringTable.CachedString516());
                    onPropertyChanged(StringTable.GetString1099());
                    onPropertyChanged(StringTable.GetString1100());
                    onPropertyChanged(StringTable.GetString1101());
                    onPropertyChanged(StringTable.GetString1102());
                }
            }
        }

        public void ShowCreateSeriesEntryForm()
        {
            EditSeriesEntryForm.ShowCreateNewSeriesEntryForm(MainDataSource);
        }

        public void ShowEditSeriesEntryForm(SubjectInstance serialInput)
        {
            EditSeriesEntryForm.ShowEditExistingSeriesEntryForm(MainDataSource, serialInput);
        }

        private void refreshDataSource()
        {
            // The query still runs when the id is -1, and it passes both current filters, which
            // may be null.
            var seriesEntries = new SubjectBindingList(_controllerManager,
                _controllerManager.SerialInputController.EntriesForClass(SelectedClassId, _dateFilter,
                    _subjectFilter));
            Seriesentries = seriesEntries;

            var subjects = _controllerManager.SubjectController.SubjectDataFor(SelectedClassId);
            // Key -1 is added before the real subjects. Dictionary.Add throws if two subjects
            // share an id or if a subject uses the id -1.
            _subjectNames = new Dictionary<int, string> {{-1, StringTable.CachedString515()}};
            foreach (var databaseSubject in subjects)
            {
                _subjectNames.Add(databaseSubject.Id, databaseSubject.Subject);
            }

            // This is raised only after both the entry list and the name dictionary have been
            // replaced.
            onPropertyChanged(StringTable.GetString4028());
        }

        public Dictionary<int, string> SubjectNames => _subjectNames;

        public SubjectInstance SelectedSeriesEntry
        {
            get => _selectedSeriesEntry;
            set
            {
                // References are compared, so a different but equal instance still raises the
                // notification.
                if (!ReferenceEquals(_selectedSeriesEntry, value))
                {
                    _selectedSeriesEntry = value;
                    onPropertyChanged(StringTable.GetString4029());
                }
            }
        }

        public SubjectBindingList Seriesentries
        {
            get => _seriesentries;
            set
            {
                if (value != _seriesentries)
                {
                    _seriesentries = value;
                    onPropertyChanged(StringTable.GetString1103());
                }
            }
        }

        public AppContext MainDataSource => _mainDataSource;

        /// <summary>
        /// When confirmDelete is false, only the series entry itself is deleted. Its pupil entries,
        /// reminders and marks are left in place.
        /// </summary>
        public void DeleteSerialEntry(SubjectInstance serialInput, bool confirmDelete)
        {
            if (confirmDelete)
            {
                var databaseControllerManager = _mainDataSource.ControllerManager;

                // The pupil entries linked by e_si are collected into a list once, because the
                // list is walked twice: first for their reminders, then to delete the entries.
                var databaseEntries = databaseControllerManager.EntryController.FindAll(entry => entry.e_si == serialInput.Id)
                    .ToList();
                // A negative Reminder_id means no reminder, and an id whose reminder cannot be
                // found is skipped. Reminders are removed before the pupil entries that refer to
                // them.
                databaseEntries.Select(databaseEntry => databaseEntry.Reminder_id)
                    .Where(id => id >= 0)
                    .ForEach(id =>
                    {
                        var reminder = databaseControllerManager.ReminderController.FindFirst(r => r._id == id);
                        if (reminder != null)
                        {
                            databaseControllerManager.ReminderController.Remove(reminder);
                        }
                    });
                databaseEntries.ForEach(entry =>
                    ((EntityRepository<PupilEntry, EntryChangeSet>)databaseControllerManager.EntryController)
                    .Remove(entry));

                // Marks are linked to the series entry through m_si and are deleted after the
                // pupil entries.
                var databaseMarks = databaseControllerManager.MarkController.FindAll(mark => mark.m_si == serialInput.Id)
                    .ToList();
                databaseMarks.ForEach(mark => databaseControllerManager.MarkController.Remove(mark));
            }

            // The series entry is always deleted last, after any linked records have been removed.
            _mainDataSource.ControllerManager.SerialInputController.Remove(serialInput);
        }

        private void onPropertyChanged([CallerMemberName] string propertyName = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
