/*
 * Sets the selection in the timeline view and leaves the visible dates alone when the new
 * interval's start already lies within the visible range.
 */
using System;
using DevExpress.XtraScheduler.Native;

namespace DevExpress.XtraScheduler.Commands {
	#region TimelineViewSetSelectionWinCommand (winforms only)
	public class TimelineViewSetSelectionWinCommand : SetSelectionCommand {
		public TimelineViewSetSelectionWinCommand(ISchedulerCommandTarget target, TimeInterval interval, Resource resource)
			: base(target, interval, resource) {
		}
		protected internal override bool ShouldChangeDate(TimeInterval interval) {
			InnerSchedulerViewBase activeView = InnerControl.ActiveView;
			TimeIntervalCollection visibleIntervals = activeView.InnerVisibleIntervals;
			// A zero-length interval at the start tests whether the start point falls inside any
			// visible interval.
			if (visibleIntervals.Contains(new TimeInterval(interval.Start, TimeSpan.Zero)))
				return false;
			// This also covers gaps between visible intervals: with Monday and Wednesday visible,
			// a start on Tuesday noon keeps the dates.
			if (visibleIntervals.Count != 0 && visibleIntervals[0].Start < interval.Start && visibleIntervals[visibleIntervals.Count - 1].End > interval.Start)
				return false;
			return base.ShouldChangeDate(interval);
		}
	}
	#endregion
}
