// Stand-in for view infos that expose their view's async mode.
using System;
using DevExpress.XtraScheduler;
namespace DevExpress.XtraScheduler.Native {
	public interface IViewAsyncAccessor {
		SchedulerViewBase View { get; }
	}
}
