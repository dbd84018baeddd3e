// Stand-in for the per-appointment display flags.
using System;
using DevExpress.XtraScheduler;
namespace DevExpress.XtraScheduler.Drawing {
	public class AppointmentViewInfoOptions {
		public bool ShowBell { get; set; }
		public bool ShowRecurrence { get; set; }
		public bool ShowStartTime { get; set; } = true;
		public bool ShowEndTime { get; set; } = true;
		public AppointmentContinueArrowDisplayType StartContinueItemDisplayType { get; set; }
		public AppointmentContinueArrowDisplayType EndContinueItemDisplayType { get; set; }
	}
}
