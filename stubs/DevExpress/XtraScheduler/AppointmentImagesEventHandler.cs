// Stand-in for the appointment images event handler.
using System;
namespace DevExpress.XtraScheduler {
	public delegate void AppointmentImagesEventHandler(object sender, AppointmentImagesEventArgs e);
}
