// Stand-in for a view cell: interval, bounds and content bounds.
using System;
using System.Drawing;
using DevExpress.XtraScheduler;
namespace DevExpress.XtraScheduler.Drawing {
	public class SchedulerViewCellBase {
		public SchedulerViewCellBase(TimeInterval interval, Rectangle bounds) { Interval = interval; Bounds = bounds; ContentBounds = bounds; }
		public TimeInterval Interval { get; set; }
		public Rectangle Bounds { get; set; }
		public Rectangle ContentBounds { get; set; }
	}
}
