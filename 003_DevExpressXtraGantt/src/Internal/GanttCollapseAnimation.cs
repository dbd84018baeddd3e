/*
 * Animates a node collapse across both the tree rows and the Gantt chart by cross-drawing snapshot
 * images instead of repainting live. BeforeAnimation fixes Bounds and takes StartImage; with
 * DirectX rendering it also takes EmptyContentImage, the same scene with the collapsing node's
 * chart content skipped. PrepareAnimation then lets the base class prepare and takes EndImage.
 * Each frame, Draw (tree span) or DrawChart (chart span) clips to Bounds and paints a top, center
 * and bottom band from these images; in DirectX mode the start image fades out and the
 * empty-content image fades in as Progress grows. AfterAnimation disposes all three images.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using DevExpress.Utils.Drawing;
using DevExpress.Utils.DirectXPaint;
using DevExpress.XtraTreeList.Internal;
using DevExpress.XtraTreeList.ViewInfo;
using DevExpress.XtraGantt.Internal;
using DevExpress.XtraGantt.ViewInfo;

namespace DevExpress.XtraGantt.Internal {
    public class GanttCollapseAnimation : CollapseAnimation, IGanttExpandAnimation {
        /// <summary>
        /// Snapshot taken before the collapse. Its content region fills the center band, and in
        /// DirectX mode its rows above and below that region are faded over the top and bottom
        /// bands.
        /// </summary>
        private GanttAnimationImage StartImage { get; set; }
        /// <summary>
        /// Created only in DirectX mode: the start scene drawn again with the collapsing node's Id
        /// passed as skipNodeId, faded in over the center band.
        /// </summary>
        private GanttAnimationImage EmptyContentImage { get; set; }
        /// <summary>
        /// Snapshot taken after base.PrepareAnimation; it supplies the top and bottom bands.
        /// </summary>
        private GanttAnimationImage EndImage { get; set; }
        /// <summary>
        /// Union of the rows and chart rectangles, set in BeforeAnimation before any image is made.
        /// All images have this size, so every source rectangle subtracts Bounds.X/Bounds.Top to
        /// turn control coordinates into image coordinates.
        /// </summary>
        Rectangle Bounds { get; set; }
        /// <summary>
        /// Set from whether StartImage got a DirectX image; without it only the plain bands are
        /// drawn, with no fades.
        /// </summary>
        private bool IsDirectXAnimation { get; set; }
        /// <summary>
        /// Paints the tree part over the ContentImageBounds horizontal span; the clip is restored
        /// in finally even if drawing throws.
        /// </summary>
        public override void Draw(GraphicsCache cache) {
            GraphicsClipState state = cache.ClipInfo.SaveAndSetClip(Bounds);
            try {
                DrawCore(cache, ContentImageBounds.X, ContentImageBounds.Width);
            }
            finally {
                cache.ClipInfo.RestoreClipRelease(state);
            }
        }
        /// <summary>
        /// Same banded drawing as Draw, but over the chart rectangle's horizontal span.
        /// </summary>
        public void DrawChart(GraphicsCache cache, GanttControlViewInfo viewInfo) {
            GraphicsClipState state = cache.ClipInfo.SaveAndSetClip(Bounds);
            try {
                Rectangle rect = viewInfo.GanttViewRects.ChartRect;
                DrawCore(cache, rect.X, rect.Width);
            }
            finally {
                cache.ClipInfo.RestoreClipRelease(state);
            }
        }
        /// <summary>
        /// Order matters where bands overlap: the bottom band paints last and covers the others.
        /// </summary>
        void DrawCore(GraphicsCache cache, int left, int width) {
            DrawTopFrame(cache, left, width);
            DrawCenterFrame(cache, left, width);
            DrawBottomFrame(cache, left, width);
        }
        /// <summary>
        /// Copies the end image's bottom region to AnimationBottomRect. Example: Bounds.Top 100 and
        /// BottomImageBounds.Top 340 give source y 240.
        /// </summary>
        void DrawBottomFrame(GraphicsCache cache, int left, int width) {
            if (AnimationBottomRect.Height <= 0) return;
            Rectangle src = new Rectangle(left - Bounds.X, BottomImageBounds.Top - Bounds.Top, width, AnimationBottomRect.Height);
            Rectangle dest = new Rectangle(left, AnimationBottomRect.Y, width, AnimationBottomRect.Height);
            EndImage.Draw(cache, dest, src);
            if(!IsDirectXAnimation) return;
            // Rows of StartImage below its content region, capped by the bottom band height and by
            // what is left in the image. Example: image height 400 and content bottom at 300
            // inside it leave at most 100 rows.
            int additionalSrcHeight = Math.Min(BottomImageBounds.Height, StartImage.Size.Height - (ContentImageBounds.Bottom - Bounds.Top));
            if(additionalSrcHeight <= 0) return;
            src = new Rectangle(left - Bounds.X, ContentImageBounds.Bottom - Bounds.Top, width, additionalSrcHeight);
            dest = new Rectangle(left, AnimationBottomRect.Y, width, additionalSrcHeight);
            // Opacity is (1 - Progress)^1.8 clamped to [0, 1]; at Progress 0.5 it is about 0.29,
            // so old rows fade faster than linearly.
            float opacity = (float)Math.Pow(Math.Min(1.0, Math.Max(0.0, 1.0 - Progress)), 1.8);
            ColorMatrix matrix = ImageColorizer.GetOpacityColorMatrix(opacity);
            StartImage.Draw(cache, dest, src, matrix);
        }
        /// <summary>
        /// The source keeps ContentImageBounds.Height while the destination uses
        /// ContentRect.Height, so the start content is scaled to the band's current height.
        /// </summary>
        void DrawCenterFrame(GraphicsCache cache, int left, int width) {
            Rectangle src = new Rectangle(left - Bounds.X, ContentImageBounds.Top - Bounds.Top, width, ContentImageBounds.Height);
            Rectangle dest = new Rectangle(left, ContentRect.Y, width, ContentRect.Height);
            StartImage.Draw(cache, dest, src);
            if(!IsDirectXAnimation) return;
            // Opacity is Progress^0.75 clamped; at Progress 0.5 it is about 0.59, so the empty
            // content appears ahead of a linear fade.
            float opacity = (float)Math.Pow(Math.Min(1.0, Math.Max(0.0, Progress)), 0.75);
            ColorMatrix matrix = ImageColorizer.GetOpacityColorMatrix(opacity);
            EmptyContentImage.Draw(cache, dest, src, matrix);
        }
        /// <summary>
        /// Copies the end image's top rows, starting at image row 0, to AnimationTopRect.Y.
        /// </summary>
        void DrawTopFrame(GraphicsCache cache, int left, int width) {
            if (AnimationTopRect.Height <= 0) return;
            Rectangle src = new Rectangle(left - Bounds.X, 0, width, TopImageBounds.Height);
            Rectangle dest = new Rectangle(left, AnimationTopRect.Y, width, TopImageBounds.Height);
            EndImage.Draw(cache, dest, src);
            if(!IsDirectXAnimation) return;
            // Start-image rows above the content region are overlaid so they end at
            // AnimationTopRect.Bottom; skipped when there are none or the animation has finished.
            int additionalDestHeight = ContentImageBounds.Top - Bounds.Top;
            if(additionalDestHeight <= 0 || Progress >= 1.0) return;
            src = new Rectangle(left - Bounds.X, 0, width, additionalDestHeight);
            dest = new Rectangle(left, AnimationTopRect.Bottom - additionalDestHeight, width, additionalDestHeight);
            float opacity = (float)Math.Pow(Math.Min(1.0, Math.Max(0.0, 1.0 - Progress)), 1.8);
            ColorMatrix matrix = ImageColorizer.GetOpacityColorMatrix(opacity);
            StartImage.Draw(cache, dest, src, matrix);
        }
        /// <summary>
        /// Needs a GanttControlViewInfo. Dependency info is cleared and base preparation run before
        /// EndImage is taken, so the end snapshot reflects the state after base preparation;
        /// InvalidateRect then covers rows and chart together.
        /// </summary>
        public override void PrepareAnimation(TreeListViewInfo viewInfo) {
            GanttControlViewInfo ganttInfo = (GanttControlViewInfo)viewInfo;
            ganttInfo.ChartViewInfo.ClearDependenciesInfo();
            base.PrepareAnimation(viewInfo);
            EndImage = CreateGanttImage(ganttInfo);
            InvalidateRect = Bounds;
        }
        /// <summary>
        /// Works only when the base accepts the node. Bounds must be set first because
        /// CreateGanttImage reads it; returns the base result.
        /// </summary>
        public override bool BeforeAnimation(TreeListViewInfo viewInfo, DevExpress.XtraTreeList.Nodes.TreeListNode node) {
            if(base.BeforeAnimation(viewInfo, node)) {
                GanttControlViewInfo ganttInfo = (GanttControlViewInfo)viewInfo;
                Bounds = ExpandAnimationHelper.CalcBounds(ganttInfo);
                StartImage = CreateGanttImage(ganttInfo);
                IsDirectXAnimation = StartImage.DxImage != null;
                if(IsDirectXAnimation) {
                    EmptyContentImage = CreateGanttImage(ganttInfo, node.Id);
                }
                return true;
            }
            return false;
        }
        /// <summary>
        /// Draws every row from index 0 to the last into Bounds, and the helper adds the chart;
        /// skipNodeId is handed to the chart painter unchanged.
        /// </summary>
        GanttAnimationImage CreateGanttImage(GanttControlViewInfo ganttInfo, int skipNodeId = -1) {
            Action<GraphicsCache> action = (cache) => 
                DrawBitmapCore(cache, ganttInfo, Bounds, 0, ganttInfo.RowsInfo.Count - 1, false);
            return ExpandAnimationHelper.CreateImage(ganttInfo, Bounds, action, skipNodeId);
        }
        /// <summary>
        /// Disposes and nulls each image so a later animation starts with none left over.
        /// </summary>
        public override void AfterAnimation() {
            base.AfterAnimation();
            if(StartImage != null)
                StartImage.Dispose();
            StartImage = null;
            if(EndImage != null)
                EndImage.Dispose();
            EndImage = null;
            if(EmptyContentImage != null)
                EmptyContentImage.Dispose();
            EmptyContentImage = null;
        }
        /// <summary>
        /// Returns false to the base class's bitmap check; the images painted here all come from
        /// CreateGanttImage.
        /// </summary>
        protected override bool AllowCreateAnimationBitmap { get { return false; } }
    }
    /// <summary>
    /// Holds either a GDI+ Bitmap or a DirectX image, depending on whether DirectX painting was
    /// available at creation; Draw uses whichever is set.
    /// </summary>
    class GanttAnimationImage : IDisposable {
        Size size;
        public GanttAnimationImage(Size size) {
            this.size = size;
        }
        private IDirectXClient DxClient { get; set; }
        public DirectXImage DxImage { get; set; }
        public Bitmap Bitmap { get; set; }
        /// <summary>
        /// Returns null for a zero or negative size. Falls back to a GDI+ bitmap when there is no
        /// client, DirectX is disabled or DirectXPaint is null; offset is the origin mapped to the
        /// image's top-left.
        /// </summary>
        public static GanttAnimationImage Create(IDirectXClient dxClient, Size size, Point offset, Action<GraphicsCache> action) {
            if(size.Width <=0 || size.Height <= 0) return null;
            GanttAnimationImage animationImage = new GanttAnimationImage(size);
            animationImage.DxClient = dxClient;
            if(dxClient == null || !dxClient.DirectXProvider.Enabled || dxClient.DirectXProvider.DirectXPaint == null) {
                animationImage.Bitmap = DevExpress.Utils.ElementBitmapPainter.Draw(action, size, offset,
                    null, Color.Empty, true, null);
            } else {
                // The temporary bitmap, Graphics and cache exist only to supply a GraphicsCache to
                // DrawToDirectXImage and are disposed right after.
                using(Bitmap srcBitmap = new Bitmap(size.Width, size.Height))
                using (Graphics g = Graphics.FromImage(srcBitmap))
                using (GraphicsCache tempCache = new GraphicsCache(g)) {
                    animationImage.DxImage = dxClient.DirectXProvider.DirectXPaint.DrawToDirectXImage(tempCache, size, offset, action);
                }
            }
            return animationImage;
        }
        /// <summary>
        /// A DirectX image is skipped if its client's paint service is gone. With a null matrix the
        /// copy is unmodified; with neither image set nothing is drawn.
        /// </summary>
        public void Draw(GraphicsCache cache, Rectangle destRect, Rectangle srcRect, ColorMatrix matrix = null) {
            if(DxImage != null) {
                if(DxClient == null || DxClient.DirectXProvider == null || DxClient.DirectXProvider.DirectXPaint == null)
                    return;
                DxClient.DirectXProvider.DirectXPaint.DrawDirectXImage(DxImage, destRect, srcRect, matrix);
            } else if(Bitmap != null) {
                cache.DrawImage(Bitmap, destRect, srcRect, matrix);
            }
        }
        public Size Size { get { return size; } }

        /// <summary>
        /// Nulls each reference after disposing, so calling Dispose again does nothing.
        /// </summary>
        public void Dispose() {
            if(Bitmap != null)
                Bitmap.Dispose();
            Bitmap = null;
            if(DxImage != null)
                DxImage.Dispose();
            DxImage = null;
            DxClient = null;
        }
    }
    static class ExpandAnimationHelper {
        /// <summary>
        /// Left is the smaller left edge, right and bottom the larger edges, top the rows' top.
        /// Example: rows (0,20)-(300,500) and chart (300,20)-(900,480) give (0,20)-(900,500).
        /// </summary>
        public static Rectangle CalcBounds(GanttControlViewInfo ganttInfo) {
            int top = ganttInfo.GanttViewRects.Rows.Top;
            int left = Math.Min(ganttInfo.GanttViewRects.Rows.Left, ganttInfo.GanttViewRects.ChartRect.Left);
            int bottom = Math.Max(ganttInfo.GanttViewRects.Rows.Bottom, ganttInfo.GanttViewRects.ChartRect.Bottom);
            int right = Math.Max(ganttInfo.GanttViewRects.Rows.Right, ganttInfo.GanttViewRects.ChartRect.Right);
            return Rectangle.FromLTRB(left, ganttInfo.GanttViewRects.Rows.Top, right, bottom);
        }
        /// <summary>
        /// Draws the tree first, then chart columns and content clipped to ChartRect, with
        /// MaximumBounds limited to the image bounds.
        /// </summary>
        static void DrawToGanttBitmap(GraphicsCache cache, TreeListViewInfo viewInfo, Rectangle bounds, Action<GraphicsCache> treePaintAction, int skipNodeId) {
            treePaintAction(cache);
            GanttControlViewInfo ganttInfo = (GanttControlViewInfo)viewInfo;
            DevExpress.XtraGantt.Painter.GanttChartPainter painter = ganttInfo.GanttControl.Painter.ChartPainter;
            cache.ClipInfo.MaximumBounds = bounds;
            GraphicsClipState state = cache.ClipInfo.SaveAndSetClip(ganttInfo.GanttViewRects.ChartRect);
            try {
                painter.DrawColumns(cache, ganttInfo.ChartViewInfo);
                painter.DrawChartContent(cache, ganttInfo.ChartViewInfo, skipNodeId);
            }
            finally {
                cache.ClipInfo.RestoreClipRelease(state);
            }
        }
        /// <summary>
        /// The TreeList is passed as the DirectX client, so its provider decides between a DirectX
        /// image and a bitmap.
        /// </summary>
        public static GanttAnimationImage CreateImage(TreeListViewInfo viewInfo, Rectangle bounds, Action<GraphicsCache> treePaintAction, int skipNodeId) {
            int lastNodeIndex = viewInfo.RowsInfo.Count - 1;
            Action<GraphicsCache> action = (cache) => 
                DrawToGanttBitmap(cache, viewInfo, bounds, treePaintAction, skipNodeId);
            return GanttAnimationImage.Create(viewInfo.TreeList, bounds.Size, bounds.Location, action);
        }
    }
}
