// Stand-in for DevExpress.XtraScheduler.AppointmentLabel: id, name, colour and colour id.
using System;
using System.Drawing;
namespace DevExpress.XtraScheduler {
	public class AppointmentLabel : IAppointmentLabel {
		public object Id { get; private set; }
		public Color Color { get; private set; }
		public SchedulerColorId ColorId { get; private set; }
	}
}
