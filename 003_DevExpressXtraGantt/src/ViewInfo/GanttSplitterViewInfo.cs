/*
 * Holds the layout of the splitter between the Gantt control's panes: its drawn bounds and a
 * resize zone widened on both sides for mouse hits. CalcViewInfo must run before hit testing;
 * until then ResizeBounds is empty and GetHitTest returns null for every point.
 */
using DevExpress.XtraEditors;
using DevExpress.Utils;
using DevExpress.XtraGantt.Localization;
using System.Drawing;
using DevExpress.Accessibility;
using DevExpress.XtraGantt.Internal;

namespace DevExpress.XtraGantt.ViewInfo {
    public class GanttSplitterViewInfo {
        public GanttSplitterViewInfo(GanttControlViewInfo ganttControlViewInfo) {
            this.GanttControlViewInfo = ganttControlViewInfo;
        }
        internal static int SplitterPadding = 15;

        public AppearanceObject PaintAppearance { get { return GanttControlViewInfo.PaintAppearance.Splitter; } }
       
        protected GanttControlViewInfo GanttControlViewInfo { get; private set; }
        protected GanttControl GanttControl { get { return GanttControlViewInfo.GanttControl; } }
        public void CalcViewInfo(Rectangle bounds, DevExpress.Utils.Drawing.GraphicsCache cache) {
            CalcViewInfoCore(bounds, cache);
        }
        protected virtual void CalcViewInfoCore(Rectangle bounds, DevExpress.Utils.Drawing.GraphicsCache cache) {
            this.Bounds = CalcBounds(bounds);
            this.ResizeBounds = CalcResizeBounds(bounds);
        }
        protected virtual Rectangle CalcResizeBounds(Rectangle bounds) {
          // Widens the bounds horizontally by the overlay thickness on each side and leaves the
          // height unchanged. Example: x 400, width 4, thickness 5 gives x 395, width 14.
          return Rectangle.Inflate(bounds, GanttControl.OptionsSplitter.OverlayResizeZoneThickness, 0);
        }
        protected virtual Rectangle CalcBounds(Rectangle bounds) { return bounds; }
        public GanttSplitterHitTest GetHitTest(Point pt) {
            return GetHitTestCore(pt);
        }
        /// <summary>
        /// Null outside the resize zone; inside it, an empty hit-test object that marks the
        /// splitter.
        /// </summary>
        protected virtual GanttSplitterHitTest GetHitTestCore(Point pt) {
            if(!ResizeBounds.Contains(pt))
                return null;
            return new GanttSplitterHitTest();
        }
        public Rectangle Bounds { get; private set; }
        public Rectangle ResizeBounds { get; private set; }
    }
}
