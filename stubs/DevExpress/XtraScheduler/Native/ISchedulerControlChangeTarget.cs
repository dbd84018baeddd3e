// Stand-in for the change target of the inner control.
using System;
namespace DevExpress.XtraScheduler.Native {
	public interface ISchedulerControlChangeTarget {
		void UpdateStateIdentity();
	}
}
