// Own type of DashboardCommon, missing from the fragment: how date-time values are grouped.
namespace DevExpress.DashboardCommon {
	public enum DateTimeGroupInterval { None, Year, Quarter, Month, Day, Hour, Minute, Second, DayOfYear, DayOfWeek, WeekOfYear, WeekOfMonth, MonthYear, QuarterYear, DayMonthYear, DateHour, DateHourMinute, DateHourMinuteSecond, Exact }
}
