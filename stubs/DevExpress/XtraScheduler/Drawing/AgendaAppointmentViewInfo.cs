// Stand-in for an agenda row of an appointment: the day it is shown on and its texts.
using System;
using System.ComponentModel;
using System.Drawing;
using DevExpress.XtraScheduler;
using DevExpress.XtraScheduler.Native;
namespace DevExpress.XtraScheduler.Drawing {
	public class AgendaAppointmentViewInfo : AppointmentViewInfo {
		public AgendaAppointmentViewInfo(Appointment appointment, TimeZoneHelper timeZoneHelper) : base(appointment, timeZoneHelper) { }
		public DateTime Date { get; set; }
		public object Status { get; set; }
		public Color LabelColor { get; set; }
		public string ResourceText { get; set; }
		public string Time { get; set; }
		public bool HasStartContinueItem { get; set; }
		public bool HasEndContinueItem { get; set; }
		public string CustomSubject { get; set; }
		public string Description { get { return Appointment.Description; } }
		public ViewInfoTextItem DescriptionItem { get; set; }
		public TimeInterval GetAppointmentInterval() { return TimeZoneHelper.ToClientTime(((IInternalAppointment)Appointment).CreateInterval(), true); }
		public override string DisplayText { get { return CustomSubject ?? base.DisplayText; } }
	}
}
