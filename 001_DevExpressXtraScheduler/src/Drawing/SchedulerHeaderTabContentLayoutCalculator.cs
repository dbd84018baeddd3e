/*
 * Sizes a single tab header in two passes. The preliminary pass sets the header height, either
 * from the measured text or from a fixed height. The final pass gives the text and the image the
 * whole content area.
 */
using System;
using System.Drawing;
using DevExpress.Utils.Drawing;

namespace DevExpress.XtraScheduler.Drawing {
    public class SchedulerHeaderTabContentLayoutCalculator : SchedulerHeaderContentLayoutCalculator {
        public SchedulerHeaderTabContentLayoutCalculator(SchedulerHeader header, SchedulerHeaderPreliminaryLayoutResult preliminaryResult)
            : base(header, preliminaryResult) {
        }
        public override void CalcPreliminaryLayout(GraphicsCache cache) {
            int maxContentWidth = CalculatePreliminaryContentWidth(PreliminaryResult);
            // A FixedHeaderHeight of 0 means no fixed height. The text is measured wrapped to the
            // content width with unlimited height, the header height is derived from the text
            // height, and the stored text width is clamped to maxContentWidth.
            if (PreliminaryResult.FixedHeaderHeight == 0) {
                Size textSize = CalculateUnclippedOutputTextSize(cache, new Size(maxContentWidth, Int32.MaxValue));
                int headerHeight = CalculateHeaderHeight(textSize.Height, PreliminaryResult.Painter, PreliminaryResult);
                PreliminaryResult.TextSize = new Size(Math.Min(maxContentWidth, textSize.Width), textSize.Height);
                PreliminaryResult.Size = new Size(Header.Bounds.Width, headerHeight);
            }
            else {
                PreliminaryResult.Size = new Size(Header.Bounds.Width, PreliminaryResult.FixedHeaderHeight);
                // With a fixed height the text keeps the full content width and gets whatever
                // height CalculateAvailableContentHeight leaves inside that header height.
                PreliminaryResult.TextSize = new Size(maxContentWidth, CalculateAvailableContentHeight(PreliminaryResult.FixedHeaderHeight, PreliminaryResult.Painter, PreliminaryResult));
            }
        }
        public override void CalcLayout(GraphicsCache cache) {
            Header.TextBounds = Header.ContentBounds;
            Header.ImageBounds = Header.ContentBounds;
            // Runs after TextBounds is set, so the tooltip check works on the final text area.
            UpdateToolTipVisibility(cache);
        }
    }
}
