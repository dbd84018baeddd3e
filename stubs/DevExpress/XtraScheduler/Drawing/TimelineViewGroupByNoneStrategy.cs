// Stand-in for the timeline strategy without grouping.
using System;
namespace DevExpress.XtraScheduler.Drawing {
	public class TimelineViewGroupByNoneStrategy : TimelineViewGroupTypeStrategy { }
}
