// Stand-in for the custom appointment layout arguments.
using System;
namespace DevExpress.XtraScheduler.Native {
	public class CustomAppointmentLayoutEventArgs : EventArgs {
		public CustomAppointmentLayoutEventArgs(object viewInfo, object layoutInfo, object containerLayoutInfo) { ViewInfo = viewInfo; LayoutInfo = layoutInfo; ContainerLayoutInfo = containerLayoutInfo; }
		public object ViewInfo { get; private set; }
		public object LayoutInfo { get; private set; }
		public object ContainerLayoutInfo { get; private set; }
		public bool ShouldRecalculateLayout { get; set; }
	}
}
