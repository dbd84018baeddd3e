/*
 * The checklist widget's model: the checklists of the selected class (within the date filter),
 * re-read whenever a checklist is saved or deleted.
 */
namespace ClassBook.Forms
{
    using System;
    using System.ComponentModel;
    using System.Runtime.CompilerServices;
    using App.PupilMarks;
    using App.Pupils;
    using Entities;
    using SeatingPlans;

    /// <summary>
    /// Holds one checklist list for the widget and refills it whenever the class, the date filter
    /// or any checklist changes.
    /// </summary>
    public class ChecklistContext : INotifyPropertyChanged, IDateFilterable, IDisposable
    {
        /// <summary>
        /// -1 until a class is chosen; the list stays empty until SelectedClassId or DateFilter is
        /// first set.
        /// </summary>
        private int selectedClassId = -1;
        private FilterPeriodRange dateFilter;
        private ChecklistBindingList filteredChecklistList;

        public ChecklistContext(AppContext mainDataSource)
        {
            MainDataSource = mainDataSource;
            filteredChecklistList = new ChecklistBindingList(new Checklist[0], mainDataSource.ControllerManager);
            // These subscriptions keep this object reachable from the controller; Dispose must run
            // to remove them, or reloads go on after the widget is gone.
            mainDataSource.ControllerManager.ChecklistController.EntityUpserted += handleChecklistUpserted;
            mainDataSource.ControllerManager.ChecklistController.EntityRemoved += handleChecklistRemoved;
        }

        public event PropertyChangedEventHandler PropertyChanged;

        public AppContext MainDataSource { get; }

        public int SelectedClassId
        {
            get { return selectedClassId; }
            set
            {
                selectedClassId = value;
                // Reloads even when the same value is set again.
                reload();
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

        /// <summary>
        /// One list, refilled on every reload: the widget's grid is bound to it through a binding
        /// source, and on Mono that does not follow a list put in its place.
        /// </summary>
        public ChecklistBindingList FilteredChecklistList
        {
            get { return filteredChecklistList; }
        }

        public void Dispose()
        {
            MainDataSource.ControllerManager.ChecklistController.EntityUpserted -= handleChecklistUpserted;
            MainDataSource.ControllerManager.ChecklistController.EntityRemoved -= handleChecklistRemoved;
        }

        [Flags.NotifyChanged]
        protected virtual void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        private void reload()
        {
            // A new binding list is built only as a source; its items are copied into the existing
            // list below.
            var rows = new ChecklistBindingList(
                MainDataSource.ControllerManager.ChecklistController.FindByClass(selectedClassId, dateFilter), MainDataSource.ControllerManager);
            // Per-item change events are switched off while refilling, and a single ResetBindings
            // tells the grid afterwards.
            filteredChecklistList.RaiseListChangedEvents = false;
            filteredChecklistList.Clear();
            foreach (Checklist checklist in rows)
            {
                filteredChecklistList.Add(checklist);
            }
            filteredChecklistList.RaiseListChangedEvents = true;
            filteredChecklistList.ResetBindings();
            // Raised although the instance is unchanged, so bindings on the property update as
            // well.
            OnPropertyChanged(nameof(FilteredChecklistList));
        }

        private void handleChecklistUpserted(object sender, TrackedEntry<Checklist> e)
        {
            // Any saved checklist triggers a reload, whichever class it belongs to.
            reload();
        }

        private void handleChecklistRemoved(object sender, EntityWithId<Checklist> e)
        {
            reload();
        }
    }
}
