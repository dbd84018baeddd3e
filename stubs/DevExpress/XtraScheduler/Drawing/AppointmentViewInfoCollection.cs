// Stand-in for a list of appointment view infos.
using System;
using System.Collections.Generic;
namespace DevExpress.XtraScheduler.Drawing {
	public class AppointmentViewInfoCollection : List<AppointmentViewInfo> { }
}
