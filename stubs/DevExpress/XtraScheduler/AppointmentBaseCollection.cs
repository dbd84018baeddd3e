// Stand-in for DevExpress.XtraScheduler.AppointmentBaseCollection: a list of appointments.
using System;
using System.Collections.Generic;
namespace DevExpress.XtraScheduler {
	public class AppointmentBaseCollection : List<Appointment> { }
}
