// Stand-in for DevExpress.XtraScheduler.TimeOfDayInterval: a start/end time of day.
using System;
namespace DevExpress.XtraScheduler {
	public class TimeOfDayInterval {
		public TimeOfDayInterval(TimeSpan start, TimeSpan end) { Start = start; End = end; }
		public TimeSpan Start { get; set; }
		public TimeSpan End { get; set; }
	}
}
