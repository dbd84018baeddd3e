// Stand-in for a list of header preliminary layouts.
using System;
using System.Collections.Generic;
namespace DevExpress.XtraScheduler.Drawing {
	public class SchedulerHeaderPreliminaryLayoutResultCollection : List<SchedulerHeaderPreliminaryLayoutResult> { }
}
