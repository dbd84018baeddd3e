// Stand-in for a header's preliminary layout: painter, view size, fixed height, size and text size.
using System;
using System.Drawing;
namespace DevExpress.XtraScheduler.Drawing {
	public class SchedulerHeaderPreliminaryLayoutResult {
		public SchedulerHeaderPainter Painter { get; set; }
		public Size ViewSize { get; set; }
		public int FixedHeaderHeight { get; set; }
		public Size Size { get; set; }
		public Size TextSize { get; set; }
	}
}
