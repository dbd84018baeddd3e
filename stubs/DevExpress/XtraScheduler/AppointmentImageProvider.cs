// Stand-in for the provider of an appointment's images.
using System;
namespace DevExpress.XtraScheduler {
	public class AppointmentImageProvider { }
}
