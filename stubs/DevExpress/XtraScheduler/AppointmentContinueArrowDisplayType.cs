// Stand-in for DevExpress.XtraScheduler.AppointmentContinueArrowDisplayType.
using System;
namespace DevExpress.XtraScheduler {
	public enum AppointmentContinueArrowDisplayType { Auto, Never, None }
}
