/*
 * Holds time-period entities in a bindable list and exposes the selected one through flat
 * properties. The constructor loads every period from the controller hub, and a view chooses one
 * by setting SelectedPeriod. Each field setter then writes to that entity and calls C() on it.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;
using App.Records;
using Entities;
using Localization;

namespace App.Grades
{
    public class TimePeriodViewModel : INotifyPropertyChanged
    {

        private TimeperiodEntity selectedPeriod;

        private BindingList<TimeperiodEntity> entrylist;

        /// <summary>
        /// Save() runs on each period before it joins the list, and GetAll()'s order is kept.
        /// </summary>
        public TimePeriodViewModel(ControllerHub controllerHub)
        {
            entrylist = new BindingList<TimeperiodEntity>();
            foreach (TimeperiodEntity period in controllerHub.TimeperiodController.GetAll())
            {
                period.Save();
                entrylist.Add(period);
            }
        }

        public TimeperiodEntity SelectedPeriod
        {
            get
            {
                return selectedPeriod;
            }
            // Null is accepted and clears the selection. PropertyChanged is raised five times,
            // with names taken from StringTable.
            set
            {
                selectedPeriod = value;
                OnPropertyChanged(StringTable.CachedString2242());
                OnPropertyChanged(StringTable.CachedString2243());
                OnPropertyChanged(StringTable.CachedString2244());
                OnPropertyChanged(StringTable.CachedString2245());
                OnPropertyChanged(StringTable.CachedString2246());
            }
        }

        /// <summary>
        /// With no selection the getter returns an empty string. The setter needs a non-null
        /// selection, because it dereferences selectedPeriod directly.
        /// </summary>
        public string SelectedPeriodName
        {
            get
            {
                string name = selectedPeriod?.Name;
                return name ?? string.Empty;
            }
            set
            {
                selectedPeriod.Name = value;
                selectedPeriod.C();
            }
        }

        public string SelectedPeriodShortName
        {
            get
            {
                string shortName = selectedPeriod?.ShortName;
                return shortName ?? string.Empty;
            }
            set
            {
                selectedPeriod.ShortName = value;
                selectedPeriod.C();
            }
        }

        /// <summary>
        /// With no selection the getter returns DateTime.MinValue instead of throwing.
        /// </summary>
        public System.DateTime SelectedPeriodStartdate
        {
            get
            {
                return selectedPeriod?.StartDate ?? System.DateTime.MinValue;
            }
            set
            {
                selectedPeriod.StartDate = value;
                selectedPeriod.C();
            }
        }

        public System.DateTime SelectedPeriodEnddate
        {
            get
            {
                return selectedPeriod?.EndDate ?? System.DateTime.MinValue;
            }
            set
            {
                selectedPeriod.EndDate = value;
                selectedPeriod.C();
            }
        }

        /// <summary>
        /// An empty selection reads as an empty string. Writing needs a non-null selection.
        /// </summary>
        public string SelectedPeriodRemark
        {
            get
            {
                string remark = selectedPeriod?.Remark;
                return remark ?? string.Empty;
            }
            set
            {
                selectedPeriod.Remark = value;
                selectedPeriod.C();
            }
        }

        /// <summary>
        /// The same BindingList instance is returned every time.
        /// </summary>
        public BindingList<TimeperiodEntity> Timeperiods
        {
            get
            {
                return entrylist;
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// CallerMemberName fills in the caller's name when no name is passed. The call does
        /// nothing when no handler is attached.
        /// </summary>
        protected void OnPropertyChanged([CallerMemberName] string name = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));
        }
    }


}
