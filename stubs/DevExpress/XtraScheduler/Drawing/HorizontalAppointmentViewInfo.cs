// Stand-in for a horizontal (month/timeline) appointment view info.
using System;
using DevExpress.XtraScheduler;
using DevExpress.XtraScheduler.Native;
namespace DevExpress.XtraScheduler.Drawing {
	public class HorizontalAppointmentViewInfo : AppointmentViewInfo {
		public HorizontalAppointmentViewInfo(Appointment appointment, TimeZoneHelper timeZoneHelper) : base(appointment, timeZoneHelper) { }
	}
}
