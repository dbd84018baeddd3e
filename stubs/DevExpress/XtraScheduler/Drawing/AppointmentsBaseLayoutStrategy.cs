// Stand-in for an appointments layout strategy of a view.
using System;
using DevExpress.XtraScheduler;
namespace DevExpress.XtraScheduler.Drawing {
	public class AppointmentsBaseLayoutStrategy {
		public AppointmentsBaseLayoutStrategy(SchedulerViewBase view) { View = view; }
		public SchedulerViewBase View { get; private set; }
	}
}
