// Stand-in for DevExpress.XtraScheduler.WorkDaysCollection: the work-day flags of the control; IsWorkDay checks a date's weekday against them.
using System;
using System.Collections.Generic;
using System.Linq;
namespace DevExpress.XtraScheduler {
	public class WorkDaysCollection : List<WeekDays> {
		public bool IsWorkDay(DateTime date) {
			WeekDays day = (WeekDays)(1 << (int)date.DayOfWeek);
			return this.Any(x => (x & day) != 0);
		}
	}
}
