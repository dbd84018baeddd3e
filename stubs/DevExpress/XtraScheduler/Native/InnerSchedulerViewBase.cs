// Stand-in for a view's inner part: its owner view and visible intervals.
using System;
using DevExpress.XtraScheduler;
namespace DevExpress.XtraScheduler.Native {
	public class InnerSchedulerViewBase {
		public InnerSchedulerViewBase(SchedulerViewBase owner) { Owner = owner; InnerVisibleIntervals = new TimeIntervalCollection(); }
		public SchedulerViewBase Owner { get; private set; }
		public TimeIntervalCollection InnerVisibleIntervals { get; private set; }
	}
}
