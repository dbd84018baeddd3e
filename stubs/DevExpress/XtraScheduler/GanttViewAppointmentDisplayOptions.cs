// Stand-in for DevExpress.XtraScheduler.GanttViewAppointmentDisplayOptions.
using System;
namespace DevExpress.XtraScheduler {
	public class GanttViewAppointmentDisplayOptions : TimelineViewAppointmentDisplayOptions { }
}
