/*
 * Paints tab headers with two-line bevelled borders: a dark outer line and a light inner line.
 * Both colors come from a brush set built on the caption background color. Content padding is a
 * fixed 6 px per side, and every border width, including the "No" border widths, is reported as 1
 * px. Draw skips tabs whose IsVisible is false; TabAreaContentLayoutCalculator clears that flag on
 * tabs that don't fit.
 */
using System.Drawing;
using DevExpress.Skins;
using DevExpress.Utils.Drawing;
using DevExpress.XtraScheduler.Native;

namespace DevExpress.XtraScheduler.Drawing {
    public class SchedulerHeaderTabPainter : SchedulerHeaderPainter {
        public SchedulerHeaderTabPainter(bool isRightToLeft)
            : base(isRightToLeft) {
        }
        public override int GetContentLeftPadding(SchedulerHeader header) {
            return 6;
        }
        public override int GetContentRightPadding(SchedulerHeader header) {
            return 6;
        }
        public override int GetLeftBorderWidth(BorderObjectViewInfo viewInfo) {
            return 1;
        }
        public override int GetRightBorderWidth(BorderObjectViewInfo viewInfo) {
            return 1;
        }
        public override int GetTopBorderWidth(BorderObjectViewInfo viewInfo) {
            return 1;
        }
        public override int GetBottomBorderWidth(BorderObjectViewInfo viewInfo) {
            return 1;
        }
        /// <summary>
        /// Virtual so a subclass can pick other colors. Every border and separator method draws
        /// with the Dark and LightLight members of this set.
        /// </summary>
        protected virtual BBrushes CreateBorderBrushes(GraphicsCache cache, BorderObjectViewInfo viewInfo) {
            SchedulerHeader header = (SchedulerHeader)viewInfo;
            return new BBrushes(cache, header.Appearance.HeaderCaption.BackColor);
        }
        /// <summary>
        /// First fills the whole separator area with the caption color. Then it draws a 1-px dark
        /// column at the left of ScrollSeparatorBounds and a 1-px light column just right of it.
        /// </summary>
        protected override void DrawSeparator(GraphicsCache cache, SchedulerHeader header) {
            header.Appearance.HeaderCaption.FillRectangle(cache, header.ScrollFullSeparatorBounds);
            BBrushes brushes = this.CreateBorderBrushes(cache, header);
            Rectangle separatorBounds = header.ScrollSeparatorBounds;
            separatorBounds.Width = 1;
            cache.FillRectangle(brushes.Dark, separatorBounds);
            separatorBounds.X++;
            cache.FillRectangle(brushes.LightLight, separatorBounds);
        }
        /// <summary>
        /// Dark line on the top row and light line on the row below, so the light line sits inside
        /// the tab.
        /// </summary>
        protected override void DrawTopBorder(GraphicsCache cache, BorderObjectViewInfo viewInfo) {
            BBrushes brushes = this.CreateBorderBrushes(cache, viewInfo);
            Rectangle r = RectUtils.GetTopSideRect(viewInfo.TopBorderBounds, 1);
            cache.FillRectangle(brushes.Dark, r);
            r.Y++;
            cache.FillRectangle(brushes.LightLight, r);
        }
        /// <summary>
        /// Only a single dark line is drawn here, so the bottom edge has no light inner line.
        /// </summary>
        protected override void DrawBottomBorder(GraphicsCache cache, BorderObjectViewInfo viewInfo) {
            BBrushes brushes = this.CreateBorderBrushes(cache, viewInfo);
            Rectangle r = RectUtils.GetBottomSideRect(viewInfo.BottomBorderBounds, 1);
            cache.FillRectangle(brushes.Dark, r);
        }
        /// <summary>
        /// Example: for LeftBorderBounds (10,20,1,30), dark fills (10,20,1,30). Inflate(0,-1) then
        /// gives the light line (11,21,1,28), shortened by 1 px at each end so it stays clear of
        /// the top and bottom lines.
        /// </summary>
        protected override void DrawLeftBorder(GraphicsCache cache, BorderObjectViewInfo viewInfo) {
            BBrushes brushes = this.CreateBorderBrushes(cache, viewInfo);
            Rectangle r = RectUtils.GetLeftSideRect(viewInfo.LeftBorderBounds, 1);
            cache.FillRectangle(brushes.Dark, r);
            r.X++;
            r.Inflate(0, -1);
            cache.FillRectangle(brushes.LightLight, r);
        }
        /// <summary>
        /// Mirror of the left border. The light column comes first at the left edge of
        /// RightBorderBounds, shortened 1 px at each end. Then Inflate(0,1) restores full height
        /// for the dark column one pixel to its right.
        /// </summary>
        protected override void DrawRightBorder(GraphicsCache cache, BorderObjectViewInfo viewInfo) {
            BBrushes brushes = this.CreateBorderBrushes(cache, viewInfo);
            Rectangle r = RectUtils.GetLeftSideRect(viewInfo.RightBorderBounds, 1);
            r.Inflate(0, -1);
            cache.FillRectangle(brushes.LightLight, r);
            r.X++;
            r.Inflate(0, 1);
            cache.FillRectangle(brushes.Dark, r);
        }

        public override void Draw(GraphicsCache cache, SchedulerHeader header, ISupportCustomDraw customDrawProvider) {
            SchedulerHeaderTab tab = header as SchedulerHeaderTab;
            if (!((SchedulerHeader)tab).IsVisible)
                return;
            base.Draw(cache, header, customDrawProvider);
        }
        protected internal override void DrawBackground(GraphicsCache cache, SchedulerHeader header) {
            base.DrawBackground(cache, header);
        }
        public override int GetNoRightBorderWidth(BorderObjectViewInfo viewInfo) {
            return 1;
        }
        public override int GetNoLeftBorderWidth(BorderObjectViewInfo viewInfo) {
            return 1;
        }
        public override int GetNoTopBorderWidth(BorderObjectViewInfo viewInfo) {
            return 1;
        }
    }
}
