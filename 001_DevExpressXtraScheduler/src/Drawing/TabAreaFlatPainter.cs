/*
 * Flat-style tab area painter. Tab layout options and tab drawing come from TabAreaPainter, and
 * background drawing goes straight to the base painter.
 */
using DevExpress.Utils.Drawing;
using DevExpress.XtraScheduler.Internal;
using DevExpress.XtraScheduler.Native;

namespace DevExpress.XtraScheduler.Drawing {
    public class TabAreaFlatPainter : TabAreaPainter {
        public TabAreaFlatPainter(bool isRightToLeft, SchedulerHeaderPainter tabHeaderPainter)
            : base(isRightToLeft, tabHeaderPainter) {
        }
        protected internal override void DrawBackground(GraphicsCache cache, SchedulerHeader header) {
            base.DrawBackground(cache, header);
        }
    }
}
