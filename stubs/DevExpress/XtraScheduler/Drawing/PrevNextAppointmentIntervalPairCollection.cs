// Stand-in for the previous/next appointment intervals the navigation buttons point to.
using System;
using System.Collections.Generic;
using DevExpress.XtraScheduler;
namespace DevExpress.XtraScheduler.Drawing {
	public class PrevNextAppointmentIntervalPairCollection : List<KeyValuePair<TimeInterval, TimeInterval>> { }
}
