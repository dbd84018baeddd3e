// Stand-in for the timeline auto-height layout strategy.
using System;
using DevExpress.XtraScheduler;
namespace DevExpress.XtraScheduler.Drawing {
	public class TimelineViewAppointmentsLayoutAutoHeightStrategy : AppointmentsBaseLayoutStrategy {
		public TimelineViewAppointmentsLayoutAutoHeightStrategy(SchedulerViewBase view) : base(view) { }
	}
}
