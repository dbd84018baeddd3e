// Stand-in for DevExpress.XtraScheduler.AppointmentStatusDisplayType.
using System;
namespace DevExpress.XtraScheduler {
	public enum AppointmentStatusDisplayType { Never, Time, Bounds }
}
