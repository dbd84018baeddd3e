// Stand-in for the scheduler hit-test kinds.
using System;
namespace DevExpress.XtraScheduler.Drawing {
	public enum SchedulerHitTest { None, TabArea, Tab, ResourceHeader, AppointmentContent }
}
