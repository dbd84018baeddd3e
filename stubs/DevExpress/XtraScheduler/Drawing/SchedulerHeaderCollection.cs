// Stand-in for a list of headers.
using System;
using System.Collections.Generic;
namespace DevExpress.XtraScheduler.Drawing {
	public class SchedulerHeaderCollection : List<SchedulerHeader> { }
}
