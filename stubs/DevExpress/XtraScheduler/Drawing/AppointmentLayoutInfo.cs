// Stand-in for an appointment's layout in a container: shown interval, cell indexes, position and span.
using System;
using DevExpress.XtraScheduler;
using DevExpress.XtraScheduler.Native;
namespace DevExpress.XtraScheduler.Drawing {
	public class AppointmentLayoutInfo : IAppointmentLayoutInfo {
		public AppointmentLayoutInfo(Appointment appointment, Resource resource) { Appointment = appointment; Resource = resource; Start = appointment.Start; End = appointment.End; Span = 1; }
		public Appointment Appointment { get; private set; }
		public Resource Resource { get; private set; }
		public DateTime Start { get; set; }
		public DateTime End { get; set; }
		public int StartCellIndex { get; set; }
		public int EndCellIndex { get; set; }
		public int Position { get; set; }
		public double Span { get; set; }
		public AppointmentLayoutInfo Clone() { return (AppointmentLayoutInfo)MemberwiseClone(); }
	}
}
