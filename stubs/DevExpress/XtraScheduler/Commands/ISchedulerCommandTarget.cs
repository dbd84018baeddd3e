// Stand-in for DevExpress.XtraScheduler.Commands.ISchedulerCommandTarget.
using System;
using DevExpress.XtraScheduler.Native;
namespace DevExpress.XtraScheduler.Commands {
	public interface ISchedulerCommandTarget {
		InnerSchedulerControl InnerControl { get; }
	}
}
