/*
 * Keeps the state of a class settings screen and raises PropertyChanged on every change so bound
 * controls refresh. Setting SelectedClassId drives the screen: it fetches the class's checklist
 * overview and pupils through the ControllerHub given to the constructor, then replaces both
 * collections through their own setters, then reports the id itself. The other setters only store
 * a value and notify, so listeners see pupils first, then checklists, then the id.
 */
using System;
using System.Linq;
using App.PupilMarks;
using App.Records;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using Entities;
using Localization;
using SeatingPlans;

namespace App.Classroom
{
    public class ClassChecklistsViewModel : INotifyPropertyChanged
    {

        /// <summary>
        /// Supplies the checklist, pupil, picture and preference controllers used when a class is
        /// selected.
        /// </summary>
        private readonly ControllerHub controllerManager;

        public ClassChecklistsViewModel(ControllerHub controllerManager)
        {
            this.controllerManager = controllerManager;
        }

        

        private ChecklistBindingList checkLists;


        /// <summary>
        /// Holds the checklists overview
        /// <br />
        /// Binding: class settings checklists section
        /// </summary>
        public ChecklistBindingList CheckLists
        {
            get
            {
                return checkLists;
            }

            set
            {
                // Compares by reference, so assigning the same instance raises nothing, while a
                // different instance with the same contents still notifies.
                if (!ReferenceEquals(checkLists, value))
                {
                    checkLists = value;
                    onPropertyChanged(StringTable.CachedString1834());
                }

            }
        }

        private PupilCollection classPupils;

        /// <summary>
        /// Holds the class pupils
        /// <br />
        /// Binding: class settings pupils section
        /// </summary>
        public PupilCollection ClassPupils
        {
            get
            {
                return classPupils;
            }

            set
            {
                if (!ReferenceEquals(classPupils, value))
                {
                    classPupils = value;
                    onPropertyChanged(StringTable.CachedString1835());
                }

            }
        }




        /// <summary>
        /// Holds the selected checklist (when no checklist is selected set to null)
        /// <br />
        /// Binding: class settings checklists gridview
        /// </summary>
        public Checklist SelectedChecklist
        {
            get
            {
                return selectedChecklist;
            }

            set
            {
                if (!ReferenceEquals(selectedChecklist, value))
                {
                    selectedChecklist = value;
                    onPropertyChanged(StringTable.CachedString529());
                }

            }
        }

        private Checklist selectedChecklist;


        /// <summary>
        /// Starts at 0, so assigning 0 before any other id loads nothing, because the setter sees
        /// no change.
        /// </summary>
        private int selectedClassId;
        /// <summary>
        /// Holds the selected class id
        /// <br />
        /// Binding: class settings edit class teacher combobox
        /// </summary>
        public int SelectedClassId
        {
            get
            {
                return selectedClassId;
            }

            set
            {
                if (selectedClassId != value)
                {
                    selectedClassId = value;
                    // Both lists are built fresh on every id change, so their setters always see a
                    // new reference and always notify.
                    ChecklistBindingList checklistOverview = new ChecklistBindingList(controllerManager.ChecklistController.GetChecklistsOverviewForClass(selectedClassId, (FilterPeriodRange)null), null, null);
                    ClassPupils = new PupilCollection(controllerManager.PupilController.GetAllForClass(selectedClassId).ToList<Pupil>(), controllerManager.PictureController, controllerManager.PreferenceController);
                    CheckLists = checklistOverview;
                    // Raised last, after both collections have already been replaced and reported.
                    onPropertyChanged(StringTable.CachedString516());
                }

            }
        }

        


        #region Property changed stuff
        public event PropertyChangedEventHandler PropertyChanged;

        [global::Flags.NotifyChanged]
        private void onPropertyChanged([CallerMemberName] string propertyName = null)
        {
            // Does nothing when no handler is subscribed. Every setter here passes an explicit
            // name, so the CallerMemberName default is not used by them.
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
        #endregion
    }
}
