// Stand-in for DevExpress.XtraScheduler.SchedulerDataStorage: appointments and a queue of deferred actions.
using System;
using DevExpress.XtraScheduler.Native;
namespace DevExpress.XtraScheduler {
	public class SchedulerDataStorage : ISchedulerDataStorage {
		public SchedulerDataStorage() { Appointments = new AppointmentDataStorage(); ActionQueue = new StorageActionQueue(); }
		public AppointmentDataStorage Appointments { get; private set; }
		public StorageActionQueue ActionQueue { get; private set; }
	}
}
