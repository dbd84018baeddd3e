// Stand-in for DevExpress.XtraScheduler.TimelineView: keeps its work time.
using System;
namespace DevExpress.XtraScheduler {
	public class TimelineView : SchedulerViewBase {
		public TimelineView(SchedulerControl control) : base(control) { WorkTime = new TimeOfDayInterval(TimeSpan.FromHours(9), TimeSpan.FromHours(18)); AppointmentDisplayOptions = new TimelineViewAppointmentDisplayOptions(); }
		public TimeOfDayInterval WorkTime { get; set; }
		public TimelineViewAppointmentDisplayOptions AppointmentDisplayOptions { get; private set; }
	}
}
