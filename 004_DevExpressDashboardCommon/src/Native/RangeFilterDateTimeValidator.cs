// Own type of DashboardCommon, missing from the fragment: rounds a date down to the start of its group interval.
using System;
namespace DevExpress.DashboardCommon.Native {
	public static class RangeFilterDateTimeValidator {
		public static object Round(object value, DateTimeGroupInterval interval) {
			if(!(value is DateTime)) return value;
			DateTime d = (DateTime)value;
			switch(interval) {
				case DateTimeGroupInterval.Year: return new DateTime(d.Year, 1, 1);
				case DateTimeGroupInterval.QuarterYear: return new DateTime(d.Year, (d.Month - 1) / 3 * 3 + 1, 1);
				case DateTimeGroupInterval.MonthYear: return new DateTime(d.Year, d.Month, 1);
				case DateTimeGroupInterval.DayMonthYear: return d.Date;
				case DateTimeGroupInterval.DateHour: return new DateTime(d.Year, d.Month, d.Day, d.Hour, 0, 0);
				case DateTimeGroupInterval.DateHourMinute: return new DateTime(d.Year, d.Month, d.Day, d.Hour, d.Minute, 0);
				case DateTimeGroupInterval.DateHourMinuteSecond: return new DateTime(d.Year, d.Month, d.Day, d.Hour, d.Minute, d.Second);
				default: return d;
			}
		}
	}
}
