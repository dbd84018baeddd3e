using System;
using System.ComponentModel;
using DevExpress.Utils;
using DevExpress.XtraGantt.Base.Scheduling;
using DevExpress.XtraGantt.Internal.Helpers;
using DevExpress.XtraGantt.Internal.Scheduling;

namespace DevExpress.XtraGantt.Exceptions {
    /// <summary>
    /// Specifies a day of an exception rule together with its work times.
    /// </summary>
    [TypeConverter("DevExpress.XtraGantt.Design.TypeConverters.ExceptionDayTypeConverter, DevExpress.XtraGantt.v19.2.Design, Version=19.2.13.0, Culture=neutral, PublicKeyToken=b88d1754d700e49a")]
    public class ExceptionDay : ScheduleDay {
        /// <summary>
        /// Initializes a new instance of the ExceptionDay class.
        /// </summary>
        public ExceptionDay() { }
        /// <summary>
        /// Initializes a new instance of the ExceptionDay class with the specified work times.
        /// </summary>
        /// <param name="workTimes">The collection of day and time pairs.</param>
        public ExceptionDay(System.Collections.Generic.IEnumerable<XtraGantt.Scheduling.WorkTime> workTimes) : base(workTimes) { }
        /// <summary>
        /// Initializes a new instance of the ExceptionDay class with the specified work times.
        /// </summary>
        /// <param name="workTimes">An array of day and time pairs.</param>
        public ExceptionDay(params XtraGantt.Scheduling.WorkTime[] workTimes) : base(workTimes) { }
    }

    public class DaysExceptionRule : ExceptionRule, INotifyCollectionChanged<ExceptionDay> {

        public DaysExceptionRule() {
            Days = new ExceptionDayCollection();
            Days.SetListener(this);
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public ExceptionDayCollection Days { get; private set; }

        bool ShouldSerializeDays() {
            return Days.Count > 0;
        }

        protected override long CalculateActualEndDayCore() {
            if (Days.Count == 0)
                return 0;
            int occurrences = ActualOccurrences;
            return ActualStartDay - 1 + ((Days.Count * occurrences) + (occurrences - 1) * Interval);
        }

        protected override int CalculateActualOccurrences() {
            if (Days.Count == 0)
                return -1;            
            return base.CalculateActualOccurrences();
        }

        protected override int CalculateActualOccurrencesCore() {
            int daysRange = GanttDateTimeHelper.CalculateCeilingDaysBetweenDates(StartDate, (DateTime)EndDate);
            return (int)Math.Ceiling((double)daysRange / (Days.Count + Interval));
        }

        void INotifyCollectionChanged<ExceptionDay>.OnCollectionChanged(CollectionChangedAction action, ExceptionDay day) {
            OnDaysChanged(action, day);
        }

        protected virtual void OnDaysChanged(CollectionChangedAction action, ScheduleDay day) {
            OnPropertiesChanged();
        }

        protected override bool ContainsCore(long day) {
            return (day - ActualStartDay) % (Days.Count + Interval) < Days.Count;
        }
        protected override ScheduleDayInfo CreateDayInfoCore(long day) {
            return new ScheduleDayInfo(day, Days[(int)((day - ActualStartDay) % (Days.Count + Interval))].WorkTimes);
        }
    }
}
