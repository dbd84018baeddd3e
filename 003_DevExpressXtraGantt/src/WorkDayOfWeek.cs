/*
 * One weekday's entry in a work schedule, holding the day and its work time ranges.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using DevExpress.XtraGantt.Base.Scheduling;
using DevExpress.XtraGantt.Scheduling;
using DevExpress.XtraGantt.Serialization;
namespace DevExpress.XtraGantt {
    [TypeConverter("DevExpress.XtraGantt.Design.TypeConverters.WorkDayOfWeekTypeConverter, DevExpress.XtraGantt.v19.2.Design, Version=19.2.13.0, Culture=neutral, PublicKeyToken=b88d1754d700e49a")]
    public class WorkDayOfWeek : ScheduleDay {
        /// <summary>
        /// Unless nonWorkDay is set, the day gets two ranges, 8:00 to 12:00 and 13:00 to 17:00,
        /// eight hours around a one-hour break; a non-work day gets no ranges from this
        /// constructor.
        /// </summary>
        public WorkDayOfWeek(DayOfWeek dayOfWeek, bool nonWorkDay = false) {
            if(!nonWorkDay) {
                WorkTimes.AddRangeInternal(
                    new WorkTime(new TimeSpan(8, 0, 0), new TimeSpan(12, 0, 0)),
                    new WorkTime(new TimeSpan(13, 0, 0), new TimeSpan(17, 0, 0))
                );
            }
            DayOfWeek = dayOfWeek;
        }
        /// <summary>
        /// These overloads take the ranges as given and add no defaults.
        /// </summary>
        public WorkDayOfWeek(DayOfWeek dayOfWeek, IEnumerable<WorkTime> workTimes) : base(workTimes) {
            DayOfWeek = dayOfWeek;
        }
        public WorkDayOfWeek(DayOfWeek dayOfWeek, params WorkTime[] workTimes) : base(workTimes) {
            DayOfWeek = dayOfWeek;
        }
        public DayOfWeek DayOfWeek { get; }
    }
}
