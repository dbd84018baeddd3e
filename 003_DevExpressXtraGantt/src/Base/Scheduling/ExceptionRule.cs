/*
 * Base for calendar exception rules that cover days from StartDate onward. The run ends after an
 * Occurrences count or at an EndDate, and setting either one clears the other. The start day,
 * occurrence count and end day are worked out on the first read of an Actual* property. They stay
 * cached until a change to StartDate, EndDate, Interval or Occurrences resets isReady. Includes
 * checks those bounds first, then hands the day to the derived class's ContainsCore. Derived
 * classes also supply the end day and the occurrence count between the dates.
 */
using System;
using System.ComponentModel;
using DevExpress.Utils;
using DevExpress.XtraGantt.Internal.Helpers;
using DevExpress.XtraGantt.Internal.Scheduling;
namespace DevExpress.XtraGantt.Base.Scheduling {
    public abstract class ExceptionRule :BaseRule{
        protected const int period = 1;

        int interval;
        int occurrences;

        /// <summary>
        /// A value of -1 means EndDate falls before the start day. A value of 0 means there is
        /// neither a count nor an end date.
        /// </summary>
        int actualOccurrences;
        long actualStartDay;
        long actualEndDay;
        /// <summary>
        /// When false, the next Actual* read recomputes all three cached values.
        /// </summary>
        bool isReady;

        DateTime? endDate;
        DateTime startDate;

        protected abstract long CalculateActualEndDayCore();
        protected abstract int CalculateActualOccurrencesCore();
        protected abstract bool ContainsCore(long day);

        public ExceptionRule()
        {
            startDate = DateTime.MinValue;
        }
        protected virtual void OnPropertiesChanged() {
            isReady = false;
        }
        #region Properties
        public DateTime StartDate
        {
            get { return startDate; }
            set
            {
                if (StartDate != value)
                {
                    startDate = value;
                    OnStartDateChanged();
                }
            }
        }
        protected virtual void OnStartDateChanged()
        {
            // Keeps EndDate from falling before StartDate: moving the start past the end drags the
            // end forward to the start. The field is written directly, so Occurrences is kept.
            if (endDate.HasValue && endDate.Value < startDate) {
                endDate = startDate;
            }
            OnPropertiesChanged();
        }
        bool ShouldSerializeStartDate() {
            return StartDate != DateTime.MinValue;
        }
        void ResetStartDate() {
            StartDate = DateTime.MinValue;
        }
        [DXBrowsable(false), EditorBrowsable(EditorBrowsableState.Never), System.ComponentModel.Browsable(false)]
        public long ActualStartDay {
            get {
                CalculateActualValues();
                return actualStartDay;
            }
        }
        protected long CalculateActualStartDay() {
            return CalculateActualStartDayCore();
        }
        protected virtual long CalculateActualStartDayCore() {
            return GanttDateTimeHelper.DateTimeToDay(StartDate);
        }

        [DXBrowsable(false), EditorBrowsable(EditorBrowsableState.Never), System.ComponentModel.Browsable(false)]
        public long ActualEndDay
        {
            get
            {
                CalculateActualValues();
                return actualEndDay;
            }
        }
        /// <summary>
        /// Returns 0 when the count is below 1, and 0 means "no end day". With an EndDate and no
        /// count, the derived end day is capped at the end date's day; for example, a derived day
        /// 120 and an EndDate on day 115 give 115.
        /// </summary>
        protected long CalculateActualEndDay()
        {
            if (actualOccurrences < 1) {
                return 0;
            }
            long value = CalculateActualEndDayCore();
            if (EndDate.HasValue && Occurrences == 0) {
                long e = GanttDateTimeHelper.DateTimeToDay(EndDate.Value);
                if (e < value) {
                    value = e;
                }
            }
            return value;
        }
        public DateTime? EndDate
        {
            get { return endDate; }
            set
            {
                if (EndDate != value)
                {
                    endDate = value;
                    // An end date and a count are mutually exclusive, so setting an end date
                    // zeroes the count. OnEndDateChanged still resets the cache.
                    occurrences = 0;
                    OnEndDateChanged();
                }
            }
        }
        protected virtual void OnEndDateChanged()
        {
            // Mirrors OnStartDateChanged: an end date earlier than the start pulls StartDate back
            // to it.
            if (endDate.HasValue && endDate.Value < startDate)
            {
                startDate = endDate.Value;
            }
            OnPropertiesChanged();
        }
        bool ShouldSerializeEndDate() {
            return EndDate.HasValue;
        }
        void ResetEndDate() {
            EndDate = null;
        }
        protected void CalculateActualValues() {
            if (isReady) {
                return;
            }
            // The flag is set before computing. A nested Actual* read made during the computation
            // therefore returns the fields as they stand instead of recursing.
            isReady = true;
            CalculateActualValuesCore();
        }
        /// <summary>
        /// The order matters. CalculateActualOccurrences compares against actualStartDay, and
        /// CalculateActualEndDay checks actualOccurrences, so each step needs the one before it.
        /// </summary>
        protected virtual void CalculateActualValuesCore() {
            actualStartDay = CalculateActualStartDay();
            actualOccurrences = CalculateActualOccurrences();
            actualEndDay = CalculateActualEndDay();
        }
        [System.ComponentModel.DefaultValue(0)]
        public int Interval
        {
            get { return interval; }
            set
            {
                // Negative values are clamped to 0 before the change check, so setting -3 when
                // Interval is already 0 raises nothing.
                if (value < 0) {
                    value = 0;
                }
                if (Interval != value)
                {
                    interval = value;
                    OnIntervalChanged();
                }
            }
        }

        [System.ComponentModel.DefaultValue(0)]
        public int Occurrences
        {
            get { return occurrences; }
            set
            {
                // Negative counts become 0. A count replaces any end date, which is cleared.
                if (value < 0) {
                    value = 0;
                }
                if (Occurrences != value)
                {
                    occurrences = value;
                    endDate = null;
                    OnOccurrencesChanged();
                }
            }
        }
        protected virtual void OnOccurrencesChanged() {
            OnPropertiesChanged();
        }
        protected virtual void OnIntervalChanged() {
            OnPropertiesChanged();
        }
        [EditorBrowsable(EditorBrowsableState.Never), DXBrowsable(false), System.ComponentModel.Browsable(false)]
        public int ActualOccurrences {
            get {
                CalculateActualValues();
                return actualOccurrences;
            }
        }
        #endregion

        /// <summary>
        /// An explicit count takes precedence. Otherwise the result comes from the end date: for a
        /// start on day 100, an end on day 99 gives -1, an end on day 100 gives 1, and a later end
        /// is left to the derived class.
        /// </summary>
        protected virtual int CalculateActualOccurrences() {
            if (Occurrences > 0) {
                return occurrences;
            }
            if (!EndDate.HasValue) {
                return 0;
            }
            long endDay = GanttDateTimeHelper.DateTimeToDay(EndDate.Value);
            if (endDay < actualStartDay) {
                return -1;
            }
            if (endDay == actualStartDay) {
                return 1;
            }
            return CalculateActualOccurrencesCore();
        }
        /// <summary>
        /// A negative count or a day before the start is excluded. An end day of 0 means there is
        /// no upper limit; a positive end day excludes the days after it. Every day that passes
        /// these checks is decided by ContainsCore.
        /// </summary>
        public override bool Includes(long day) {
            if (ActualOccurrences < 0 || day < ActualStartDay) {
                return false;
            }
            if (ActualEndDay > 0) {
                if (day > ActualEndDay || ActualOccurrences == 0) {
                    return false;
                }
            }
            return ContainsCore(day);
        }
    }
}
