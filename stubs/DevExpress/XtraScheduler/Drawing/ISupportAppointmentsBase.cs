// Stand-in for the view-info side the content calculators read: display options.
using System;
using DevExpress.XtraScheduler;
namespace DevExpress.XtraScheduler.Drawing {
	public interface ISupportAppointmentsBase {
		AppointmentDisplayOptions AppointmentDisplayOptions { get; }
	}
}
