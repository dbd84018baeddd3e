// Stand-in for the timeline strategy grouped by resource.
using System;
using DevExpress.XtraScheduler;
namespace DevExpress.XtraScheduler.Drawing {
	public class TimelineViewGroupByResourceStrategy : TimelineViewGroupTypeStrategy {
	}
}
