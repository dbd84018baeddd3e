// Stand-in for the layout thread mode.
using System;
namespace DevExpress.XtraScheduler.Native {
	public enum SchedulerAsyncMode { Disabled, SemiAsync, Async, Force }
}
