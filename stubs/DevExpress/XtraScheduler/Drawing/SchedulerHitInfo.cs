// Stand-in for a hit-test result: the hit object, its kind, the next hit info and the point.
using System;
using System.Drawing;
namespace DevExpress.XtraScheduler.Drawing {
	public class SchedulerHitInfo {
		public static readonly SchedulerHitInfo None = new SchedulerHitInfo(null, SchedulerHitTest.None, null, Point.Empty);
		public SchedulerHitInfo(object viewInfo, SchedulerHitTest hitTest, SchedulerHitInfo nextHitInfo, Point hitPoint) { ViewInfo = viewInfo; HitTest = hitTest; NextHitInfo = nextHitInfo; HitPoint = hitPoint; }
		public object ViewInfo { get; private set; }
		public SchedulerHitTest HitTest { get; private set; }
		public SchedulerHitInfo NextHitInfo { get; private set; }
		public Point HitPoint { get; private set; }
	}
}
