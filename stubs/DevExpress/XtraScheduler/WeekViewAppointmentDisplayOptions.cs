// Stand-in for DevExpress.XtraScheduler.WeekViewAppointmentDisplayOptions.
using System;
using DevExpress.Utils.Controls;
namespace DevExpress.XtraScheduler {
	public class WeekViewAppointmentDisplayOptions : AppointmentDisplayOptions {
		bool vertical;
		public virtual bool ShowAppointmentStatusVertically { get { return vertical; } set { if (vertical == value) return; vertical = value; OnChanged(new BaseOptionChangedEventArgs("ShowAppointmentStatusVertically", !value, value)); } }
		public bool ShowBordersForSameDayAppointments { get; set; } = true;
	}
}
