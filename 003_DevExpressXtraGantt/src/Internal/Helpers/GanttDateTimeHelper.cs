/*
 * Does calendar and tick arithmetic for the timeline without letting results leave the DateTime
 * range: sums that would pass either end are clamped to DateTime.MinValue or MaxValue instead of
 * throwing. Month and year moves go through a private count of months since year zero, and the day
 * is clamped to the target month's length. The AddRound methods return the next unit boundary
 * after a date.
 */
using System;

namespace DevExpress.XtraGantt.Internal.Helpers {
	public class GanttDateTimeHelper {
		public static DateTime TicksToDateTime(long ticks) {
			if(ticks >= DateTime.MaxValue.Ticks) return DateTime.MaxValue;
			if(ticks <= DateTime.MinValue.Ticks) return DateTime.MinValue;
			return new DateTime(ticks);
		}
		public static DateTime DayToDateTime(long day) {
			return TicksToDateTime(DayToTisks(day));
		}
		public static long DayToTisks(long day) {
			return day * GanttTimeSpanHelper.TicksPerDay;
		}
		public static int GetDayInMonth(DateTime date) {
			return date.Day;
		}
		public static long DateTimeToDay(DateTime date) {
			return date.Ticks / GanttTimeSpanHelper.TicksPerDay;
		}
		public static long DateTimeToDay(long ticks) {
			return ticks / GanttTimeSpanHelper.TicksPerDay;
		}
		public static long DateTimeToDayEx(DateTime date, out long timesTicks) {
			return DateTimeToDayEx(date.Ticks, out timesTicks);
		}
		/// <summary>
		/// Splits ticks into whole days and the remainder, which is the time of day in ticks. For
		/// 1.5 days of ticks it returns 1 and sets timesTicks to 432000000000, which is 12 hours.
		/// </summary>
		public static long DateTimeToDayEx(long ticks, out long timesTicks) {
			long day = ticks / GanttTimeSpanHelper.TicksPerDay;
			timesTicks = ticks - (day * GanttTimeSpanHelper.TicksPerDay);
			return day;
		}
		public static int CalculateFloorDaysBetweenDates(DateTime startDate, DateTime endDate) {
			return (int)((endDate.Ticks - startDate.Ticks) / GanttTimeSpanHelper.TicksPerDay);
		}
		/// <summary>
		/// Adds a whole day before dividing, so equal dates give 1, a 36-hour gap gives 2 and an
		/// exact 2-day gap gives 3.
		/// </summary>
		public static int CalculateCeilingDaysBetweenDates(DateTime startDate, DateTime endDate) {
			return (int)((endDate.Ticks - startDate.Ticks + GanttTimeSpanHelper.TicksPerDay) / GanttTimeSpanHelper.TicksPerDay);
		}
		/// <summary>
		/// Uses only the year and month and ignores days: Jan 31 to Feb 1 counts 1 month here and 2
		/// in the ceiling version.
		/// </summary>
		public static int CalculateFloorMonthsBetweenDates(DateTime startDate, DateTime endDate) {
			int yearsDaysCount = (endDate.Year - startDate.Year);
			return yearsDaysCount * 12 + endDate.Month - startDate.Month;
		}
		public static int CalculateCeilingMonthsBetweenDates(DateTime startDate, DateTime endDate) {
			int yearsDaysCount = (endDate.Year - startDate.Year);
			return yearsDaysCount * 12 + endDate.Month + 1 - startDate.Month;
		}
		public static int CalculateFloorYearsBetweenDates(DateTime startDate, DateTime endDate) {
			return (endDate.Year - startDate.Year);
		}
		public static int CalculateCeilingYearsBetweenDates(DateTime startDate, DateTime endDate) {
			return (endDate.Year + 1 - startDate.Year);
		}
		public static DateTime AddDay(DateTime start, int dayCount) {
			long ticks = dayCount * GanttTimeSpanHelper.TicksPerDay + start.Ticks;
			if(ticks >= DateTime.MaxValue.Ticks) return DateTime.MaxValue;
			if(ticks <= DateTime.MinValue.Ticks) return DateTime.MinValue;
			return start.AddDays(dayCount);
		}
		/// <summary>
		/// Treats dayCount as an inclusive span: a count of 1 returns start, and a count of 5 lands
		/// four days later.
		/// </summary>
		public static DateTime AddDayEX(DateTime start, int dayCount) {
			return AddDay(start, dayCount - 1);
		}
		public static int DaysInMonth(int year, int month) {
			if(month < 1) month = 1;
			else if(month > 12) month = 12;
			if(year < 1) year = 1;
			else if(year > 9999) year = 9999;
			return DateTime.DaysInMonth(year, month);
		}
		/// <summary>
		/// Clamps each part into range rather than throwing. For example, (2023, 2, 31) becomes
		/// February 28, 2023, and month 0 becomes January.
		/// </summary>
		public static DateTime CreateDateTime(int year, int month, int day) {
			if(month < 1) month = 1;
			else if(month > 12) month = 12;
			if(year < 1) year = 1;
			else if(year > 9999) year = 9999;
			if(day < 1) day = 1;
			day = Math.Min(DateTime.DaysInMonth(year, month), day);
			return new DateTime(year, month, day);
		}
		public static DateTime AddTimeSpan(DateTime dateTime, TimeSpan span) {
			long ticks = span.Ticks + dateTime.Ticks;
			if(ticks >= DateTime.MaxValue.Ticks) return DateTime.MaxValue;
			else if(ticks <= DateTime.MinValue.Ticks) return DateTime.MinValue;
			return new DateTime(ticks);
		}
		/// <summary>
		/// Steps on a grid of value-day cells anchored at midnight of startDate and returns the
		/// cell boundary after dateTime. With start Jan 1, value 7 and dateTime Jan 10 at noon, the
		/// offset floors to 7 days, giving Jan 8, and one more step gives Jan 15. value must not be
		/// 0.
		/// </summary>
		public static DateTime AddStartRoundDays(DateTime dateTime, DateTime startDate, long value) {
			long startTicks = (startDate.Ticks / GanttTimeSpanHelper.TicksPerDay) * GanttTimeSpanHelper.TicksPerDay;
			long incTicks = value * GanttTimeSpanHelper.TicksPerDay;
			long v = startTicks + ((dateTime.Ticks - startTicks) / incTicks) * incTicks;
			return TicksToDateTime(v + incTicks);
		}
		public static DateTime AddRoundMilliseconds(DateTime dateTime, long value) {
			return AddRoundTicks(dateTime, value * 10000);
		}
		public static DateTime AddRoundSeconds(DateTime dateTime, long value) {
			return AddRoundTicks(dateTime, value * 10000000);
		}
		public static DateTime AddRoundMinutes(DateTime dateTime, long value) {
			return AddRoundTicks(dateTime, value * 600000000);
		}
		public static DateTime AddRoundHours(DateTime dateTime, long value) {
			return AddRoundTicks(dateTime, value * 36000000000);
		}
		/// <summary>
		/// Counts months from year zero, adds value, then rounds down to a multiple of value. March
		/// 2020 with value 3 gives 24245, which floors to 24243, that is April 1, 2020. value must
		/// not be 0.
		/// </summary>
		public static DateTime AddRoundMonths(DateTime dateTime, int value) {
			int monthsCount = dateTime.Year * 12 + dateTime.Month - 1 + value;
			int m = (monthsCount / value) * value;
			return GanttDateTimeHelper.CreateDateTime(m, 1);
		}
		public static DateTime AddRoundDays(DateTime dateTime, long value) {
			return AddRoundTicks(dateTime, value * 864000000000);
		}
		/// <summary>
		/// Returns January 1 of the year that is value years later, not a multiple of value. The
		/// MaxValue check keeps the clamped upper limit instead of truncating it to January 1,
		/// 9999.
		/// </summary>
		public static DateTime AddRoundYears(DateTime dateTime, int value) {
			DateTime q = AddYears(dateTime, value);
			if(q == DateTime.MaxValue) return DateTime.MaxValue;
			return new DateTime(q.Year, 1, 1);
		}
		public static DateTime YearToDateTime(int year) {
			if(year < DateTime.MinValue.Year) return DateTime.MinValue;
			if(year > DateTime.MaxValue.Year) return DateTime.MaxValue;
			return new DateTime(year, 1, 1);
		}
		/// <summary>
		/// Math.Round uses banker's rounding here, so 2.5 milliseconds becomes 2 and 3.5 becomes 4
		/// before scaling to ticks.
		/// </summary>
		public static DateTime AddMilliseconds(DateTime dateTime, double value) {
			return TicksToDateTime(dateTime.Ticks + ((long)Math.Round(value)) * 10000);
		}
		public static DateTime AddMilliseconds(DateTime dateTime, long value) {
			return TicksToDateTime(dateTime.Ticks + value * 10000);
		}
		public static DateTime AddSeconds(DateTime dateTime, double value) {
			return TicksToDateTime(dateTime.Ticks + ((long)Math.Round(value)) * 10000000);
		}
		public static DateTime AddSeconds(DateTime dateTime, long value) {
			return TicksToDateTime(dateTime.Ticks + value * 10000000);
		}
		public static DateTime AddMinutes(DateTime dateTime, double value) {
			return TicksToDateTime(dateTime.Ticks + ((long)Math.Round(value)) * 600000000);
		}
		public static DateTime AddMinutes(DateTime dateTime, long value) {
			return TicksToDateTime(dateTime.Ticks + value * 600000000);
		}
		public static DateTime AddHours(DateTime dateTime, double value) {
			return TicksToDateTime(dateTime.Ticks + ((long)Math.Round(value)) * 36000000000);
		}
		public static DateTime AddHours(DateTime dateTime, long value) {
			return TicksToDateTime(dateTime.Ticks + value * 36000000000);
		}
		public static DateTime AddDays(DateTime dateTime, double value) {
			return TicksToDateTime(dateTime.Ticks + ((long)Math.Round(value)) * 864000000000);
		}
		public static DateTime AddDays(DateTime dateTime, long value) {
			return TicksToDateTime(dateTime.Ticks + value * 864000000000);
		}
		public static DateTime AddMonths(DateTime dateTime, int value) {
			return CreateDateTime(dateTime.Year * 12 + dateTime.Month - 1 + value, dateTime.Day);
		}
		/// <summary>
		/// months is zero-based from year zero, so year = months / 12 and month = months % 12 + 1.
		/// Values below year 1 or past December 9999 clamp to the limits. The day is capped at the
		/// month's length, so Jan 31 plus one month gives Feb 28 or 29.
		/// </summary>
		static DateTime CreateDateTime(int months, int day) {
			if(months < DateTime.MinValue.Year * 12)
				return DateTime.MinValue;
			if(months >= DateTime.MaxValue.Year * 12 + DateTime.MaxValue.Month)
				return DateTime.MaxValue;
			int year = months / 12;
			int month = months % 12 + 1;
			return new DateTime(year, month, Math.Min(DateTime.DaysInMonth(year, month), day));
		}
		public static DateTime AddYears(DateTime dateTime, int value) {
			return CreateDateTime(dateTime.Year * 12 + dateTime.Month - 1 + value * 12, dateTime.Day);
		}
		/// <summary>
		/// Floors to a multiple of incTicks and adds one step, so the result is later than dateTime
		/// unless it is clamped: 10:20 and 10:00 with one hour both give 11:00. incTicks must not
		/// be 0.
		/// </summary>
		static DateTime AddRoundTicks(DateTime dateTime, long incTicks) {
			long ticks = ((dateTime.Ticks / incTicks) * incTicks) + incTicks;
			return TicksToDateTime(ticks);
		}
	}
}
