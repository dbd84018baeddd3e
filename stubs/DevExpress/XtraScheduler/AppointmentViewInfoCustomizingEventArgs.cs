// Stand-in for the view-info customizing event arguments.
using System;
using DevExpress.XtraScheduler.Drawing;
namespace DevExpress.XtraScheduler {
	public class AppointmentViewInfoCustomizingEventArgs : EventArgs {
		public AppointmentViewInfoCustomizingEventArgs(AppointmentViewInfo viewInfo) { ViewInfo = viewInfo; }
		public AppointmentViewInfo ViewInfo { get; private set; }
	}
}
