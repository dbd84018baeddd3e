// Stand-in for an appointment instance made from two dates.
using System;
using DevExpress.XtraScheduler;
namespace DevExpress.XtraScheduler.Internal.Implementations {
	public class AppointmentInstance : Appointment {
		public AppointmentInstance(DateTime start, DateTime end) : base(start, end) { }
	}
}
