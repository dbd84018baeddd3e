// Stand-in for DevExpress.XtraScheduler.TimeScaleHour: a one-hour scale.
using System;
namespace DevExpress.XtraScheduler {
	public class TimeScaleHour : TimeScale {
		public override DateTime Floor(DateTime date) { return new DateTime(date.Year, date.Month, date.Day, date.Hour, 0, 0, date.Kind); }
		protected override DateTime AddUnit(DateTime date, int count) { return date.AddHours(count); }
	}
}
