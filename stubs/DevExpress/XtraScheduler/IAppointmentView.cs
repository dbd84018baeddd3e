// Stand-in for an appointment's on-screen view.
using System;
namespace DevExpress.XtraScheduler {
	public interface IAppointmentView {
		Appointment Appointment { get; }
	}
}
