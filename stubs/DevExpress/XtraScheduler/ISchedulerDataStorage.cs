// Stand-in for the data storage interface of the control.
using System;
namespace DevExpress.XtraScheduler {
	public interface ISchedulerDataStorage {
		AppointmentDataStorage Appointments { get; }
	}
}
