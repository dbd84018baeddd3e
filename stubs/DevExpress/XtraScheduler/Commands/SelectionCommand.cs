// Stand-in for the selection command base: moves the selection along its scale and shifts the visible intervals when the selection leaves them.
using System;
using System.Linq;
using DevExpress.XtraScheduler;
using DevExpress.XtraScheduler.Native;
namespace DevExpress.XtraScheduler.Commands {
	public abstract class SelectionCommand : SchedulerCommand {
		protected SelectionCommand(ISchedulerCommandTarget target) : base(target) { }
		protected internal InnerSchedulerViewBase View { get { return InnerControl.ActiveView; } }
		protected internal TimeScale Scale { get; private set; }
		protected internal virtual VisibleIntervalsChangeType MoveSelectionIntoHoleVisibleIntervalsChangeType { get { return VisibleIntervalsChangeType.Shift; } }
		protected internal abstract TimeScale CreateScale();
		protected internal abstract TimeInterval CalcNewSelectionInterval(TimeInterval selectionInterval);
		protected internal virtual TimeSpan CalcVisibleIntervalsOffset() { return TimeSpan.Zero; }
		protected internal override void ExecuteCore() {
			Scale = CreateScale();
			TimeInterval newSelection = CalcNewSelectionInterval(InnerControl.Selection.Interval);
			InnerControl.Selection.Interval = newSelection;
			TimeIntervalCollection visible = View != null ? View.InnerVisibleIntervals : null;
			if (visible == null || visible.Count == 0 || visible.Contains(new TimeInterval(newSelection.Start, TimeSpan.Zero)))
				return;
			bool inHole = visible[0].Start < newSelection.Start && visible[visible.Count - 1].End > newSelection.Start;
			if (inHole && MoveSelectionIntoHoleVisibleIntervalsChangeType == VisibleIntervalsChangeType.None)
				return;
			visible.Shift(CalcVisibleIntervalsOffset());
		}
	}
}
