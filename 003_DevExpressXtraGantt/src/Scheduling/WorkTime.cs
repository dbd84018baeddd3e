/*
 * A time-of-day range within one day, stored as ticks. The constructor normalizes its input: it
 * clamps both ends to 0..TicksPerDay, swaps reversed ends, and widens an empty range to one hour.
 * Duration is recomputed whenever either end changes. Includes treats the range as half-open.
 * Intersects and Merge let overlapping or touching ranges be combined into one.
 */
using System;
using System.ComponentModel;
namespace DevExpress.XtraGantt.Scheduling {
    [TypeConverter("DevExpress.XtraGantt.Design.TypeConverters.WorkTimeTypeConverter, DevExpress.XtraGantt.v19.2.Design, Version=19.2.13.0, Culture=neutral, PublicKeyToken=b88d1754d700e49a")]
    public class WorkTime : IEquatable<WorkTime> {
        /// <summary>
        /// The upper bound is a full day, so an end of 24:00 is allowed.
        /// </summary>
        static long maxTicks = TimeSpan.TicksPerDay;
        static long minTicks = 0;

        long toTimeCore;
        long fromTimeCore;
        long durationCore;

        public WorkTime(int fromHours, int toHours) : this(new TimeSpan(fromHours, 0, 0), new TimeSpan(toHours, 0, 0)) { }
        public WorkTime(TimeSpan fromTime, TimeSpan toTime) {
            toTimeCore = CheckTicks(toTime.Ticks);
            fromTimeCore = CheckTicks(fromTime.Ticks);
            // Equal ends are widened by an hour: (0,0) becomes 0-1h, (5h,5h) becomes 4h-5h, and
            // (24h,24h) becomes 23h-24h.
            if(toTimeCore == fromTimeCore) {
                if(fromTimeCore == WorkTime.minTicks) toTimeCore = TimeSpan.TicksPerHour;
                else fromTimeCore = CheckTicks(toTimeCore - TimeSpan.TicksPerHour);
            }
            // Reversed input is swapped, so (17h, 9h) becomes 9h-17h with an 8h Duration.
            if(toTimeCore < fromTimeCore) {
                long tmp = fromTimeCore;
                fromTimeCore = toTimeCore; toTimeCore = tmp;
            }
            durationCore = toTimeCore - fromTimeCore;
        }
        private long CheckTicks(long ticks) {
            if(ticks < minTicks) return minTicks;
            if(ticks > maxTicks) return maxTicks;
            return ticks;
        }
        /// <summary>
        /// The start is inclusive and the end exclusive, so 9-17 includes 9:00 but not 17:00.
        /// </summary>
        public bool Includes(TimeSpan time) {
            return this.FromTime <= time.Ticks && this.ToTime > time.Ticks;
        }
        public bool Equals(WorkTime other) {
            if(other == null)
                return false;
            if((object)other == (object)this)
                return true;
            // Two ranges are equal when their bounds match, whatever their identity.
            return other.ToTime == this.ToTime && other.FromTime == this.FromTime;
        }
        [System.ComponentModel.Browsable(false)]
        public long Duration { get { return durationCore; } }
        [System.ComponentModel.Browsable(false)]
        public long ToTime {
            get { return toTimeCore; }
            // The internal setters neither clamp nor swap; they only keep Duration in step.
            internal set {
                toTimeCore = value;
                durationCore = toTimeCore - fromTimeCore;
            }
        }
        [System.ComponentModel.Browsable(false)]
        public long FromTime {
            get { return fromTimeCore; }
            internal set {
                fromTimeCore = value;
                durationCore = toTimeCore - fromTimeCore;
            }
        }
        internal bool Intersects(WorkTime other) {
            // Touching ranges count as intersecting: 9-12 and 12-15 do, because neither end lies
            // strictly outside the other.
            if(this.ToTime < other.FromTime) return false;
            if(this.FromTime > other.ToTime) return false;
            return true;
        }
        /// <summary>
        /// Widens this range to cover both. For example, 9-12 merged with 11-15 becomes 9-15, and
        /// the other range is left unchanged.
        /// </summary>
        internal void Merge(WorkTime other) {
            if(other.FromTime < this.FromTime)
                this.FromTime = other.FromTime;
            if(other.ToTime > this.ToTime)
                this.ToTime = other.ToTime;
        }
    }
}
