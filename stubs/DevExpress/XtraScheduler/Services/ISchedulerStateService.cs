// Stand-in for the scheduler state service.
using System;
namespace DevExpress.XtraScheduler.Services {
	public interface ISchedulerStateService {
		bool IsModalFormOpened { get; }
	}
}
