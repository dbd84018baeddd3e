// Stand-in for the timeline grouping strategy base: makes the selection bar calculator.
using System;
using DevExpress.Utils.Drawing;
namespace DevExpress.XtraScheduler.Drawing {
	public class TimelineViewGroupTypeStrategy : ViewGroupTypeStrategy {
		public virtual SelectionBarLayoutCalculator CreateSelectionBarLayoutCalculator(GraphicsCache cache, SchedulerViewInfoBase viewInfo, ViewPainterBase painter, SchedulerHeaderCollection anchorHeaders) { return new SelectionBarLayoutCalculator(cache, viewInfo, painter, anchorHeaders); }
	}
}
