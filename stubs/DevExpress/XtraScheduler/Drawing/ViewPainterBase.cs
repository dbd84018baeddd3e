// Stand-in for a view painter: holds the appointment painter.
using System;
namespace DevExpress.XtraScheduler.Drawing {
	public class ViewPainterBase {
		public ViewPainterBase(AppointmentPainter appointmentPainter) { AppointmentPainter = appointmentPainter; }
		public AppointmentPainter AppointmentPainter { get; private set; }
	}
}
