// Stand-in for what custom group/sort handlers see of an appointment layout.
using System;
using DevExpress.XtraScheduler;
namespace DevExpress.XtraScheduler.Native {
	public interface IAppointmentLayoutInfo {
		Appointment Appointment { get; }
		Resource Resource { get; }
		DateTime Start { get; }
		DateTime End { get; }
	}
}
