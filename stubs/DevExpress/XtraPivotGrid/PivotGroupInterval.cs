// Stand-in for DevExpress.XtraPivotGrid.PivotGroupInterval: how a pivot field groups its values.
namespace DevExpress.XtraPivotGrid {
	public enum PivotGroupInterval { Default, Alphabetical, DateYear, DateQuarter, DateMonth, DateDay, Hour, Minute, Second, DateDayOfYear, DateDayOfWeek, DateWeekOfYear, DateWeekOfMonth, DateMonthYear, DateQuarterYear, Date, DateHour, DateHourMinute, DateHourMinuteSecond }
}
