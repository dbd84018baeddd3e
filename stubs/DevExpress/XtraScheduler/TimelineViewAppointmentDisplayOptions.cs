// Stand-in for DevExpress.XtraScheduler.TimelineViewAppointmentDisplayOptions.
using System;
namespace DevExpress.XtraScheduler {
	public class TimelineViewAppointmentDisplayOptions : AppointmentDisplayOptions { }
}
