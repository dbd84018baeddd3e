// Stand-in for DevExpress.XtraScheduler.MonthViewAppointmentDisplayOptions.
using System;
namespace DevExpress.XtraScheduler {
	public class MonthViewAppointmentDisplayOptions : WeekViewAppointmentDisplayOptions {
		public bool StretchAppointments { get; set; }
		public int InnerAppointmentVerticalInterspacing { get; set; }
	}
}
