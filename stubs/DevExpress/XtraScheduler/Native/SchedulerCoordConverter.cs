// Stand-in for the scheduler's coordinate converter: left-to-right keeps rectangles, right-to-left mirrors them inside the bounds.
using System;
using System.Drawing;
namespace DevExpress.XtraScheduler.Native {
	public class SchedulerCoordConverter {
		public SchedulerCoordConverter(bool isRightToLeft) { IsRightToLeft = isRightToLeft; }
		public bool IsRightToLeft { get; private set; }
		public Rectangle Transform(Rectangle bounds, Rectangle rect) {
			if (!IsRightToLeft) return rect;
			return new Rectangle(bounds.Left + bounds.Right - rect.Right, rect.Y, rect.Width, rect.Height);
		}
		public Point Transform(Rectangle bounds, int x, int y) {
			if (!IsRightToLeft) return new Point(x, y);
			return new Point(bounds.Left + bounds.Right - x, y);
		}
		public void TransformRectangles(Rectangle bounds, Rectangle[] rects) {
			if (!IsRightToLeft) return;
			for (int i = 0; i < rects.Length; i++) rects[i] = Transform(bounds, rects[i]);
		}
	}
}
