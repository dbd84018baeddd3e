/*
 * Day time scale that shows only working days, checking each date against the control's work-day
 * collection. Without a control, every day counts as a work day.
 */
using System;
using DevExpress.XtraScheduler.Localization;
namespace DevExpress.XtraScheduler {
	#region TimeScaleWorkDay
	public class TimeScaleWorkDay : TimeScaleDay {
		SchedulerControl control;
		public TimeScaleWorkDay(SchedulerControl control) {
			this.control = control;
		}
		protected internal override string DefaultDisplayName { get { return SchedulerLocalizer.GetString(SchedulerStringId.TimeScaleWorkDay); } }
		protected internal override string DefaultMenuCaption { get { return SchedulerLocalizer.GetString(SchedulerStringId.Msg_TimeScaleWorkDayCaption); } }
		#region WorkDays
		WorkDaysCollection WorkDays {
			get {
				if (control != null)
					return control.WorkDays;
				else {
					// Builds a new collection on every call, holding only EveryDay, so IsWorkDay
					// returns true for any date.
					WorkDaysCollection days = new WorkDaysCollection();
					days.Add(WeekDays.EveryDay);
					return days;
				}
			}
		}
		#endregion
		public override bool IsDateVisible(DateTime date) {
			return WorkDays.IsWorkDay(date);
		}
	}
	#endregion
}
