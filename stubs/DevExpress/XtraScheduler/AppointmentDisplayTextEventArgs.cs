// Stand-in for the display-text event arguments: text and description a handler may change.
using System;
using System.ComponentModel;
using DevExpress.XtraScheduler.Drawing;
namespace DevExpress.XtraScheduler {
	public class AppointmentDisplayTextEventArgs : EventArgs {
		public AppointmentDisplayTextEventArgs(IAppointmentViewInfo viewInfo, string text, string description) { ViewInfo = viewInfo; Text = text; Description = description; }
		public IAppointmentViewInfo ViewInfo { get; private set; }
		public string Text { get; set; }
		public string Description { get; set; }
	}
}
