// Stand-in for the custom appointment group arguments: a handler sets GroupKey.
using System;
namespace DevExpress.XtraScheduler.Native {
	public class CustomAppointmentGroupEventArgs : EventArgs {
		public CustomAppointmentGroupEventArgs(IAppointmentLayoutInfo layoutInfo) { SetValues(layoutInfo); }
		public IAppointmentLayoutInfo LayoutInfo { get; private set; }
		public int GroupKey { get; set; }
		public void SetValues(IAppointmentLayoutInfo layoutInfo) { LayoutInfo = layoutInfo; GroupKey = 0; }
	}
}
