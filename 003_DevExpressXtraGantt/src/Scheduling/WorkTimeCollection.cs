/*
 * Keeps one day's working intervals in a list sorted by start, merging overlapping intervals on
 * insert and rejecting any whose duration is not positive. FromTime, ToTime and Duration cache the
 * first start, the last end and the summed length, and the add, remove and clear hooks keep them
 * current so queries can answer out-of-range cases without scanning. The queries walk the sorted
 * intervals to measure work before or after a point, to find the point reached after some amount
 * of work from either end, and to test whether a point or range is non-work. An empty collection
 * counts as a non-work day.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Collections.Generic;
using DevExpress.Utils;
namespace DevExpress.XtraGantt.Scheduling {
    public class WorkTimeCollection : Base.Scheduling.CollectionBase<WorkTime> {
        internal WorkTimeCollection(params WorkTime[] workTimes)
            : this() {
            this.AddRangeInternal(workTimes);
        }
        public WorkTimeCollection() {
        }
        /// <summary>
        /// Returns null when the interval is rejected, such as one with zero or negative duration;
        /// otherwise it returns the stored object, which may have absorbed overlapping intervals.
        /// </summary>
        public WorkTime Add(TimeSpan fromTime, TimeSpan toTime) {
            WorkTime workTime = new WorkTime(fromTime, toTime);
            if (!this.Add(workTime))
                return null;
            return workTime;
        }
        [Browsable(false), DXBrowsable(false), EditorBrowsable(EditorBrowsableState.Never)]
        public long ToTime { get; private set; }
        [Browsable(false), DXBrowsable(false), EditorBrowsable(EditorBrowsableState.Never)]
        public long FromTime { get; private set; }
        [Browsable(false), DXBrowsable(false), EditorBrowsable(EditorBrowsableState.Never)]
        public long Duration { get; private set; }
        [Browsable(false), DXBrowsable(false), EditorBrowsable(EditorBrowsableState.Never)]
        public long GetDurationFrom(long fromTime) {
            if (this.IsNonWorkDay || this.ToTime < fromTime)
                return 0;
            if (this.FromTime > fromTime)
                return this.Duration;
            long newDuration = 0;
            for (int i = this.Count - 1; i >= 0; i--) {
                WorkTime workTime = this[i];
                if (workTime.FromTime == fromTime)
                    return workTime.Duration + newDuration;
                if (workTime.FromTime > fromTime)
                    newDuration += workTime.Duration;
                else {
                    if (workTime.ToTime <= fromTime)
                        return newDuration;
                    return newDuration + workTime.ToTime - fromTime;
                }
            }
            return newDuration;
        }
        [Browsable(false), DXBrowsable(false), EditorBrowsable(EditorBrowsableState.Never)]
        public long GetDurationTo(long toTime) {
            if (this.IsNonWorkDay || this.FromTime > toTime)
                return 0;
            if (this.ToTime < toTime)
                return this.Duration;
            long newDuration = 0;
            for (int i = 0; i < this.Count; i++) {
                WorkTime workTime = this[i];
                if (workTime.ToTime == toTime)
                    return workTime.Duration + newDuration;
                if (workTime.ToTime < toTime)
                    newDuration += workTime.Duration;
                else {
                    if (workTime.FromTime >= toTime)
                        return newDuration;
                    return newDuration + toTime - workTime.FromTime;
                }
            }
            return newDuration;
        }
        [Browsable(false), DXBrowsable(false), EditorBrowsable(EditorBrowsableState.Never)]
        public long GetTimeForward(long duration) {
            if (this.IsNonWorkDay || duration <= 0)
                return this.FromTime;
            if (duration >= this.Duration)
                return this.ToTime;
            for (int i = 0; i < this.Count; i++) {
                WorkTime workTime = this[i];
                if (workTime.Duration >= duration)
                    return workTime.FromTime + duration;
                duration -= this[i].Duration;
            }
            return this.ToTime;
        }
        [Browsable(false), DXBrowsable(false), EditorBrowsable(EditorBrowsableState.Never)]
        public long GetTimeBackward(long duration) {
            if (this.IsNonWorkDay || duration <= 0)
                return this.ToTime;
            if (duration >= this.Duration)
                return this.FromTime;
            for (int i = Count - 1; i >= 0; i--) {
                WorkTime workTime = this[i];
                if (workTime.Duration >= duration)
                    return workTime.ToTime - duration;
                duration -= this[i].Duration;
            }
            return this.FromTime;
        }
        [Browsable(false), DXBrowsable(false), EditorBrowsable(EditorBrowsableState.Never)]
        public bool CheckNonWorkTime(long time) {
            if (this.IsNonWorkDay)
                return true;
            if (time >= this.ToTime || time < this.FromTime)
                return true;
            for (int i = 1; i < this.Count; i++) {
                if (time < this[i].FromTime)
                    return time >= this[i - 1].ToTime;
            }
            return false;
        }
        [Browsable(false), DXBrowsable(false), EditorBrowsable(EditorBrowsableState.Never)]
        public bool CheckNonWorkTime(long fromTime, long toTime) {
            if (this.IsNonWorkDay)
                return true;
            if (fromTime == toTime)
                return CheckNonWorkTime(fromTime);
            if (fromTime >= this.ToTime || toTime <= this.FromTime)
                return true;
            // A single interval that the range reaches past the day bounds check must overlap it.
            if (Count == 1)
                return false;
            for (int i = 1; i < this.Count; i++) {
                if (toTime <= this[i].FromTime)
                    return fromTime >= this[i - 1].ToTime;
            }
            return false;
        }
        [Browsable(false)]
        public bool IsNonWorkDay { get { return Count == 0; } }
        protected override void OnAddCompleted(WorkTime item) {
            UpdateTimes();
            base.OnAddCompleted(item);
        }
        /// <summary>
        /// Removal subtracts only the removed item's length, while clear resets the total to zero;
        /// both then refresh the cached bounds.
        /// </summary>
        protected override void OnRemoveCompleted(WorkTime item) {
            this.Duration -= item.Duration;
            UpdateTimes();
            base.OnRemoveCompleted(item);
        }
        protected override void OnClearCompleted(WorkTime item) {
            this.Duration = 0;
            UpdateTimes();
            base.OnClearCompleted(item);
        }
        protected override bool CheckItem(WorkTime item) {
            if (base.CheckItem(item) && item.Duration > 0)
                return true;
            return false;
        }
        protected override void AddRangeCore(IEnumerable<WorkTime> items) {
            base.AddRangeCore(items);
            UpdateTimes();
        }
        /// <summary>
        /// GetIndex runs before Duration grows because it removes overlapping items, subtracts
        /// their lengths and merges them into workTime, so the length added here is the merged one.
        /// </summary>
        protected override bool AddCore(WorkTime workTime) {
            if (!CheckItem(workTime))
                return false;
            int index = GetIndex(workTime);
            Duration += workTime.Duration;
            InnerList.Insert(index, workTime);
            return true;
        }
        /// <summary>
        /// Scans from the end: with [8,12] and [13,17], adding [18,20] stops at once and returns 2,
        /// while adding [11,14] removes and merges both intersecting items and returns 0.
        /// </summary>
        int GetIndex(WorkTime workTime) {
            if (this.Count == 0) return 0;
            int i = InnerList.Count;
            while (i > 0) {
                WorkTime item = InnerList[--i];
                if (item.ToTime < workTime.FromTime)
                    return i + 1;
                if (item.Intersects(workTime)) {
                    InnerList.RemoveAt(i);
                    Duration -= item.Duration;
                    workTime.Merge(item);
                }
            }
            return i;
        }
        protected void UpdateDuration() {
            Duration = this.Count == 0 ? 0 : this.Sum(workTime => workTime.Duration);
        }
        /// <summary>
        /// Relies on the sorted order kept by AddCore, reading the start from the first item and
        /// the end from the last; an empty day leaves both at 0.
        /// </summary>
        protected void UpdateTimes() {
            ToTime = FromTime = 0;
            if (this.IsNonWorkDay) return;
            ToTime = this[this.Count - 1].ToTime;
            FromTime = this[0].FromTime;
        }
    }
}
