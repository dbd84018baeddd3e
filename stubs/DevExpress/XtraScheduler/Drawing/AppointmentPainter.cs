// Stand-in for the appointment painter: paddings, status line sizes and the border widths of appointments.
using System;
namespace DevExpress.XtraScheduler.Drawing {
	public class AppointmentPainter : BorderObjectPainter {
		public AppointmentPainter(bool isRightToLeft) : base(isRightToLeft) { }
		public virtual bool ShouldCacheSkinElementInfos { get { return false; } }
		public virtual bool ShowAppointmentShadow { get { return false; } }
		public virtual int LeftPadding { get { return 1; } }
		public virtual int RightPadding { get { return 1; } }
		public virtual int TopPadding { get { return 1; } }
		public virtual int BottomPadding { get { return 1; } }
		protected internal virtual int VerticalStatusLineWidth { get { return 5; } }
		protected internal virtual int HorizontalStatusLineHeight { get { return 5; } }
		public virtual int GetLeftContentPadding(BorderObjectViewInfo viewInfo) { return 2; }
		public virtual int GetRightContentPadding(BorderObjectViewInfo viewInfo) { return 2; }
		public virtual int GetTopContentPadding(BorderObjectViewInfo viewInfo) { return 1; }
		public virtual int GetBottomContentPadding(BorderObjectViewInfo viewInfo) { return 1; }
		public override int GetLeftBorderWidth(BorderObjectViewInfo viewInfo) { return 1; }
		public override int GetRightBorderWidth(BorderObjectViewInfo viewInfo) { return 1; }
		public override int GetTopBorderWidth(BorderObjectViewInfo viewInfo) { return 1; }
		public override int GetBottomBorderWidth(BorderObjectViewInfo viewInfo) { return 1; }
	}
}
