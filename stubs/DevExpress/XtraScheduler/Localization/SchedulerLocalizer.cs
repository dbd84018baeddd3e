// Stand-in for DevExpress.XtraScheduler.Localization.SchedulerLocalizer: English texts for the ids; unknown ids give their name.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using DevExpress.LookAndFeel;
using DevExpress.Skins;
using DevExpress.Utils;
using DevExpress.Utils.Commands;
using DevExpress.Utils.Controls;
using DevExpress.Utils.Drawing;
using DevExpress.Utils.Extensions;
using DevExpress.Utils.Paint;
using DevExpress.XtraScheduler;
using DevExpress.XtraScheduler.Commands;
using DevExpress.XtraScheduler.Drawing;
using DevExpress.XtraScheduler.Internal;
using DevExpress.XtraScheduler.Internal.Implementations;
using DevExpress.XtraScheduler.Native;
using DevExpress.XtraScheduler.Operations;
using DevExpress.XtraScheduler.Printing;
using DevExpress.XtraScheduler.Services;
using DevExpress.XtraScheduler.Services.Internal;

namespace DevExpress.XtraScheduler.Localization {
	public static class SchedulerLocalizer {
		static readonly Dictionary<SchedulerStringId, string> strings = new Dictionary<SchedulerStringId, string> {
			{ SchedulerStringId.TimeScaleWorkDay, "Work Day" }, { SchedulerStringId.Msg_TimeScaleWorkDayCaption, "&Work Day" },
			{ SchedulerStringId.TimeScaleWorkHour, "Work Hour" }, { SchedulerStringId.Msg_TimeScaleWorkHourCaption, "&Work Hour" },
			{ SchedulerStringId.FullDayEvent, "All day" }, { SchedulerStringId.AppointmentEventToken, "-" },
			{ SchedulerStringId.Menu_OpenNextAppointment, "Open Next Appointment" },
		};
		public static string GetString(SchedulerStringId id) { string s; return strings.TryGetValue(id, out s) ? s : id.ToString(); }
	}
}
