// Stand-in for DevExpress.XtraScheduler.AppointmentTimeVisibility.
using System;
namespace DevExpress.XtraScheduler {
	public enum AppointmentTimeVisibility { Auto, Always, Never }
}
