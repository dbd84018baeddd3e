// Stand-in for the custom appointment sort arguments: a handler sets Result.
using System;
namespace DevExpress.XtraScheduler.Native {
	public class CustomAppointmentSortEventArgs : EventArgs {
		public CustomAppointmentSortEventArgs(IAppointmentLayoutInfo first, IAppointmentLayoutInfo second) { First = first; Second = second; }
		public IAppointmentLayoutInfo First { get; private set; }
		public IAppointmentLayoutInfo Second { get; private set; }
		public int Result { get; set; }
	}
}
