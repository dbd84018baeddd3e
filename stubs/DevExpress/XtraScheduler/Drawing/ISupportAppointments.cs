// Stand-in for a view info that shows appointments: images, appearance, statuses, labels.
using System;
using System.Drawing;
using DevExpress.Utils;
using DevExpress.XtraScheduler;
using DevExpress.XtraScheduler.Services;
namespace DevExpress.XtraScheduler.Drawing {
	public interface ISupportAppointments : ISupportAppointmentsBase {
		object AppointmentImages { get; }
		object DefaultAppointmentImages { get; }
		AppearanceObject AppointmentAppearance { get; }
		AppointmentImageProvider AppointmentImageProvider { get; }
		object GetStatus(object statusKey);
		Color GetLabelColor(object labelKey);
		IAppointmentFormatStringService GetFormatStringProvider();
	}
}
