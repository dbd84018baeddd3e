// Stand-in for the scheduler menu item ids.
using System;
namespace DevExpress.XtraScheduler {
	public enum SchedulerMenuItemId { Custom = 0 }
}
