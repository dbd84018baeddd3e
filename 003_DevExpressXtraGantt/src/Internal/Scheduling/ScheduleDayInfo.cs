/*
 * Pairs a day value with its WorkTimeCollection and forwards each work-time question about that
 * day to the collection.
 */
using DevExpress.XtraGantt.Scheduling;

namespace DevExpress.XtraGantt.Internal.Scheduling {
    public class ScheduleDayInfo {
        public ScheduleDayInfo(long day, WorkTimeCollection workTimes) {
            Day = day;
            WorkTimes = workTimes;
        }

        public long Day { get; }

        /// <summary>
        /// Non-work-day status, durations, forward and backward time lookups and non-work checks
        /// add no logic of their own; results depend entirely on the collection given to the
        /// constructor.
        /// </summary>
        public bool IsNonWorkDay { get { return WorkTimes.IsNonWorkDay; } }
        public WorkTimeCollection WorkTimes { get; }

        public long GetDurationFrom(long time) { return WorkTimes.GetDurationFrom(time); }
        public long GetDurationTo(long time) { return WorkTimes.GetDurationTo(time); }

        public long WorkTime { get { return WorkTimes.Duration; } }

        public long GetTimeForward(long workTime) { return WorkTimes.GetTimeForward(workTime); }
        public long GetTimeBackward(long workTime) { return WorkTimes.GetTimeBackward(workTime); }

        public bool CheckNonWorkTime(long time) { return WorkTimes.CheckNonWorkTime(time); }
        public bool CheckNonWorkTime(long fromTime, long toTime) { return WorkTimes.CheckNonWorkTime(fromTime, toTime); }
    }
}
