/*
 * Keeps a bindable list of pupil entries for one class id, rebuilt from the entry controller
 * whenever the class id or either filter is set. Controller events keep the current list in step:
 * inserted entries for the selected class that pass the controller's check are appended, and
 * removed ones are dropped by id. Replacing the list raises PropertyChanged so bound views rebind.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Selriro;
using App.PupilMarks;
using App.Pupils;
using App.Records;
using Entities;
using Flags;
using SeatingPlans;

namespace ClassBook.Forms
{
  public class EventClassSource : System.ComponentModel.INotifyPropertyChanged, ISubjectFilterable, IDateFilterable
  {
    #region Fields
    private AttendanceBindingList classentries;
    private int selectedClassId;
    private SubjectHandle subjectFilter;
    private FilterPeriodRange dateFilter;
    #endregion
    #region Constructors
    /// <summary>
    /// Create a new instance in this workspace
    /// </summary>
    /// <param name="workspace">Parent workspace</param>
    public EventClassSource(ControllerHub workspace)
    {
      ControllerManager = workspace;
      workspace.EntryController.EntityUpserted += handleClassEntryUpserted;
      workspace.EntryController.EntityRemoved += handleClassEntryRemoved;
    }
    #endregion
    #region Properties
    public ControllerHub ControllerManager { get; }
    public AttendanceBindingList Classentries { get => classentries; set
      {
        // refreshDataSource always builds a new list, so every reload passes this check and raises
        // a notice.
        if(value != classentries)
        {
          classentries = value;
          onPropertyChanged(nameof(Classentries));
        }
      }
    }
    public SubjectHandle SubjectFilter
    {
      get => subjectFilter;
      set
      {
        // Reloads on every assignment, even of the same value, and raises no change notice for the
        // filter itself.
        subjectFilter = value;
        refreshDataSource();
      }
    }
    public FilterPeriodRange DateFilter
    {
      get => dateFilter;
      set
      {
        dateFilter = value;
        refreshDataSource();
      }
    }
    public int SelectedClassId
    {
      get => selectedClassId;
      set
      {
        if(selectedClassId != value)
        {
          // Reloading before this notice means handlers of SelectedClassId already see the new
          // Classentries.
          selectedClassId = value;
          refreshDataSource();
          onPropertyChanged(nameof(SelectedClassId));
        }
      }
    }
    #endregion
    #region Events
    public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
    #endregion
    #region Methods
    private void refreshDataSource()
    {
      Classentries = new AttendanceBindingList(
        ControllerManager.EntryController
          .GetByClassFiltered(selectedClassId,
              dateFilter,
              subjectFilter),
        ControllerManager);
    }
    private void handleClassEntryRemoved(object sender, EntityWithId<PupilEntry> e)
    {
      try
      {
        // Matches by Id, so an entry not in the list is ignored. Errors are reported instead of
        // being thrown back to the controller that raised the event.
        PupilEntry item = Classentries.FirstOrDefault(c => c.Id == e.Id);
        if(item != null)
        {
          Classentries.Remove(item);
        }
      }
      catch(Exception ex)
      {
        SelriroApplication.ReportError(ex, null);
      }
    }
    private void handleClassEntryUpserted(object sender, TrackedEntry<PupilEntry> e)
    {
      try
      {
        // Updates to existing entries leave the list unchanged; only inserts for the selected
        // class that pass EntryController.IsClassEntry are added.
        if(e.WasInserted && e.Entity.E_cid == SelectedClassId && ControllerManager.EntryController.IsClassEntry(e.Entity))
        {
          Classentries.Add(e.Entity);
        }
      }catch(Exception ex)
      {
        SelriroApplication.ReportError(ex, null);
      }
    }
    [NotifyChanged]
    private void onPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = null)
    {
      // The null check makes this do nothing when no view is subscribed.
      PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
    }
    #endregion
  }
}
