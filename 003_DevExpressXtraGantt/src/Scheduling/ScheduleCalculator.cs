/*
 * Answers work-calendar questions by turning dates into day numbers and asking a per-day
 * ScheduleDayInfo about working time. Each ScheduleDayInfo comes from the last matching exception
 * rule, or from the work-week rule if none matches. Day infos are cached by day number on first
 * use and kept for the life of the instance, so rule changes made after a day is cached are not
 * seen here. CalcDuration adds up working ticks between two instants. CalcDateForward and
 * CalcDateBackward walk day by day, using up working time until the duration is spent.
 */
using System;
using System.Collections.Generic;
using DevExpress.XtraGantt.Base.Scheduling;
using DevExpress.XtraGantt.Exceptions;
using DevExpress.XtraGantt.Internal.Scheduling;
using DevExpress.XtraGantt.Internal.Helpers;

namespace DevExpress.XtraGantt.Scheduling {
    public class ScheduleCalculator{
        WorkWeekRule workWeekRuleCore;
        ExceptionRuleCollection exceptionsCore;
        /// <summary>
        /// Room for 20000 day entries is reserved up front, and entries are never removed.
        /// </summary>
        Dictionary<long, ScheduleDayInfo> exceptionsCache = new Dictionary<long, ScheduleDayInfo>(20000);
        public ScheduleCalculator(WorkWeekRule workWeekRule, ExceptionRuleCollection exceptions) {
            workWeekRuleCore = workWeekRule;
            exceptionsCore = exceptions;
        }
        public bool CheckNonWorkDay(DateTime date) {
            return GetOrCreateDayInfo(GanttDateTimeHelper.DateTimeToDay(date)).IsNonWorkDay;
        }
        public bool CheckNonWorkDay(DateTime startDate, DateTime finishDate) {
            long startTicks = startDate.Ticks;
            long finishTicks = finishDate.Ticks;
            // Two equal instants are judged by their whole day's status.
            if(startTicks == finishTicks) return GetOrCreateDayInfo(GanttDateTimeHelper.DateTimeToDay(startDate)).IsNonWorkDay;
            startTicks = GanttDateTimeHelper.DateTimeToDayEx(startDate, out long startTimeTicks);
            finishTicks = GanttDateTimeHelper.DateTimeToDayEx(finishDate, out long finishTimeTicks);
            // A finish exactly at midnight counts as the end of the previous day. For example, Mon
            // 09:00 to Tue 00:00 becomes Mon 09:00 to Mon 24:00, a single-day time check.
            if(finishTimeTicks == 0) {
                finishTicks--;
                finishTimeTicks = TimeSpan.TicksPerDay;
            } 
            if(startTicks == finishTicks) return GetOrCreateDayInfo(startTicks).CheckNonWorkTime(startTimeTicks, finishTimeTicks);
            // Over several days, the result is true only if every day in the range is a non-work
            // day. The times of day on the first and last days are not consulted here.
            for (long day = startTicks; day <= finishTicks; day++) {
                if(!GetOrCreateDayInfo(day).IsNonWorkDay)
                    return false;
            }
            return true;
        }
        public bool CheckNonWorkTime(DateTime date)
        {
            return GetOrCreateDayInfo(GanttDateTimeHelper.DateTimeToDay(date)).CheckNonWorkTime(date.TimeOfDay.Ticks);
        }
        public bool CheckNonWorkTime(DateTime date, TimeSpan startTime, TimeSpan endTime) {
            return CheckNonWorkTimeCore(GanttDateTimeHelper.DateTimeToDay(date), startTime, endTime);
        }
        private bool CheckNonWorkTimeCore(long day, TimeSpan startTime, TimeSpan endTime) {
            return GetOrCreateDayInfo(day).CheckNonWorkTime(startTime.Ticks, endTime.Ticks);
        }
        /// <summary>
        /// On one day the result is the start's GetDurationFrom minus the finish's GetDurationFrom.
        /// Across days it adds the full WorkTime of each day strictly between them, plus the start
        /// day's GetDurationFrom and the finish day's GetDurationTo. The result is null if either
        /// date is missing.
        /// </summary>
        public TimeSpan? CalcDuration(DateTime? startDate, DateTime? finishDate) {
            if (!startDate.HasValue || !finishDate.HasValue)
                return null;
            long startTimeTicks;
            long finishTimeTicks;
            long millisecondsTicks = 0;
            long startDay = GanttDateTimeHelper.DateTimeToDayEx(startDate.Value, out startTimeTicks);
            long finishDay = GanttDateTimeHelper.DateTimeToDayEx(finishDate.Value, out finishTimeTicks);
            if (startDay == finishDay) {
                millisecondsTicks += GetOrCreateDayInfo(startDay).GetDurationFrom(startTimeTicks);
                millisecondsTicks -= GetOrCreateDayInfo(finishDay).GetDurationFrom(finishTimeTicks);
            }
            else {
                for (long day = startDay + 1; day < finishDay; day++) {
                    millisecondsTicks += GetOrCreateDayInfo(day).WorkTime;
                }
                millisecondsTicks += GetOrCreateDayInfo(startDay).GetDurationFrom(startTimeTicks);
                millisecondsTicks += GetOrCreateDayInfo(finishDay).GetDurationTo(finishTimeTicks);
            }
            return new TimeSpan(millisecondsTicks);
        }
        public DateTime? CalcStartDate(DateTime? finishDate, TimeSpan? duration) {
            if (!finishDate.HasValue || !duration.HasValue)
                return null;
            return CalcDateBackward(finishDate.Value, duration.Value);
        }
        /// <summary>
        /// timeTicks starts as the finish day's GetDurationTo(finish time). While the duration
        /// exceeds it, the loop steps back a day, subtracts, and takes that day's full WorkTime.
        /// For example, with 3h available and 5h needed, it steps back once, leaving 2h; with an 8h
        /// WorkTime, GetTimeBackward gets 8h - 8h + 2h = 2h. A duration exactly equal to the
        /// available time stays on the same day.
        /// </summary>
        internal DateTime CalcDateBackward(DateTime finishDate, TimeSpan duration) {
            long durationTicks = duration.Ticks;
            if (durationTicks == 0) {
                return finishDate;
            }
            long timeTicks;
            var day = GanttDateTimeHelper.DateTimeToDayEx(finishDate, out timeTicks);
            var dayInfo = GetOrCreateDayInfo(day);
            timeTicks = dayInfo.GetDurationTo(timeTicks);
            while (durationTicks > timeTicks) {
                day--;
                dayInfo = GetOrCreateDayInfo(day);
                durationTicks -= timeTicks;
                timeTicks = dayInfo.WorkTime;
            }
            return GanttDateTimeHelper.TicksToDateTime(GanttDateTimeHelper.DayToTisks(day) + dayInfo.GetTimeBackward(dayInfo.WorkTime - timeTicks + durationTicks));
        }
        public DateTime? CalcFinishDate(DateTime? startDate, TimeSpan? duration) {
            if (!startDate.HasValue || !duration.HasValue)
                return null;
            return CalcDateForward(startDate.Value, duration.Value);
        }
        /// <summary>
        /// This is the mirror of CalcDateBackward. On the first day, with WorkTime 8h, 3h left
        /// after the start and 1h needed, no step is taken, and GetTimeForward gets 8h - 3h + 1h =
        /// 6h. With 5h needed, it moves to the next day with 2h left and passes 8h - 8h + 2h = 2h.
        /// </summary>
        internal DateTime CalcDateForward(DateTime startDate, TimeSpan duration) {
            long durationTicks = duration.Ticks;
            if (durationTicks == 0) {
                return startDate;
            }
            long timeTicks;
            var day = GanttDateTimeHelper.DateTimeToDayEx(startDate, out timeTicks);
            var dayInfo = GetOrCreateDayInfo(day);
            timeTicks = dayInfo.GetDurationFrom(timeTicks);
            while (durationTicks > timeTicks) {
                day++;
                dayInfo = GetOrCreateDayInfo(day);
                durationTicks -= timeTicks;
                timeTicks = dayInfo.WorkTime;
            }
            return GanttDateTimeHelper.TicksToDateTime(GanttDateTimeHelper.DayToTisks(day) + dayInfo.GetTimeForward(dayInfo.WorkTime - timeTicks + durationTicks));
        }
        ScheduleDayInfo GetOrCreateDayInfo(long day) {
            ScheduleDayInfo dayInfo;
            if (exceptionsCache.TryGetValue(day, out dayInfo)) {
                return dayInfo;
            }
            dayInfo = CreateDayInfoCore(day);
            exceptionsCache.Add(day, dayInfo);
            return dayInfo;
        }
        /// <summary>
        /// The rules are scanned from last to first, so a later exception overrides an earlier one
        /// for the same day. The work-week rule is used only when no exception claims the day.
        /// </summary>
        ScheduleDayInfo CreateDayInfoCore(long day) {
            ScheduleDayInfo schedule;
            if (exceptionsCore != null)
            {
                for (int i = exceptionsCore.Count - 1; i >= 0; i--)
                {
                    ExceptionRule exception = exceptionsCore[i];
                    if (exception.TryCreateDayInfo(day, out schedule))
                        return schedule;
                }
            }
            workWeekRuleCore.TryCreateDayInfo(day, out schedule);
            return schedule;
        }
    }
}
