// Stand-in for the timeline selection bar calculator.
using System;
using DevExpress.Utils.Drawing;
namespace DevExpress.XtraScheduler.Drawing {
	public class SelectionBarLayoutCalculator {
		public SelectionBarLayoutCalculator(GraphicsCache cache, SchedulerViewInfoBase viewInfo, ViewPainterBase painter, SchedulerHeaderCollection anchorHeaders) { Cache = cache; ViewInfo = viewInfo; Painter = painter; AnchorHeaders = anchorHeaders; }
		public GraphicsCache Cache { get; private set; }
		public SchedulerViewInfoBase ViewInfo { get; private set; }
		public ViewPainterBase Painter { get; private set; }
		public SchedulerHeaderCollection AnchorHeaders { get; private set; }
	}
}
