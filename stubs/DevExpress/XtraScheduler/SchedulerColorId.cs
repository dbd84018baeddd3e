// Stand-in for the scheduler colour ids the parts name.
using System;
namespace DevExpress.XtraScheduler {
	public enum SchedulerColorId { NoneLabel }
}
