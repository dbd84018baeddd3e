// Stand-in for the operation that starts linking from an appointment.
using System;
using DevExpress.XtraScheduler;
using DevExpress.XtraScheduler.Operations;
namespace DevExpress.XtraScheduler.Native {
	public class AppointmentDependencyCreatingOperation : Operations.IOperation {
		public AppointmentDependencyCreatingOperation(SchedulerControl control, Appointment appointment) { Control = control; Appointment = appointment; }
		public SchedulerControl Control { get; private set; }
		public Appointment Appointment { get; private set; }
		public bool Started { get; private set; }
		public void Start() { Started = true; }
	}
}
