// Stand-in for the flat header painter: one-pixel borders and small content paddings.
using System;
namespace DevExpress.XtraScheduler.Drawing {
	public class SchedulerHeaderFlatPainter : SchedulerHeaderPainter {
		public SchedulerHeaderFlatPainter(bool isRightToLeft) : base(isRightToLeft) { }
		public override int GetContentLeftPadding(SchedulerHeader header) { return 2; }
		public override int GetContentRightPadding(SchedulerHeader header) { return 2; }
		public override int GetLeftBorderWidth(BorderObjectViewInfo viewInfo) { return 1; }
		public override int GetRightBorderWidth(BorderObjectViewInfo viewInfo) { return 1; }
		public override int GetTopBorderWidth(BorderObjectViewInfo viewInfo) { return 1; }
		public override int GetBottomBorderWidth(BorderObjectViewInfo viewInfo) { return 1; }
	}
}
