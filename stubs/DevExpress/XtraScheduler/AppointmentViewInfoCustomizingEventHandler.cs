// Stand-in for the view-info customizing event handler.
using System;
namespace DevExpress.XtraScheduler {
	public delegate void AppointmentViewInfoCustomizingEventHandler(object sender, AppointmentViewInfoCustomizingEventArgs e);
}
