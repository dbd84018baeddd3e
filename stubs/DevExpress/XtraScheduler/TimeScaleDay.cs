// Stand-in for DevExpress.XtraScheduler.TimeScaleDay: a one-day scale.
using System;
namespace DevExpress.XtraScheduler {
	public class TimeScaleDay : TimeScale {
		public override DateTime Floor(DateTime date) { return date.Date; }
		protected override DateTime AddUnit(DateTime date, int count) { return date.AddDays(count); }
	}
}
