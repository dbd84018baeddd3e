// Stand-in for DevExpress.XtraScheduler.SchedulerGroupType.
using System;
namespace DevExpress.XtraScheduler {
	public enum SchedulerGroupType { None, Date, Resource }
}
