/*
 * Preliminary result for a tab area. It collects one preliminary result per measured tab and
 * exposes the tab painter through the area painter, or null if that painter doesn't implement
 * ITabPainterContainer.
 */
using DevExpress.XtraScheduler.Internal;

namespace DevExpress.XtraScheduler.Drawing {
    public class TabAreaPreliminaryLayoutResult : SchedulerHeaderPreliminaryLayoutResult {
        public TabAreaPreliminaryLayoutResult() {
            TabsPreliminaryResults = new SchedulerHeaderPreliminaryLayoutResultCollection();
        }

        public SchedulerHeaderPreliminaryLayoutResultCollection TabsPreliminaryResults { get; set; }
        public SchedulerHeaderPainter TabPainter { get { return TabAreaPainter?.TabPainter; } }
        internal ITabPainterContainer TabAreaPainter { get { return Painter as ITabPainterContainer; } }
    }
}
