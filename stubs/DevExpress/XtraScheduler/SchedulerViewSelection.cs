// Stand-in for the scheduler's selection: an interval and a resource.
using System;
namespace DevExpress.XtraScheduler {
	public class SchedulerViewSelection {
		public TimeInterval Interval { get; set; } = new TimeInterval(DateTime.Today, TimeSpan.FromHours(1));
		public Resource Resource { get; set; }
	}
}
