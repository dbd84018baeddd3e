// Stand-in for DevExpress.XtraScheduler.IAppointmentLabel.
using System;
using System.Drawing;
namespace DevExpress.XtraScheduler {
	public interface IAppointmentLabel {
		object Id { get; }
		Color Color { get; }
	}
}
