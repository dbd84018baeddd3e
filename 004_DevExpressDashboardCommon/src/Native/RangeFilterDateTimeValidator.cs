// Own type of DashboardCommon, missing from the fragment: rounds a date down to the start of its group interval (year, quarter, month, day, hour, minute, second); other values pass unchanged.
using System;
namespace DevExpress.DashboardCommon.Native {
	public static class RangeFilterDateTimeValidator {
		public static object Round(object value, DateTimeGroupInterval groupInterval) {
			if(!(value is DateTime))
				return value;
			DateTime date = (DateTime)value;
			switch(groupInterval) {
				case DateTimeGroupInterval.Year:
					return new DateTime(date.Year, 1, 1);
				case DateTimeGroupInterval.Quarter:
				case DateTimeGroupInterval.QuarterYear:
					return new DateTime(date.Year, (date.Month - 1) / 3 * 3 + 1, 1);
				case DateTimeGroupInterval.Month:
				case DateTimeGroupInterval.MonthYear:
					return new DateTime(date.Year, date.Month, 1);
				case DateTimeGroupInterval.Day:
				case DateTimeGroupInterval.DayMonthYear:
					return date.Date;
				case DateTimeGroupInterval.DateHour:
					return new DateTime(date.Year, date.Month, date.Day, date.Hour, 0, 0);
				case DateTimeGroupInterval.DateHourMinute:
					return new DateTime(date.Year, date.Month, date.Day, date.Hour, date.Minute, 0);
				case DateTimeGroupInterval.DateHourMinuteSecond:
					return new DateTime(date.Year, date.Month, date.Day, date.Hour, date.Minute, date.Second);
				default:
					return value;
			}
		}
	}
}
