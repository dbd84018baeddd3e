// Stand-in for DevExpress.XtraScheduler.AppointmentTimeDisplayType.
using System;
namespace DevExpress.XtraScheduler {
	public enum AppointmentTimeDisplayType { Auto, Clock, Text }
}
