/*
 * Weekly working-time rule for the Gantt scheduler: for each day number it returns the work times
 * of the matching weekday. Seven slots indexed by DayOfWeek hold per-day overrides, with null
 * meaning the built-in default week applies, and adding a day equal to its default clears the
 * override rather than storing it. Additions and later edits of an owned day are reported to the
 * GanttControl when one was given. Collection access, counting and serialization see only the
 * overrides.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using DevExpress.XtraEditors.Filtering;
using DevExpress.XtraGantt.Base.Scheduling;
using DevExpress.XtraGantt.Internal.Scheduling;
using DevExpress.XtraGantt.Scheduling;
namespace DevExpress.XtraGantt {
    public class WorkWeekRule : BaseRule, INotifyScheduleDayChanged, System.Collections.ICollection, System.Collections.IEnumerable {
        /// <summary>
        /// Null when built with the parameterless constructor; change notifications are then
        /// dropped.
        /// </summary>
        private GanttControl ganttControl;
        public WorkWeekRule() : this(null) {
        }
        /// <summary>
        /// Overrides indexed by (int)DayOfWeek with Sunday at 0; a null slot falls back to
        /// defaultWorkWeek.
        /// </summary>
        WorkDayOfWeek[] workWeek = new WorkDayOfWeek[7];
        WorkDayOfWeek[] defaultWorkWeek = new WorkDayOfWeek[7];
        public WorkWeekRule(GanttControl ganttControl) {
            // Replaces the field's initial empty array with the virtual default week, so an
            // override of CreateWorkWeek runs before any derived constructor body.
            defaultWorkWeek = CreateWorkWeek();
            this.ganttControl = ganttControl;
        }
        protected virtual WorkDayOfWeek[] CreateWorkWeek() {
            // Must list seven days in DayOfWeek order because slots are read by index: Sunday and
            // Saturday are non-work days, Monday to Friday get the standard two ranges.
            return new WorkDayOfWeek[] {
                new WorkDayOfWeek(DayOfWeek.Sunday, true),
                new WorkDayOfWeek(DayOfWeek.Monday),
                new WorkDayOfWeek(DayOfWeek.Tuesday),
                new WorkDayOfWeek(DayOfWeek.Wednesday),
                new WorkDayOfWeek(DayOfWeek.Thursday),
                new WorkDayOfWeek(DayOfWeek.Friday),
                new WorkDayOfWeek(DayOfWeek.Saturday, true)
            };
        }
        public void Add(WorkDayOfWeek day) {
            AddCore(day.DayOfWeek, day);
        }
        public void AddRange(WorkDayOfWeek[] days) {
            foreach(WorkDayOfWeek day in days) {
                AddCore(day.DayOfWeek, day);
            }
        }
        protected WorkDayOfWeek AddCore(DayOfWeek dayOfWeek, WorkDayOfWeek day) {
            // A day matching its default is stored as null, clearing any earlier override, yet it
            // still gets this rule as owner and still raises the change notification.
            workWeek[(int)dayOfWeek] = IsDefaultWorkTime(dayOfWeek, day.WorkTimes) ? null : day;
            day.SetOwner(this);
            OnWorkWeekRuleChanged(day);
            return day;
        }
        public WorkDayOfWeek Add(DayOfWeek dayOfWeek, IEnumerable<WorkTime> workTimes) {
            return AddCore(dayOfWeek, new WorkDayOfWeek(dayOfWeek, workTimes));
        }
        public WorkDayOfWeek Add(DayOfWeek dayOfWeek, params WorkTime[] workTimes) {
            return AddCore(dayOfWeek, new WorkDayOfWeek(dayOfWeek, workTimes));
        }
        public WorkDayOfWeek AddWorkDay(DayOfWeek dayOfWeek) {
            return AddCore(dayOfWeek, new WorkDayOfWeek(dayOfWeek));
        }
        public WorkDayOfWeek AddNonWorkDay(DayOfWeek dayOfWeek) {
            return AddCore(dayOfWeek, new WorkDayOfWeek(dayOfWeek, true));
        }
        /// <summary>
        /// Returns the override only, null for a day on its default; GetActualWorkTime gives the
        /// effective times.
        /// </summary>
        public WorkDayOfWeek this[DayOfWeek index] {
            get { return workWeek[(int)index]; }
        }
        protected internal WorkDayOfWeek[] WorkWeek {
            get { return workWeek; }
        }
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Browsable(false)]
        public WorkTimeCollection GetDefaultWorkTime(DayOfWeek index) {
            return defaultWorkWeek[(int)index].WorkTimes;
        }
        /// <summary>
        /// The rule covers every day.
        /// </summary>
        public override bool Includes(long day) {
            return true;
        }
        protected override ScheduleDayInfo CreateDayInfoCore(long day) {
            // Day numbers map so that day 0 gives index 1, Monday; day 5 gives 6, Saturday; day 6
            // gives 0, Sunday.
            return new ScheduleDayInfo(day, GetActualWorkTime((int)((day + 1) % 7)));
        }
        WorkTimeCollection GetActualWorkTime(int index) {
            if(workWeek[index] != null)
                return workWeek[index].WorkTimes;
            return defaultWorkWeek[index].WorkTimes;
        }
        /// <summary>
        /// Called when an owned day changes after being added, forwarding it to the control as a
        /// rule change.
        /// </summary>
        void INotifyScheduleDayChanged.OnChanged(ScheduleDay day) {
            OnWorkWeekRuleChanged((WorkDayOfWeek)day);
        }
        protected virtual void OnWorkWeekRuleChanged(WorkDayOfWeek day) {
            if(ganttControl != null)
                ganttControl.OnWorkWeekRuleChanged(day);
        }
        /// <summary>
        /// Null counts as default; otherwise ranges must match one by one in order, so the same
        /// ranges in another order count as an override.
        /// </summary>
        private bool IsDefaultWorkTime(DayOfWeek dayOfWeek, WorkTimeCollection actual) {
            if(actual == null)
                return true;
            WorkTimeCollection defaultWorkTimes = GetDefaultWorkTime(dayOfWeek);
            if(defaultWorkTimes.Count != actual.Count)
                return false;
            for(int i = 0; i < defaultWorkTimes.Count; i++)
                if(!defaultWorkTimes[i].Equals(actual[i]))
                    return false;
            return true;
        }
        /// <summary>
        /// Serialized only when at least one day overrides its default.
        /// </summary>
        internal bool ShouldSerialize() {
            return workWeek.Any(day => day != null);
        }
        void System.Collections.ICollection.CopyTo(Array array, int index) {
            // Copies the overrides in Sunday-to-Saturday order into consecutive slots starting at
            // index.
            foreach(WorkDayOfWeek dayOfWeek in workWeek.Where(dayOfWeek => dayOfWeek != null))
                array.SetValue(dayOfWeek, index++);
        }
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
            foreach(WorkDayOfWeek dayOfWeek in workWeek.Where(dayOfWeek => dayOfWeek != null))
                yield return dayOfWeek;
        }
        int System.Collections.ICollection.Count {
            get { return workWeek.Count(dayOfWeek => dayOfWeek != null); }
        }
        object System.Collections.ICollection.SyncRoot {
            get { return this; }
        }
        bool System.Collections.ICollection.IsSynchronized {
            get { return false; }
        }
    }
}
