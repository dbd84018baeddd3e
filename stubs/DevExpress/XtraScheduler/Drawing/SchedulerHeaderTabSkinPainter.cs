// Stand-in for the skinned tab header painter.
using System;
using DevExpress.LookAndFeel;
namespace DevExpress.XtraScheduler.Drawing {
	public class SchedulerHeaderTabSkinPainter : SchedulerHeaderSkinPainter {
		public SchedulerHeaderTabSkinPainter(bool isRightToLeft, UserLookAndFeel lookAndFeel) : base(isRightToLeft, lookAndFeel) { }
	}
}
