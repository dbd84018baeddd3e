// Stand-in for the appointment storage: items and labels.
using System;
namespace DevExpress.XtraScheduler {
	public class AppointmentDataStorage {
		public AppointmentDataStorage() { Items = new AppointmentBaseCollection(); Labels = new AppointmentLabelCollection(); }
		public AppointmentBaseCollection Items { get; private set; }
		public AppointmentLabelCollection Labels { get; private set; }
	}
}
