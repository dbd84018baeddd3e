// Stand-in for the scheduler range-control options interface.
using System;
namespace DevExpress.XtraScheduler.Native {
	public interface ISchedulerOptionsRangeControl { }
}
