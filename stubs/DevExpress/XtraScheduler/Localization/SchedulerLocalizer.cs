// Stand-in for DevExpress.XtraScheduler.Localization.SchedulerLocalizer: English texts for the ids; unknown ids give their name.
using System;
using System.Collections.Generic;
using DevExpress.XtraScheduler;
namespace DevExpress.XtraScheduler.Localization {
	public static class SchedulerLocalizer {
		static readonly Dictionary<SchedulerStringId, string> strings = new Dictionary<SchedulerStringId, string> {
			{ SchedulerStringId.TimeScaleWorkDay, "Work Day" }, { SchedulerStringId.Msg_TimeScaleWorkDayCaption, "&Work Day" },
			{ SchedulerStringId.TimeScaleWorkHour, "Work Hour" }, { SchedulerStringId.Msg_TimeScaleWorkHourCaption, "&Work Hour" },
			{ SchedulerStringId.FullDayEvent, "All day" }, { SchedulerStringId.AppointmentEventToken, "-" },
			{ SchedulerStringId.Menu_OpenNextAppointment, "Open Next Appointment" },
		};
		/// <summary>
		/// Fixed English text or the id's name; the library instead follows whichever localizer is
		/// set as Active.
		/// </summary>
		public static string GetString(SchedulerStringId id) { string s; return strings.TryGetValue(id, out s) ? s : id.ToString(); }
	}
}
