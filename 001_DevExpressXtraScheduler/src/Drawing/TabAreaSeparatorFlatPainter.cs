/*
 * Flat painter for the tab area separator. It removes content padding on both sides and leaves all
 * other measuring and drawing to SchedulerHeaderFlatPainter.
 */
using DevExpress.Skins;
using DevExpress.Utils.Drawing;
using DevExpress.XtraScheduler.Native;

namespace DevExpress.XtraScheduler.Drawing {
    public class TabAreaSeparatorFlatPainter : SchedulerHeaderFlatPainter {
        public TabAreaSeparatorFlatPainter(bool isRightToLeft)
            : base(isRightToLeft) {
        }
        public override int GetContentLeftPadding(SchedulerHeader header) {
            return 0;
        }
        public override int GetContentRightPadding(SchedulerHeader header) {
            return 0;
        }
    }
}
