// Stand-in for the deferred scrolling option interface.
using System;
using DevExpress.Utils.Controls;
namespace DevExpress.XtraScheduler.Native {
	public interface ISchedulerDeferredScrollingOption {
		bool Allow { get; }
		event BaseOptionChangedEventHandler Changed;
	}
}
