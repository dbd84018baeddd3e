// Stand-in for DevExpress.XtraScheduler.MonthView.
using System;
namespace DevExpress.XtraScheduler {
	public class MonthView : SchedulerViewBase {
		public MonthView(SchedulerControl control) : base(control) { AppointmentDisplayOptions = new MonthViewAppointmentDisplayOptions(); }
		public MonthViewAppointmentDisplayOptions AppointmentDisplayOptions { get; private set; }
	}
}
