// Stand-in for the appointment layouts of one container (resource, interval) with a ready signal.
using System;
using System.Collections.Generic;
using DevExpress.XtraScheduler;
using DevExpress.XtraScheduler.Native;
namespace DevExpress.XtraScheduler.Drawing {
	public class AppointmentLayoutInfoCollection : List<IAppointmentLayoutInfo> {
		public Resource Resource { get; set; }
		public ResourceCategory ResourceCategory { get; set; }
		public TimeInterval Interval { get; set; }
		public int MaxPosition { get; set; }
		public System.Threading.ManualResetEventSlim Signal { get; } = new System.Threading.ManualResetEventSlim(true);
	}
}
