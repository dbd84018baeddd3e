// Stand-in for the set-selection command: sets interval and resource and moves the visible dates when ShouldChangeDate says so.
using System;
using DevExpress.XtraScheduler;
namespace DevExpress.XtraScheduler.Commands {
	public class SetSelectionCommand : SchedulerCommand {
		public SetSelectionCommand(ISchedulerCommandTarget target, TimeInterval interval, Resource resource) : base(target) { Interval = interval; Resource = resource; }
		public TimeInterval Interval { get; private set; }
		public Resource Resource { get; private set; }
		public bool DateChanged { get; private set; }
		protected internal virtual bool ShouldChangeDate(TimeInterval interval) { return true; }
		protected internal override void ExecuteCore() {
			InnerControl.Selection.Interval = Interval;
			InnerControl.Selection.Resource = Resource;
			DateChanged = ShouldChangeDate(Interval);
			if (DateChanged && InnerControl.ActiveView != null) {
				TimeIntervalCollection visible = InnerControl.ActiveView.InnerVisibleIntervals;
				if (visible.Count > 0)
					visible.Shift(Interval.Start.Date - visible[0].Start.Date);
			}
		}
	}
}
