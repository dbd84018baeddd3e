// Stand-in for DevExpress.XtraScheduler.AppointmentType.
using System;
namespace DevExpress.XtraScheduler {
	/// <summary>
	/// The library's DeletedOccurrence type is not declared here.
	/// </summary>
	public enum AppointmentType { Normal, Pattern, Occurrence, ChangedOccurrence }
}
