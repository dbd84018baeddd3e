// Stand-in for the appointment images event arguments.
using System;
using DevExpress.XtraScheduler.Drawing;
namespace DevExpress.XtraScheduler {
	public class AppointmentImagesEventArgs : EventArgs {
		public AppointmentImagesEventArgs(IAppointmentViewInfo viewInfo, AppointmentImageInfoCollection imageInfos) { ViewInfo = viewInfo; ImageInfos = imageInfos; }
		public IAppointmentViewInfo ViewInfo { get; private set; }
		public AppointmentImageInfoCollection ImageInfos { get; private set; }
	}
}
