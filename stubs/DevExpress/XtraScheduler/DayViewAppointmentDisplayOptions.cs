// Stand-in for DevExpress.XtraScheduler.DayViewAppointmentDisplayOptions.
using System;
using DevExpress.Utils.Controls;
namespace DevExpress.XtraScheduler {
	public class DayViewAppointmentDisplayOptions : AppointmentDisplayOptions {
		AppointmentStatusDisplayType allDayStatus;
		public DayViewAppointmentDisplayOptions() { allDayStatus = DefaultAllDayAppointmentsStatusDisplayType; }
		protected virtual AppointmentStatusDisplayType DefaultAllDayAppointmentsStatusDisplayType { get { return AppointmentStatusDisplayType.Never; } }
		public virtual AppointmentStatusDisplayType AllDayAppointmentsStatusDisplayType { get { return allDayStatus; } set { if (allDayStatus == value) return; AppointmentStatusDisplayType old = allDayStatus; allDayStatus = value; OnChanged(new BaseOptionChangedEventArgs("AllDayAppointmentsStatusDisplayType", old, value)); } }
	}
}
