/*
 * Recurring exception rules: daily, weekly, monthly by day or weekday, and yearly by date, weekday
 * or day of year. From the inherited StartDate, EndDate and Interval, each rule derives its first
 * matching day, its occurrence count up to EndDate and its last day. Every end-day calculation
 * reads ActualStartDay and ActualOccurrences, and the monthly and yearly counts read
 * ActualStartDay, so start and count must be settled first. ContainsCore tests one day number
 * against the calendar pattern and a period of Interval + 1 units. Two collections hold rules and
 * days; the rule collection forwards its changes to an owning GanttControl.
 */
using System;
using System.ComponentModel;
using DevExpress.Utils;
using DevExpress.XtraGantt;
using DevExpress.XtraGantt.Base.Scheduling;
using DevExpress.XtraGantt.Internal;
using DevExpress.XtraGantt.Internal.Helpers;
using DevExpress.Utils.Serializing;
using DevExpress.XtraGantt.Internal.Scheduling;
using DevExpress.XtraGantt.Scheduling;
using DevExpress.XtraGantt.Base;
namespace DevExpress.XtraGantt.Exceptions {
	#region DailyExceptionRule
	/// <summary>
	/// Repeats every Interval + 1 days from ActualStartDay, so Interval 0 means every day and
	/// Interval 2 every third day.
	/// </summary>
	public class DailyExceptionRule: WorkTimesExceptionRule {
		public DailyExceptionRule() { }
		/// <summary>
		/// The end is the start plus (occurrences - 1) periods: with ActualStartDay 100, Interval 1
		/// and 3 occurrences, 100 + 2 * 2 = 104.
		/// </summary>
		protected override long CalculateActualEndDayCore() {
			int occurrences = ActualOccurrences - 1;
			if(this.Interval == 0)
				return ActualStartDay + occurrences;
			return ActualStartDay + occurrences * (this.Interval + 1);
		}
		/// <summary>
		/// Rounds the day span from StartDate to EndDate up into periods: a 10-day span with
		/// Interval 1 gives ceil(10 / 2) = 5. EndDate must have a value.
		/// </summary>
		protected override int CalculateActualOccurrencesCore() {
			int interval = this.Interval + 1;
			int countDays = GanttDateTimeHelper.CalculateCeilingDaysBetweenDates(base.StartDate, this.EndDate.Value);
			int occurrences = (int)Math.Ceiling((double)countDays / interval);
			return occurrences;
		}
		/// <summary>
		/// A day matches when its distance from ActualStartDay is a whole number of periods.
		/// </summary>
		protected override bool ContainsCore(long day) {
			return ((day - ActualStartDay) % (this.Interval + 1)) == 0;
		}
	}
	#endregion
	#region WeeklyExceptionRule
	public class WeeklyExceptionRule : WorkTimesExceptionRule {
		DayOfWeek dayOfWeek;
		[DefaultValue(DayOfWeek.Sunday)]
		public DayOfWeek DayOfWeek {
			get { return dayOfWeek; }
			set {
				if(DayOfWeek == value)
					return;
				dayOfWeek = value;
				OnDayOfWeekChanged();
			}
		}
		protected virtual void OnDayOfWeekChanged() {
			OnPropertiesChanged();
		}
		/// <summary>
		/// Moves forward to the next day with the chosen weekday, or stays if StartDate already is
		/// one: with StartDate a Friday (5) and DayOfWeek Wednesday (3), days is -2, so 7 - 2 = 5
		/// days are added.
		/// </summary>
		protected override long CalculateActualStartDayCore() {
			int days = (int)DayOfWeek - (int)this.StartDate.DayOfWeek;
			return GanttDateTimeHelper.DateTimeToDay(StartDate) + (days < 0 ? 7 + days : days);
		}
		protected override bool ContainsCore(long day) {
			const int divider = 7;
			// The period is 7 * (Interval + 1) days, so Interval 1 matches every 14th day from
			// ActualStartDay.
			return ((day - ActualStartDay) % (Interval * divider + divider)) == 0;
		}
		protected override long CalculateActualEndDayCore() {
			int occurrences = ActualOccurrences - 1;
			const int daysInWeek = 7;
			if(this.Interval == 0)
				return ActualStartDay + occurrences * 7;
			return ActualStartDay + occurrences * (this.Interval * daysInWeek + daysInWeek);
		}
		/// <summary>
		/// Rounds the day span up into week periods, then drops one when the chosen weekday lies
		/// outside the weekday range running from StartDate to EndDate.
		/// </summary>
		protected override int CalculateActualOccurrencesCore() {
			DateTime end = EndDate.Value;
			int countDays = GanttDateTimeHelper.CalculateCeilingDaysBetweenDates(base.StartDate, end);
			const int daysInWeek = 7;
			int occurrences = (int)Math.Ceiling(countDays / (float)(daysInWeek * (Interval + 1)));
			var startWeekDay = StartDate.DayOfWeek;
			var endWeekDay = end.DayOfWeek;
			// A range that does not wrap must contain the weekday: Monday to Friday with DayOfWeek
			// Sunday loses one occurrence.
			if(startWeekDay <= endWeekDay) {
				if(startWeekDay <= (DayOfWeek) && endWeekDay >= (DayOfWeek))
					return occurrences;
				return --occurrences;
			} else {
				if(startWeekDay > (DayOfWeek) && endWeekDay < (DayOfWeek))
					return --occurrences;
				return occurrences;
			}
		}
	}
	#endregion
	#region MonthlyExceptionRule
	/// <summary>
	/// Repeats on one day of the month every Interval + 1 months; a month shorter than that day
	/// uses its last day instead.
	/// </summary>
	public class MonthlyExceptionRule : WorkTimesExceptionRule {
		int dayOfMonth = 1;
		[DefaultValue(1)]
		public int DayOfMonth {
			get { return dayOfMonth; }
			// Values are clamped into 1 to 31 before the change check, so setting 0 stores 1.
			set {
				if(value < 1)
					value = 1;
				if(value > 31)
					value = 31;
				if(dayOfMonth == value)
					return;
				dayOfMonth = value;
				OnPropertiesChanged();
			}
		}
		/// <summary>
		/// Uses the clamped day in StartDate's month unless it falls before StartDate's day;
		/// otherwise later months are tried, skipping any too short for the unclamped DayOfMonth.
		/// With DayOfMonth 30 and StartDate on day 31 of month 1, month 2 is skipped and day 30 of
		/// month 3 is used.
		/// </summary>
		protected override long CalculateActualStartDayCore() {
			int dayOfMonth = Math.Min(DayOfMonth, DateTime.DaysInMonth(StartDate.Year, StartDate.Month));
			if(dayOfMonth < StartDate.Day) {
				DateTime date = StartDate.AddMonths(1);
				while(DateTime.DaysInMonth(date.Year, date.Month) < DayOfMonth)
					date = date.AddMonths(1);
				return GanttDateTimeHelper.DateTimeToDay(new DateTime(date.Year, date.Month, DayOfMonth));
			}
			return GanttDateTimeHelper.DateTimeToDay(new DateTime(StartDate.Year, StartDate.Month, dayOfMonth));
		}
		protected override long CalculateActualEndDayCore() {
			DateTime startDate = GanttDateTimeHelper.DayToDateTime(ActualStartDay);
			int occurrences = ActualOccurrences - 1;
			// Moves (occurrences - 1) * (Interval + 1) months forward and splits the 1-based month
			// sum into carried years and a month: from month 11 with countMonth 3, y = 13 / 12 = 1
			// and the month is 14 - 12 = 2 of the next year.
			var countMonth = occurrences + Interval * occurrences;
			var y = (startDate.Month + countMonth - 1) / 12;
			int monthDay = startDate.Month + countMonth - y * 12;
			int year = startDate.Year + y;
			var dayOfMonth = Math.Min(DayOfMonth, DateTime.DaysInMonth(year, monthDay));
			return GanttDateTimeHelper.DateTimeToDay(GanttDateTimeHelper.CreateDateTime(year, monthDay, dayOfMonth));
		}
		/// <summary>
		/// Rounds the month span from ActualStartDay to EndDate up into periods. It removes one
		/// when the start's day is past DayOfMonth, and one more when EndDate's day comes before
		/// DayOfMonth and countMonth - 1 is a whole number of periods.
		/// </summary>
		protected override int CalculateActualOccurrencesCore() {
			DateTime startDate = GanttDateTimeHelper.DayToDateTime(ActualStartDay);
			DateTime endDate = this.EndDate.Value;
			int countMonth = GanttDateTimeHelper.CalculateCeilingMonthsBetweenDates(startDate, endDate);
			int occurrences = (int)Math.Ceiling(countMonth / (float)(this.Interval + 1));
			if(startDate.Day > DayOfMonth)
				occurrences--;
			bool rule = ((countMonth - 1) % (this.Interval + 1)) == 0;
			if(endDate.Day < DayOfMonth & rule)
				occurrences--;
			return occurrences;
		}
		protected override bool ContainsCore(long day) {
			DateTime start = GanttDateTimeHelper.DayToDateTime(ActualStartDay);
			// The day number is turned back into a date through ticks so its day and month can be
			// compared.
			DateTime end = GanttDateTimeHelper.TicksToDateTime(day * TimeSpan.TicksPerDay);
			// Only the clamped rule day of a month can match; the floor month distance from
			// ActualStartDay, less one when the start's day exceeds DayOfMonth, must then be a
			// whole number of periods.
			if(end.Day == Math.Min(DayOfMonth, DateTime.DaysInMonth(end.Year, end.Month))) {
				int months = GanttDateTimeHelper.CalculateFloorMonthsBetweenDates(start, end);
				if(start.Day > DayOfMonth)
					months--;
				return (months % (this.Interval + 1)) == 0;
			}
			return false;
		}
	}
	#endregion
	#region MonthlyDayOfWeekExceptionRule
	/// <summary>
	/// Repeats on the Nth or last chosen weekday of a month every Interval + 1 months.
	/// </summary>
	public class MonthlyDayOfWeekExceptionRule : WorkTimesExceptionRule {
		DayOfWeek dayOfWeek;
		Scheduling.WeekOfMonth weekOfMonth = Scheduling.WeekOfMonth.First;
		[DefaultValue(DayOfWeek.Sunday)]
		public DayOfWeek DayOfWeek {
			get { return dayOfWeek; }
			set {
				if(DayOfWeek == value)
					return;
				dayOfWeek = value;
				OnDayOfWeekChanged();
			}
		}
		[DefaultValue(Scheduling.WeekOfMonth.First)]
		public Scheduling.WeekOfMonth WeekOfMonth {
			get { return weekOfMonth; }
			set {
				if(WeekOfMonth == value)
					return;
				weekOfMonth = value;
				OnWeekChanged();
			}
		}
		/// <summary>
		/// The weekOfMonth argument only chooses the last-weekday path; the Nth path takes its week
		/// offset from the WeekOfMonth property.
		/// </summary>
		long GetDayOfWeekN(int year, int month, Scheduling.WeekOfMonth weekOfMonth, bool carryDate = true) {
			if(weekOfMonth == Scheduling.WeekOfMonth.Last)
				return GetDayOfWeekLast(year, month, carryDate);
			return GetDayOfWeekN(year, month, carryDate);
		}
		/// <summary>
		/// Finds the month's first wanted weekday, then adds ((int)WeekOfMonth - 1) weeks. If the
		/// month starts on a Thursday (4) and DayOfWeek is Monday (1), days is -3, so the first
		/// Monday is 7 - 3 = 4 days later, on day 5.
		/// </summary>
		long GetDayOfWeekN(int year, int month, bool carryDate = true) {
			var date1 = new DateTime(year, month, 1);
			int days = (int)DayOfWeek - (int)date1.DayOfWeek;
			DateTime first = (days < 0) ? date1.AddDays(7 + days) : date1.AddDays(days);
			DateTime local = first.AddDays(((int)WeekOfMonth - 1) * 7);
			// With carryDate, a result whose day of month is below StartDate's day is recomputed
			// in the following month; month and year are not compared.
			if(carryDate) {
				if(local.Day < StartDate.Day) {
					var date2 = date1.AddMonths(1);
					date1 = new DateTime(date2.Year, date2.Month, 1);
					days = (int)DayOfWeek - (int)date1.DayOfWeek;
					first = (days < 0) ? date1.AddDays(7 + days) : date1.AddDays(days);
					local = first.AddDays(((int)WeekOfMonth - 1) * 7);
				}
			}
			return GanttDateTimeHelper.DateTimeToDay(local);
		}
		/// <summary>
		/// Steps back from the month's last day: if it is a Tuesday (2) and DayOfWeek is Friday
		/// (5), days is 3, and 3 - 7 = -4 days gives the last Friday.
		/// </summary>
		long GetDayOfWeekLast(int year, int month, bool carryDate = true) {
			var date1 = new DateTime(year, month, DateTime.DaysInMonth(year, month));
			int days = (int)DayOfWeek - (int)date1.DayOfWeek;
			DateTime last = (days > 0) ? date1.AddDays(days - 7) : date1.AddDays(days);
			if(carryDate) {
				if(last.Day < StartDate.Day) {
					var date2 = date1.AddMonths(1);
					date1 = new DateTime(date2.Year, date2.Month, DateTime.DaysInMonth(date2.Year, date2.Month));
					days = (int)DayOfWeek - (int)date1.DayOfWeek;
					last = (days > 0) ? date1.AddDays(days - 7) : date1.AddDays(days);
				}
			}
			return GanttDateTimeHelper.DateTimeToDay(last);
		}
		protected virtual void OnDayOfWeekChanged() {
			OnPropertiesChanged();
		}
		protected virtual void OnWeekChanged() {
			OnPropertiesChanged();
		}
		protected override long CalculateActualStartDayCore() {
			return GetDayOfWeekN(StartDate.Year, StartDate.Month, WeekOfMonth, true);
		}
		protected override long CalculateActualEndDayCore() {
			DateTime startDate = GanttDateTimeHelper.DayToDateTime(ActualStartDay);
			int occurrences = ActualOccurrences - 1;
			var countMonth = occurrences + Interval * occurrences;
			var y = (startDate.Month + countMonth - 1) / 12;
			int monthDay = startDate.Month + countMonth - y * 12;
			int year = startDate.Year + y;
			return GetDayOfWeekN(year, monthDay, WeekOfMonth, false);
		}
		/// <summary>
		/// Finds the match in EndDate's month, carried to the next month if its day is before
		/// StartDate's, and rounds the month span up into periods. It drops one when ActualStartDay
		/// comes before StartDate within StartDate's month, and one when the match lies past
		/// EndDate on a period boundary.
		/// </summary>
		protected override int CalculateActualOccurrencesCore() {
			DateTime startDate = GanttDateTimeHelper.DayToDateTime(ActualStartDay);
			DateTime endDate = this.EndDate.Value;
			DateTime preDayWeek;
			if(WeekOfMonth == Scheduling.WeekOfMonth.Last)
				preDayWeek = GanttDateTimeHelper.DayToDateTime(GetDayOfWeekLast(endDate.Year, endDate.Month, true));
			else
				preDayWeek = GanttDateTimeHelper.DayToDateTime(GetDayOfWeekN(endDate.Year, endDate.Month, true));
			int countMonth = GanttDateTimeHelper.CalculateCeilingMonthsBetweenDates(startDate, preDayWeek);
			int occurrences = (int)Math.Ceiling(countMonth / (float)(this.Interval + 1));
			bool rulePreStrDate = (startDate.Month == StartDate.Month) && (startDate.Day < StartDate.Day);
			if(rulePreStrDate)
				occurrences--;
			// The match is past EndDate when its year or month number is greater, or it is later
			// in the same month.
			bool ruleFlDate = ((preDayWeek.Year > endDate.Year || preDayWeek.Month > endDate.Month) || (preDayWeek.Month == endDate.Month) && (preDayWeek.Day > endDate.Day));
			bool rule = ((countMonth - 1) % (this.Interval + 1)) == 0;
			if(rule & ruleFlDate)
				occurrences--;
			return occurrences;
		}
		protected override bool ContainsCore(long day) {
			DateTime start = GanttDateTimeHelper.DayToDateTime(ActualStartDay);
			DateTime end = GanttDateTimeHelper.TicksToDateTime(day * TimeSpan.TicksPerDay);
			// A day matches only if it equals its own month's uncarried weekday match; the floor
			// month distance from ActualStartDay, adjusted as in the count, must then be a whole
			// number of periods.
			DateTime preDayWeek = GanttDateTimeHelper.DayToDateTime(GetDayOfWeekN(end.Year, end.Month, WeekOfMonth, false));
			if(end == preDayWeek) {
				int months = GanttDateTimeHelper.CalculateFloorMonthsBetweenDates(start, end);
				bool rulePreStrDate = (start.Month == StartDate.Month) && (start.Day < StartDate.Day);
				if(rulePreStrDate)
					months--;
				return (months % (this.Interval + 1)) == 0;
			}
			return false;
		}
	}
	#endregion
	#region YearlyExceptionRule
	/// <summary>
	/// Repeats on one month and day every Interval + 1 years, clamped to the month length, so day
	/// 31 of month 2 becomes 28 in a non-leap year.
	/// </summary>
	public class YearlyExceptionRule : WorkTimesExceptionRule {
		int dayOfMonth = 1;
		Scheduling.Month month = Scheduling.Month.January;
		[DefaultValue(1)]
		public int DayOfMonth {
			get { return dayOfMonth; }
			set {
				if(value < 1)
					value = 1;
				if(value > 31)
					value = 31;
				if(dayOfMonth == value)
					return;
				dayOfMonth = value;
				OnDayOfMonthChanged();
			}
		}
		[DefaultValue(Scheduling.Month.January)]
		public Scheduling.Month Month {
			get { return month; }
			set {
				if(month == value)
					return;
				month = value;
				OnMonthChanged();
			}
		}
		/// <summary>
		/// True when the rule date in StartDate's year already lies before StartDate. With Month 3,
		/// DayOfMonth 10 and StartDate on day 15 of month 3, the first occurrence moves to the next
		/// year.
		/// </summary>
		bool ShouldSkipYear() {
			var startMonth = this.StartDate.Month;
			if((int)this.Month == startMonth) {
				var dayOfMonth = Math.Min(this.DayOfMonth, DateTime.DaysInMonth(StartDate.Year, StartDate.Month));
				return dayOfMonth < this.StartDate.Day;
			}
			return (int)this.Month < startMonth;
		}
		protected virtual void OnMonthChanged() {
			OnPropertiesChanged();
		}
		protected virtual void OnDayOfMonthChanged() {
			OnPropertiesChanged();
		}
		protected override long CalculateActualStartDayCore() {
			var ruleYear = ShouldSkipYear();
			int year = ruleYear ? StartDate.Year + 1 : StartDate.Year;
			int month = (int)Month;
			var dayOfMonth = Math.Min(this.DayOfMonth, DateTime.DaysInMonth(year, month));
			return GanttDateTimeHelper.DateTimeToDay(new DateTime(year, month, dayOfMonth));
		}
		protected override long CalculateActualEndDayCore() {
			int occurrences = ActualOccurrences - 1;
			int year = GanttDateTimeHelper.DayToDateTime(ActualStartDay).Year;
			var countYears = occurrences + Interval * occurrences;
			var newYear = year + countYears;
			var dayOfMonth = Math.Min(this.DayOfMonth, DateTime.DaysInMonth(newYear, (int)Month));
			return GanttDateTimeHelper.DateTimeToDay(GanttDateTimeHelper.CreateDateTime(newYear, (int)Month, dayOfMonth));
		}
		/// <summary>
		/// Rounds the year span from ActualStartDay to EndDate up into periods. It drops one when
		/// the rule date falls earlier in the year than ActualStartDay, and one when it falls later
		/// in the year than EndDate and countYears - 1 is a whole number of periods.
		/// </summary>
		protected override int CalculateActualOccurrencesCore() {
			DateTime startDate = GanttDateTimeHelper.DayToDateTime(ActualStartDay);
			DateTime endDate = this.EndDate.Value;
			int countYears = GanttDateTimeHelper.CalculateCeilingYearsBetweenDates(startDate, endDate);
			int occurrences = (int)Math.Ceiling(countYears / (float)(this.Interval + 1));
			bool ruleMonth = (int)Month < startDate.Month || (int)Month == startDate.Month && this.DayOfMonth < startDate.Day;
			if(ruleMonth)
				occurrences--;
			bool rule = ((countYears - 1) % (this.Interval + 1)) == 0;
			bool ruleEnd = rule && ((int)Month > endDate.Month || (int)Month == endDate.Month && this.DayOfMonth > endDate.Day);
			if(ruleEnd)
				occurrences--;
			return occurrences;
		}
		protected override bool ContainsCore(long day) {
			DateTime end = GanttDateTimeHelper.TicksToDateTime(day * TimeSpan.TicksPerDay);
			// Only the rule month's clamped day matches; the floor year distance from
			// ActualStartDay, less one under the same earlier-in-year test, must be a whole number
			// of periods.
			if(end.Month == (int)Month && end.Day == Math.Min(DayOfMonth, DateTime.DaysInMonth(end.Year, end.Month))) {
				DateTime start = GanttDateTimeHelper.DayToDateTime(ActualStartDay);
				int years = GanttDateTimeHelper.CalculateFloorYearsBetweenDates(start, end);
				bool ruleStart = (int)Month < start.Month || (int)Month == start.Month && DayOfMonth < start.Day;
				if(ruleStart)
					years--;
				return (years % (this.Interval + 1)) == 0;
			}
			return false;
		}
	}
	#endregion
	#region YearlyDayOfWeekExceptionRule
	/// <summary>
	/// Repeats on the Nth or last chosen weekday of one month every Interval + 1 years.
	/// </summary>
	public class YearlyDayOfWeekExceptionRule : WorkTimesExceptionRule {
		DayOfWeek dayOfWeek;
		Scheduling.WeekOfMonth weekOfMonth = Scheduling.WeekOfMonth.First;
		Scheduling.Month month = Scheduling.Month.January;
		[DefaultValue(DayOfWeek.Sunday)]
		public DayOfWeek DayOfWeek {
			get { return dayOfWeek; }
			set {
				if(DayOfWeek == value)
					return;
				dayOfWeek = value;
				OnDayOfWeekChanged();
			}
		}
		[DefaultValue(Scheduling.WeekOfMonth.First)]
		public Scheduling.WeekOfMonth WeekOfMonth {
			get { return weekOfMonth; }
			set {
				if(WeekOfMonth == value)
					return;
				weekOfMonth = value;
				OnWeekChanged();
			}
		}
		[DefaultValue(Scheduling.Month.January)]
		public Scheduling.Month Month {
			get { return month; }
			set {
				if(Month == value)
					return;
				month = value;
				OnMonthChanged();
			}
		}
		long GetDayOfWeekN(int year, Scheduling.Month month, Scheduling.WeekOfMonth weekOfMonth, bool carryDate = true) {
			if(weekOfMonth == Scheduling.WeekOfMonth.Last)
				return GetDayOfWeekLast(year, month, carryDate);
			return GetDayOfWeekN(year, month, carryDate);
		}
		/// <summary>
		/// With carryDate, a result earlier in the calendar year than StartDate, comparing month
		/// then day, is recomputed in the following year.
		/// </summary>
		long GetDayOfWeekLast(int year, Scheduling.Month month, bool carryDate = true) {
			var date = new DateTime(year, (int)month, DateTime.DaysInMonth(year, (int)month));
			int days = (int)DayOfWeek - (int)date.DayOfWeek;
			DateTime res = (days > 0) ? date.AddDays(days - 7) : date.AddDays(days);
			var valid = res.Month < StartDate.Month || res.Month == StartDate.Month && res.Day < StartDate.Day;
			if(carryDate & valid) {
				year++;
				date = new DateTime(year, (int)month, DateTime.DaysInMonth(year, (int)month));
				days = (int)DayOfWeek - (int)date.DayOfWeek;
				res = (days > 0) ? date.AddDays(days - 7) : date.AddDays(days);
			}
			return GanttDateTimeHelper.DateTimeToDay(res);
		}
		long GetDayOfWeekN(int year, Scheduling.Month month, bool carryDate = true) {
			var date1 = new DateTime(year, (int)month, 1);
			int days = (int)DayOfWeek - (int)date1.DayOfWeek;
			DateTime first = (days < 0) ? date1.AddDays(7 + days) : date1.AddDays(days);
			DateTime local = first.AddDays(((int)WeekOfMonth - 1) * 7);
			var valid = local.Month < StartDate.Month || local.Month == StartDate.Month && local.Day < StartDate.Day;
			if(carryDate & valid) {
				year++;
				date1 = new DateTime(year, (int)month, 1);
				days = (int)DayOfWeek - (int)date1.DayOfWeek;
				first = (days < 0) ? date1.AddDays(7 + days) : date1.AddDays(days);
				local = first.AddDays(((int)WeekOfMonth - 1) * 7);
			}
			return GanttDateTimeHelper.DateTimeToDay(local);
		}
		protected virtual void OnDayOfWeekChanged() {
			OnPropertiesChanged();
		}
		protected virtual void OnWeekChanged() {
			OnPropertiesChanged();
		}
		protected virtual void OnMonthChanged() {
			OnPropertiesChanged();
		}
		protected override long CalculateActualStartDayCore() {
			return GetDayOfWeekN(StartDate.Year, Month, WeekOfMonth, true);
		}
		protected override long CalculateActualEndDayCore() {
			DateTime startDate = GanttDateTimeHelper.DayToDateTime(ActualStartDay);
			int occurrences = ActualOccurrences - 1;
			var countYears = occurrences + Interval * occurrences;
			int year = startDate.Year + countYears;
			return GetDayOfWeekN(year, Month, WeekOfMonth, false);
		}
		/// <summary>
		/// Finds the uncarried match in EndDate's year and rounds the year span up into periods. It
		/// drops one when ActualStartDay precedes StartDate within StartDate's month, and one when
		/// the match falls after EndDate within the year on a period boundary.
		/// </summary>
		protected override int CalculateActualOccurrencesCore() {
			DateTime startDate = GanttDateTimeHelper.DayToDateTime(ActualStartDay);
			DateTime endDate = this.EndDate.Value;
			DateTime preDayWeek;
			if(WeekOfMonth == Scheduling.WeekOfMonth.Last)
				preDayWeek = GanttDateTimeHelper.DayToDateTime(GetDayOfWeekLast(endDate.Year, Month, false));
			else
				preDayWeek = GanttDateTimeHelper.DayToDateTime(GetDayOfWeekN(endDate.Year, Month, false));
			int countYears = GanttDateTimeHelper.CalculateCeilingYearsBetweenDates(startDate, preDayWeek);
			int occurrences = (int)Math.Ceiling(countYears / (float)(this.Interval + 1));
			bool rulePreStrDate = ((startDate.Year == StartDate.Year) && (startDate.Month == StartDate.Month)) ? (startDate.Day < StartDate.Day) : false;
			if(rulePreStrDate)
				occurrences--;
			bool ruleFlDate = ((preDayWeek.Month > endDate.Month) || (preDayWeek.Month == endDate.Month) && (preDayWeek.Day > endDate.Day));
			bool rule = ((countYears - 1) % (this.Interval + 1)) == 0;
			if(rule & ruleFlDate)
				occurrences--;
			return occurrences;
		}
		protected override bool ContainsCore(long day) {
			DateTime start = GanttDateTimeHelper.DayToDateTime(ActualStartDay);
			DateTime end = GanttDateTimeHelper.TicksToDateTime(day * TimeSpan.TicksPerDay);
			// A day matches only when it equals its own year's uncarried match; the floor year
			// distance, adjusted as in the count, must be a whole number of periods.
			DateTime preDayWeek = GanttDateTimeHelper.DayToDateTime(GetDayOfWeekN(end.Year, Month, WeekOfMonth, false));
			if(end == preDayWeek) {
				int years = GanttDateTimeHelper.CalculateFloorYearsBetweenDates(start, end);
				bool rulePreStrDate = ((start.Year == StartDate.Year) && (start.Month == StartDate.Month)) ? (start.Day < StartDate.Day) : false;
				if(rulePreStrDate)
					years--;
				return (years % (this.Interval + 1)) == 0;
			}
			return false;
		}
	}
	#endregion
	#region YearlyDayOfYearExceptionRule
	/// <summary>
	/// Repeats on one day number of the year every Interval + 1 years; in non-leap years 366
	/// becomes 365.
	/// </summary>
	public class YearlyDayOfYearExceptionRule : WorkTimesExceptionRule {
		int dayOfYear = 1;
		[DefaultValue(1)]
		public int DayOfYear {
			get { return dayOfYear; }
			set {
				if(value < 1)
					value = 1;
				if(value > 366)
					value = 366;
				if(DayOfYear == value)
					return;
				dayOfYear = value;
				OnDayOfYearChanged();
			}
		}
		/// <summary>
		/// Counts DayOfYear - 1 days from the first day of StartDate's year; a result before
		/// StartDate is recounted in the next year.
		/// </summary>
		protected override long CalculateActualStartDayCore() {
			DateTime date = new DateTime(StartDate.Year, 1, 1);
			int days = DateTime.IsLeapYear(date.Year) ? DayOfYear : Math.Min(365, DayOfYear);
			DateTime res = date.AddDays(days - 1);
			if(res < StartDate) {
				date = new DateTime(StartDate.Year + 1, 1, 1);
				days = DateTime.IsLeapYear(date.Year) ? DayOfYear : Math.Min(365, DayOfYear);
				res = date.AddDays(days - 1);
			}
			return GanttDateTimeHelper.DateTimeToDay(res);
		}
		/// <summary>
		/// The day of year is recounted in the target year because its leap status decides the
		/// clamp.
		/// </summary>
		protected override long CalculateActualEndDayCore() {
			DateTime startDate = GanttDateTimeHelper.DayToDateTime(ActualStartDay);
			int occurrences = ActualOccurrences - 1;
			var countYears = occurrences + Interval * occurrences;
			DateTime date = new DateTime(startDate.Year + countYears, 1, 1);
			int days = DateTime.IsLeapYear(date.Year) ? DayOfYear : Math.Min(365, DayOfYear);
			return GanttDateTimeHelper.DateTimeToDay(date.AddDays(days - 1));
		}
		/// <summary>
		/// Finds the rule day in EndDate's year, rounds the span from ActualStartDay up into
		/// periods, and drops one when that day falls after EndDate.
		/// </summary>
		protected override int CalculateActualOccurrencesCore() {
			DateTime startDate = GanttDateTimeHelper.DayToDateTime(ActualStartDay);
			DateTime endDate = this.EndDate.Value;
			DateTime date = new DateTime(endDate.Year, 1, 1);
			int days = DateTime.IsLeapYear(date.Year) ? DayOfYear : Math.Min(365, DayOfYear);
			DateTime res = date.AddDays(days - 1);
			int countYears = GanttDateTimeHelper.CalculateCeilingYearsBetweenDates(startDate, res);
			int occurrences = (int)Math.Ceiling(countYears / (float)(this.Interval + 1));
			if((res.Month > endDate.Month) || (res.Month == endDate.Month) && (res.Day > endDate.Day))
				occurrences--;
			return occurrences;
		}
		protected override bool ContainsCore(long day) {
			DateTime start = GanttDateTimeHelper.DayToDateTime(ActualStartDay);
			DateTime end = GanttDateTimeHelper.TicksToDateTime(day * TimeSpan.TicksPerDay);
			int days = DateTime.IsLeapYear(end.Year) ? DayOfYear : Math.Min(365, DayOfYear);
			// Only the clamped day of year matches; the floor year distance from ActualStartDay,
			// less one when it precedes StartDate in the same month, must be a whole number of
			// periods.
			if(days == end.DayOfYear) {
				int years = GanttDateTimeHelper.CalculateFloorYearsBetweenDates(start, end);
				bool ruleStart = ((start.Year == StartDate.Year) && (start.Month == StartDate.Month)) ? (start.Day < StartDate.Day) : false;
				if(ruleStart)
					years--;
				return (years % (this.Interval + 1)) == 0;
			}
			return false;
		}
		protected virtual void OnDayOfYearChanged() {
			OnPropertiesChanged();
		}
	}
	#endregion
	/// <summary>
	/// Without an owning GanttControl, changes are not forwarded.
	/// </summary>
	public class ExceptionRuleCollection : CollectionBase<ExceptionRule> {
		GanttControl ganttControl;
		public ExceptionRuleCollection() : this(null) { }
		public ExceptionRuleCollection(GanttControl ganttControl) {
			this.ganttControl = ganttControl;
		}
		protected override void OnCollectionChanged(CollectionChangedAction action, ExceptionRule item) {
			if(ganttControl == null)
				return;
			ganttControl.OnExceptionRuleCollectionChanged(action, item);
		}
		/// <summary>
		/// Positions 0 through Count are accepted, so index Count appends; a bad index or an item
		/// CheckItem rejects returns false without inserting. The direct InnerList insert is
		/// followed by OnAddCompleted.
		/// </summary>
		public bool Insert(int index, ExceptionRule item) {
			if(index < 0 || index > Count || !CheckItem(item))
				return false;
			InnerList.Insert(index, item);
			OnAddCompleted(item);
			return true;
		}
	}
	public class ExceptionDayCollection: CollectionBase<ExceptionDay> {
	}
}
