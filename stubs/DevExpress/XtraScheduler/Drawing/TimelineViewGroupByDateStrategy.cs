// Stand-in for the timeline strategy grouped by date.
using System;
using DevExpress.XtraScheduler;
namespace DevExpress.XtraScheduler.Drawing {
	public class TimelineViewGroupByDateStrategy : TimelineViewGroupTypeStrategy {
	}
}
