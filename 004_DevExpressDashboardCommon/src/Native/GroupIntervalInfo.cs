// Own type of DashboardCommon, missing from the fragment: the pivot group interval a dimension groups its values by (its date-time interval on date fields, its text interval on text fields); none when it keeps values as they are.
using DevExpress.XtraPivotGrid;
namespace DevExpress.DashboardCommon.Native {
	/// <summary>
	/// Wraps a single PivotGroupInterval. Because the constructor is private, instances come only
	/// from GetInstance.
	/// </summary>
	public class GroupIntervalInfo {
		GroupIntervalInfo(PivotGroupInterval pivotGroupInterval) { PivotGroupInterval = pivotGroupInterval; }
		public PivotGroupInterval PivotGroupInterval { get; }
		/// <summary>
		/// Returns null when values stay ungrouped.
		/// </summary>
		public static GroupIntervalInfo GetInstance(Dimension dimension, DataFieldType fieldType) {
			// This test comes first, so a text field with Alphabetical grouping gets
			// PivotGroupInterval.Alphabetical whatever its DateTimeGroupInterval is.
			if(fieldType == DataFieldType.Text && dimension.TextGroupInterval == TextGroupInterval.Alphabetical)
				return new GroupIntervalInfo(PivotGroupInterval.Alphabetical);
			// Text fields with other text intervals, and every non-date type, get null.
			if(fieldType != DataFieldType.DateTime)
				return null;
			// A DateTime field with Quarter maps to DateQuarter. A date interval with no mapping
			// gives null, so a date dimension can also have no GroupIntervalInfo.
			PivotGroupInterval? interval = ToPivot(dimension.DateTimeGroupInterval);
			return interval.HasValue ? new GroupIntervalInfo(interval.Value) : null;
		}
		static PivotGroupInterval? ToPivot(DateTimeGroupInterval interval) {
			switch(interval) {
				case DateTimeGroupInterval.Year: return PivotGroupInterval.DateYear;
				case DateTimeGroupInterval.Quarter: return PivotGroupInterval.DateQuarter;
				case DateTimeGroupInterval.Month: return PivotGroupInterval.DateMonth;
				case DateTimeGroupInterval.Day: return PivotGroupInterval.DateDay;
				case DateTimeGroupInterval.Hour: return PivotGroupInterval.Hour;
				case DateTimeGroupInterval.Minute: return PivotGroupInterval.Minute;
				case DateTimeGroupInterval.Second: return PivotGroupInterval.Second;
				case DateTimeGroupInterval.DayOfYear: return PivotGroupInterval.DateDayOfYear;
				case DateTimeGroupInterval.DayOfWeek: return PivotGroupInterval.DateDayOfWeek;
				case DateTimeGroupInterval.WeekOfYear: return PivotGroupInterval.DateWeekOfYear;
				case DateTimeGroupInterval.WeekOfMonth: return PivotGroupInterval.DateWeekOfMonth;
				case DateTimeGroupInterval.MonthYear: return PivotGroupInterval.DateMonthYear;
				case DateTimeGroupInterval.QuarterYear: return PivotGroupInterval.DateQuarterYear;
				// DayMonthYear maps to PivotGroupInterval.Date, not to a Date-prefixed name like
				// its neighbours.
				case DateTimeGroupInterval.DayMonthYear: return PivotGroupInterval.Date;
				case DateTimeGroupInterval.DateHour: return PivotGroupInterval.DateHour;
				case DateTimeGroupInterval.DateHourMinute: return PivotGroupInterval.DateHourMinute;
				case DateTimeGroupInterval.DateHourMinuteSecond: return PivotGroupInterval.DateHourMinuteSecond;
				// Any interval not listed above returns null.
				default: return null;
			}
		}
	}
}
