/*
 * Hour time scale that shows only hours inside the timeline view's work time. It falls back to the
 * whole day when the control or its timeline view is null.
 */
using System;
using DevExpress.XtraScheduler.Localization;
namespace DevExpress.XtraScheduler {
	#region TimeScaleWorkHour
	public class TimeScaleWorkHour : TimeScaleHour {
		SchedulerControl control;
		public TimeScaleWorkHour(SchedulerControl control) {
			this.control = control;
		}
		protected internal override string DefaultDisplayName { get { return SchedulerLocalizer.GetString(SchedulerStringId.TimeScaleWorkHour); } }
		protected internal override string DefaultMenuCaption { get { return SchedulerLocalizer.GetString(SchedulerStringId.Msg_TimeScaleWorkHourCaption); } }
		#region WorkTime
		TimeOfDayInterval WorkTime {
			// In the fallback, End is one day, whose Hours is 0. So StartHour and EndHour are both
			// 0, and the wrap branch shows all 24 hours.
			get { return (control != null && control.TimelineView != null) ? control.TimelineView.WorkTime : new TimeOfDayInterval(TimeSpan.Zero, TimeSpan.FromDays(1)); }
		}
		#endregion
		#region StartHour
		/// <summary>
		/// Minutes are dropped, so a start of 8:30 counts from hour 8.
		/// </summary>
		int StartHour { get { return WorkTime.Start.Hours; } }
		#endregion
		#region EndHour
		int EndHour { get { TimeSpan end = WorkTime.End; return end.Hours + ((end.Ticks % TimeSpan.TicksPerHour) != 0 ? 1 : 0); } }
		#endregion
		#region IsDateVisible
		public override bool IsDateVisible(DateTime date) {
			// The range wraps midnight. For 22 to 6, hours 22, 23 and 0 to 5 are visible.
			if (StartHour >= EndHour || WorkTime.Start > WorkTime.End)
				return date.Hour >= StartHour || date.Hour < EndHour;
			// For 9 to 18, hours 9 through 17 are visible.
			return date.Hour >= StartHour && date.Hour < EndHour;
		}
		#endregion
	}
	#endregion
}
