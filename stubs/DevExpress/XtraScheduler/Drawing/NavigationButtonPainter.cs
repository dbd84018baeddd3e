// Stand-in for the painter of the prev/next appointment buttons.
using System;
namespace DevExpress.XtraScheduler.Drawing {
	public class NavigationButtonPainter : BorderObjectPainter {
		public NavigationButtonPainter(bool isRightToLeft) : base(isRightToLeft) { }
		public virtual int HorizontalOverlap { get { return 0; } }
	}
}
