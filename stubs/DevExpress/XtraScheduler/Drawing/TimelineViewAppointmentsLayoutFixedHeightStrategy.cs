// Stand-in for the timeline fixed-height layout strategy.
using System;
using DevExpress.XtraScheduler;
namespace DevExpress.XtraScheduler.Drawing {
	public class TimelineViewAppointmentsLayoutFixedHeightStrategy : AppointmentsBaseLayoutStrategy {
		public TimelineViewAppointmentsLayoutFixedHeightStrategy(SchedulerViewBase view) : base(view) { }
	}
}
