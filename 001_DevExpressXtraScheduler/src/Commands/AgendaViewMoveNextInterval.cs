/*
 * Moves the agenda view's selection one day forward or backward. The shared base builds a
 * DayViewTimeScale with a one-day step. Each derived command steps both ends of the selection to
 * the next or previous date on that scale and reports a matching signed one-day offset for the
 * visible intervals.
 */
using System;
using DevExpress.XtraScheduler.Native;
using DevExpress.XtraScheduler.Localization;

namespace DevExpress.XtraScheduler.Commands {
	#region AgendaViewMovePrevIntervalBase
	public abstract class AgendaViewMovePrevIntervalBase : SelectionCommand {
		protected AgendaViewMovePrevIntervalBase(ISchedulerCommandTarget target)
			: base(target) {
		}
		protected internal InnerAgendaView View { get { return (InnerAgendaView)base.View; } }
		/// <summary>
		/// The base selection logic reads this value and gets None for the agenda view.
		/// </summary>
		protected internal override VisibleIntervalsChangeType MoveSelectionIntoHoleVisibleIntervalsChangeType { get { return VisibleIntervalsChangeType.None; } }
		TimeSpan timeScaleDuration = TimeSpan.FromDays(1);
		protected TimeSpan TimeScaleDuration { get { return timeScaleDuration; } }
		/// <summary>
		/// A new scale is built on each call from the fixed one-day duration.
		/// </summary>
		protected internal override TimeScale CreateScale() {
			DayViewTimeScale scale = new DayViewTimeScale(TimeScaleDuration, TimeSpan.Zero);
			return scale;
		}
	}
	#endregion
	#region AgendaViewMoveNextInterval
	public class AgendaViewMoveNextInterval : AgendaViewMovePrevIntervalBase {
		public AgendaViewMoveNextInterval(ISchedulerCommandTarget target)
			: base(target) {
		}
		protected internal override TimeInterval CalcNewSelectionInterval(TimeInterval selectionInterval) {
			// Both the start and the end are stepped along the scale, so the whole selection moves
			// as a block instead of being cut to one unit.
			return new TimeInterval(this.Scale.GetNextDate(selectionInterval.Start), this.Scale.GetNextDate(selectionInterval.End));
		}
		protected internal override TimeSpan CalcVisibleIntervalsOffset() {
			// The visible intervals shift by the same day that the selection moved.
			return this.TimeScaleDuration;
		}
	}
	#endregion
	#region AgendaViewMovePrevInterval
	public class AgendaViewMovePrevInterval : AgendaViewMovePrevIntervalBase {
		public AgendaViewMovePrevInterval(ISchedulerCommandTarget target)
			: base(target) {
		}
		protected internal override TimeInterval CalcNewSelectionInterval(TimeInterval selectionInterval) {
			return new TimeInterval(this.Scale.GetPrevDate(selectionInterval.Start), this.Scale.GetPrevDate(selectionInterval.End));
		}
		protected internal override TimeSpan CalcVisibleIntervalsOffset() {
			// The negative duration shifts the visible intervals one day back, matching the
			// selection stepping backward.
			return -this.TimeScaleDuration;
		}
	}
	#endregion
}
