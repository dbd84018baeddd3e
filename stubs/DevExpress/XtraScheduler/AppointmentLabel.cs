// Stand-in for DevExpress.XtraScheduler.AppointmentLabel: id, name, colour and colour id.
using System;
using System.Drawing;
namespace DevExpress.XtraScheduler {
	public class AppointmentLabel : IAppointmentLabel {
		public AppointmentLabel(object id, string displayName, Color color, SchedulerColorId colorId) { Id = id; DisplayName = displayName; Color = color; ColorId = colorId; }
		public object Id { get; private set; }
		public string DisplayName { get; private set; }
		public Color Color { get; private set; }
		public SchedulerColorId ColorId { get; private set; }
	}
}
