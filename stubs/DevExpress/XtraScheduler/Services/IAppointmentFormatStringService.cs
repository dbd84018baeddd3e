// Stand-in for the appointment format string service.
using System;
namespace DevExpress.XtraScheduler.Services {
	public interface IAppointmentFormatStringService {
	}
}
