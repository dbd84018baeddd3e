// Stand-in for views that can force synchronous layout.
using System;
namespace DevExpress.XtraScheduler.Native {
	public interface IViewAsyncSupport {
		void ForceSyncMode(SchedulerAsyncMode mode);
		void ResetForceSyncMode();
	}
}
