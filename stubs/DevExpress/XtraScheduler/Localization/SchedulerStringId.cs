// Stand-in for DevExpress.XtraScheduler.Localization.SchedulerStringId: the string ids the part names.
using System;
namespace DevExpress.XtraScheduler.Localization {
	/// <summary>
	/// Holds far fewer ids than DevExpress's enum, so values differ.
	/// </summary>
	public enum SchedulerStringId {
		TimeScaleWorkDay, Msg_TimeScaleWorkDayCaption, TimeScaleWorkHour, Msg_TimeScaleWorkHourCaption,
		Menu_OpenNextAppointment, Msg_OpenNextAppointmentFormDescription, Caption_Command_CreateAppointmentDependency,
		Command_CreateAppointmentDependency, Menu_MultitreadingMenu, FullDayEvent, AppointmentEventToken
	}
}
