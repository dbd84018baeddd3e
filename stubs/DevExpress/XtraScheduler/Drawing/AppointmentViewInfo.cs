// Stand-in for an appointment's view info: its appointment, shown interval, resource, bounds, items and texts.
using System;
using System.Drawing;
using DevExpress.Utils;
using DevExpress.XtraScheduler;
using DevExpress.XtraScheduler.Native;
namespace DevExpress.XtraScheduler.Drawing {
	public class AppointmentViewInfo : BorderObjectViewInfo, IAppointmentViewInfo {
		public AppointmentViewInfo(Appointment appointment, TimeZoneHelper timeZoneHelper) {
			Appointment = appointment; TimeZoneHelper = timeZoneHelper;
			Interval = new TimeInterval(appointment.Start, appointment.End);
			Options = new AppointmentViewInfoOptions(); Items = new ViewInfoItemCollection(); Appearance = new AppearanceObject();
		}
		public Appointment Appointment { get; private set; }
		public TimeZoneHelper TimeZoneHelper { get; private set; }
		public TimeInterval Interval { get; set; }
		public Resource Resource { get; set; }
		public SchedulerViewCellContainer ScrollContainer { get; set; }
		public AppointmentViewInfoOptions Options { get; private set; }
		public ViewInfoItemCollection Items { get; private set; }
		public AppearanceObject Appearance { get; private set; }
		public bool Selected { get; set; }
		public bool SameDay { get { return Appointment.SameDay; } }
		public Color ResourceColor { get; set; }
		public string ToolTipText { get; set; }
		public virtual string DisplayText { get { return Appointment.Subject ?? string.Empty; } }
		public bool ShowStartTime { get { return Options.ShowStartTime; } }
		public bool ShowEndTime { get { return Options.ShowEndTime; } }
		public Rectangle CalcContentBounds(AppointmentPainter painter) {
			return Rectangle.FromLTRB(Bounds.Left + painter.GetLeftContentPadding(this), Bounds.Top + painter.GetTopContentPadding(this), Bounds.Right - painter.GetRightContentPadding(this), Bounds.Bottom - painter.GetBottomContentPadding(this));
		}
		public override string ToString() { return DisplayText + " [" + Interval + "]"; }
	}
}
