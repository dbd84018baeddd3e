// Stand-in for the display-text event handler.
using System;
namespace DevExpress.XtraScheduler {
	public delegate void AppointmentDisplayTextEventHandler(object sender, AppointmentDisplayTextEventArgs e);
}
