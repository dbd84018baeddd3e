// Stand-in for an appointment's image entries and the image list they index.
using System;
using System.Collections.Generic;
namespace DevExpress.XtraScheduler {
	public class AppointmentImageInfoCollection : List<AppointmentImageInfo> {
		public AppointmentImageInfoCollection(AppointmentImageProvider provider) { Provider = provider; }
		public AppointmentImageProvider Provider { get; private set; }
		public object Images { get; set; }
		public object InnerImages { get { return Images; } }
	}
}
