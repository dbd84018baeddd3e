// Stand-in for DevExpress.XtraScheduler.AgendaViewAppointmentDisplayOptions.
using System;
namespace DevExpress.XtraScheduler {
	public class AgendaViewAppointmentDisplayOptions : AppointmentDisplayOptions {
		public bool ShowLabel { get; set; } = true;
		public bool ShowResource { get; set; }
	}
}
