/*
 * Lays out, hit-tests and scrolls a Gantt control that places a tree list and a chart side by
 * side, with a splitter between them, by extending the tree-list view info. CalcViewRects splits
 * the scroll area into tree, chart, timescale and splitter rectangles. CalcViewInfoCore then lays
 * out the chart and the splitter inside those rectangles, and each row's calculation also builds
 * that row's chart task. Header panel heights and the timescale ruler height are matched through
 * the shared resource cache RC, so headers and rulers end at the same line. Horizontal chart
 * scrolling either shifts pixels through a DirectX scroller or recalculates the chart and
 * invalidates it.
 */
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.Utils.DirectXPaint;
using DevExpress.XtraGantt.Internal.ViewInfo;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.ViewInfo;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraGantt.ViewInfo {
    public class GanttControlViewInfo : TreeListViewInfo {
        /// <summary>
        /// Mirrors the extra dirty rectangle handed to the DirectX scroller. It is non-empty only
        /// for the duration of a single Render call during a horizontal scroll.
        /// </summary>
        internal System.Drawing.Rectangle ExtraDirtyRect { get; set; }
        private ColumnInfo scrollColumnInfo;
        private GanttSplitterViewInfo splitterViewInfoCore;
        private GanttChartViewInfo chartViewInfo;

        /// <summary>
        /// The splitter and chart view infos are built through virtual factories after base
        /// construction, so a derived class can supply its own.
        /// </summary>
        public GanttControlViewInfo(GanttControl owner)
            : base(owner) {
            this.splitterViewInfoCore = CreateSplitterViewInfo();
            this.chartViewInfo = CreateChartViewInfo();
        }
        internal bool PaintAnimatedItemsInternal { get { return PaintAnimatedItems; } set { PaintAnimatedItems = value; } }
        protected virtual GanttChartViewInfo CreateChartViewInfo() {
            return new GanttChartViewInfo(this);
        }
        protected virtual GanttSplitterViewInfo CreateSplitterViewInfo() {
            return new GanttSplitterViewInfo(this);
        }
        public GanttChartViewInfo ChartViewInfo { get { return chartViewInfo; } }
        public GanttSplitterViewInfo SplitterViewInfo { get { return splitterViewInfoCore; } }
        public TreeListViewInfo TreeListViewInfo { get { return this; } }
        public new GanttControl GanttControl { get { return (GanttControl)TreeList; } }
        public GanttControlHitInfo CalcHitInfo(Point pt) {
            return CalcHitInfoCore(pt);
        }
        /// <summary>
        /// Areas are tested in a fixed order: customization form, then splitter, then chart, and
        /// finally the ordinary tree-list hit test. The first area that reports a hit wins, so a
        /// point over the splitter or the chart never reaches the tree-list test.
        /// </summary>
        protected virtual GanttControlHitInfo CalcHitInfoCore(Point pt) {
            GanttControlHitInfo info = new GanttControlHitInfo();
            info.TreeListHitTest = GetCustomizationFormHitTest(pt);
            if(info.InTreeList) return info;
            info.SplitterHitTest = SplitterViewInfo.GetHitTest(pt);
            if(info.InSplitter) return info;
            info.ChartHitTest = ChartViewInfo.GetHitTest(pt);
            if(info.InChart) return info;
            info.TreeListHitTest = GetHitTest(pt);
            return info;
        }
        protected internal new bool IsRightToLeft { get { return base.IsRightToLeft; } }
        internal GanttControlEmbeddedLookAndFeel ElementsLookAndFeel {
            get { return GanttControl.ElementsLookAndFeelInternal; }
        }
        public sealed override void CalcViewInfo() {
            base.CalcViewInfo();
        }
        /// <summary>
        /// The tree-list row is laid out first. The chart then builds its task info for the same
        /// row from the incoming bounds, not from the base result.
        /// </summary>
        protected override Rectangle CalcRowInfo(RowInfo rInfo, Rectangle bounds) {
            Rectangle result = base.CalcRowInfo(rInfo, bounds);
            ChartViewInfo.CreateTaskInfo(rInfo, bounds);
            return result;
        }
        /// <summary>
        /// The chart item cache is cleared before the base pass, because that pass calls
        /// CalcRowInfo and recreates task info. Graphics are borrowed at the control's DPI scale
        /// and released in finally, so the measurement of bar bounds cannot leak them. Range client
        /// items are refreshed last, once the bars are final.
        /// </summary>
        public override Rectangle BriefCalcRowsInfo() {
            ChartViewInfo.ItemsInfoCreator.ResetCache();
            Rectangle result = base.BriefCalcRowsInfo();
            GInfo.AddGraphics(null, GanttControl.ScaleDPI);
            try {
                ChartViewInfo.UpdateTasksBarsBounds(GInfo.Cache);
            } finally {
                GInfo.ReleaseGraphics();
            }
            GanttControl.UpdateRangeClientItems();
            return result;
        }
        /// <summary>
        /// The chart and the splitter are calculated after the base pass because they read the
        /// GanttViewRects rectangles produced by CalcViewRects.
        /// </summary>
        protected override void CalcViewInfoCore(GraphicsCache cache) {
            base.CalcViewInfoCore(cache);
            CalcChartViewInfo();
            SplitterViewInfo.CalcViewInfo(GanttViewRects.SplitterRect, cache);
        }
        protected virtual void CalcChartViewInfo() {
            GInfo.AddGraphics(null, GanttControl.ScaleDPI);
            try {
                ChartViewInfo.CalcViewInfo(GanttViewRects.ChartRect, GInfo.Cache);
            } finally {
                GInfo.ReleaseGraphics();
            }
        }
        /// <summary>
        /// The ruler height has to be known before UpdateHeadersPanelHeight can balance it against
        /// the band and column panel heights.
        /// </summary>
        protected override void CalcBandPanelRowHeight(GraphicsCache cache) {
            base.CalcBandPanelRowHeight(cache);
            ChartViewInfo.CalcTimescaleRulerHeight(cache);
            UpdateHeadersPanelHeight();
        }
        /// <summary>
        /// The order matters: the timescale rectangle is cut from the chart rectangle, and
        /// UpdateHeadersRect needs the final timescale and header panel heights.
        /// </summary>
        public override void CalcViewRects() {
            base.CalcViewRects();
            GanttViewRects.ChartRect = CalcChartRect(ViewRects.ScrollArea, ViewRects.ClipRectangle);
            GanttViewRects.TimescaleRect = CalcTimescaleBounds(GanttViewRects.ChartRect);
            GanttViewRects.SplitterRect = CalcSplitterRect(ViewRects.ScrollArea, ViewRects.Client);
            UpdateHeadersRect();
        }
        void UpdateHeadersRect() {
            // Compares the timescale height with the combined column and band panels. Example:
            // timescale 60, column 20, band 25 gives a delta of 15. With a visible band panel,
            // both panels move down 15 and the actual band panel grows 15. A negative delta
            // instead enlarges the timescale to the header height.
            int deltaHeight = GanttViewRects.TimescaleRect.Height - GanttViewRects.ColumnPanel.Height - GanttViewRects.BandPanel.Height;
            if(deltaHeight == 0) return;
            if(deltaHeight < 0) {
                GanttViewRects.TimescaleRect.Height = GanttViewRects.ColumnPanel.Height + GanttViewRects.BandPanel.Height;
                return;
            }
            if(GanttViewRects.BandPanel.Width > 0) {
                GanttViewRects.BandPanel.Y += deltaHeight;
                GanttViewRects.ColumnPanel.Y += deltaHeight;
                GanttViewRects.ActualColumnPanel.Y += deltaHeight;
                GanttViewRects.ActualBandPanel.Height += deltaHeight;
            } else {
                GanttViewRects.ColumnPanel.Y += deltaHeight;
                GanttViewRects.ActualColumnPanel.Height += deltaHeight;
            }
        }
        protected override Rectangle CalcActualBandPanel(Rectangle bandPanel) {
            // Only a tree-only layout uses the base adjustment. Otherwise the panel is kept
            // exactly as passed.
            if(this.GanttControl.OptionsSplitter.PanelVisibility == GanttPanelVisibility.Tree) return base.CalcActualBandPanel(bandPanel);
            return bandPanel;
        }
        protected override Rectangle CalcActualColumnPanel(Rectangle columnPanel) {
            if(this.GanttControl.OptionsSplitter.PanelVisibility == GanttPanelVisibility.Tree) return base.CalcActualColumnPanel(columnPanel);
            return columnPanel;
        }
        /// <summary>
        /// Makes headers and rulers equally tall. Example: one band row of 20 plus one column row
        /// of 20 gives 40, and two rulers of 25 give 50. Since 50 exceeds 40, the column height
        /// becomes (50-20)/1 = 30. Otherwise each ruler gets headers/rulers, for instance 60/2 =
        /// 30. Integer division drops any remainder. Zero header height leaves everything
        /// unchanged.
        /// </summary>
        void UpdateHeadersPanelHeight() {
            int bandPanelHeight = BandPanelRowHeight * BandPanelRowCount;
            int headersHeight = bandPanelHeight + ColumnPanelHeight * ColumnPanelRowCount;
            if(headersHeight == 0) return;
            int heightRuler = RC.TimeRulerHeight * ChartViewInfo.Rulers.Count;
            if(heightRuler > headersHeight) {
                if(ColumnPanelHeight > 0)
                    RC.SetColumnPanelHeight((heightRuler - bandPanelHeight) / ColumnPanelRowCount);
                else
                    RC.SetBandPanelRowHeight(heightRuler / BandPanelRowCount);
            } else {
                RC.SetTimescaleRulerHeight(headersHeight / ChartViewInfo.Rulers.Count);
            }
        }
        /// <summary>
        /// The timescale spans the chart's full width from its top, and its height is the ruler
        /// count times the ruler height.
        /// </summary>
        protected virtual Rectangle CalcTimescaleBounds(Rectangle chartRect) {
            Rectangle timescaleRect = chartRect;
            timescaleRect.Height = RC.TimeRulerHeight * ChartViewInfo.Rulers.Count;
            return timescaleRect;
        }
        /// <summary>
        /// A tree-only layout defers to the base client rectangle. A chart-only layout makes the
        /// tree zero wide, and otherwise the width is SplitterPosition. In right-to-left layout the
        /// tree is anchored to the right edge. A non-overlapping horizontal scrollbar takes its
        /// height off the bottom, clamped at zero.
        /// </summary>
        protected virtual Rectangle CalcTreeListRect(Rectangle scrollRect) {
            Rectangle treeListRect = scrollRect;
            GanttPanelVisibility panelVisibility = GanttControl.OptionsSplitter.PanelVisibility;
            if(panelVisibility == GanttPanelVisibility.Tree) return base.CalcClientRect(scrollRect);
            int splitterPosition = (panelVisibility == GanttPanelVisibility.Chart) ? 0 : GanttControl.SplitterPosition;
            if(IsRightToLeft)
                treeListRect.X = treeListRect.Right - splitterPosition;
            treeListRect.Width = splitterPosition;
            if(GanttControl.IsHScrollBarVisible && !this.GanttControl.ScrollInfo.IsOverlapScrollbar)
                treeListRect.Height = Math.Max(0, treeListRect.Height - this.GanttControl.ScrollInfo.HScrollHeight);
            return treeListRect;
        }
        /// <summary>
        /// The chart takes what is left after the tree, the indicator column and the splitter.
        /// Example: 800-300-20-4 gives 476, placed at scrollRect.Right-476 in left-to-right layout.
        /// In right-to-left layout it keeps scrollRect.X. Its height is copied from the tree
        /// rectangle, so both panels stop above the same scrollbar.
        /// </summary>
        protected virtual Rectangle CalcChartRect(Rectangle scrollRect, Rectangle treeListRect) {
            Rectangle chartRect = scrollRect;
            int indent = ViewRects.IndicatorBounds.Width;
            chartRect.Width = (this.GanttControl.OptionsSplitter.PanelVisibility == GanttPanelVisibility.Tree)
                                  ? 0
                                  : chartRect.Width - treeListRect.Width - indent - RC.SplitterThickness;
            if(!IsRightToLeft)
                chartRect.X = scrollRect.Right - chartRect.Width;
            chartRect.Height = treeListRect.Height;
            return chartRect;
        }
        /// <summary>
        /// There is no splitter when the tree has no width or only one panel is shown. Otherwise it
        /// sits just right of the tree, or just left of it in right-to-left layout.
        /// </summary>
        protected virtual Rectangle CalcSplitterRect(Rectangle scrollRect, Rectangle treeListRect) {
            if(treeListRect.Width == 0 ||
                this.GanttControl.OptionsSplitter.PanelVisibility == GanttPanelVisibility.Tree ||
                this.GanttControl.OptionsSplitter.PanelVisibility == GanttPanelVisibility.Chart) return Rectangle.Empty;
            Rectangle result = scrollRect;
            result.Width = RC.SplitterThickness;
            result.X = IsRightToLeft ? treeListRect.X - RC.SplitterThickness : treeListRect.Right;
            return result;
        }
        /// <summary>
        /// When both panels are shown, the splitter is at least one DPI-scaled pixel thick. In
        /// every other mode it is zero, so CalcChartRect subtracts nothing for it.
        /// </summary>
        public override void CreateResources() {
            base.CreateResources();
            if(this.GanttControl.OptionsSplitter.PanelVisibility == GanttPanelVisibility.Default || this.GanttControl.OptionsSplitter.PanelVisibility == GanttPanelVisibility.Both)
                RC.SetSplitterThickness(Math.Max(ScaleInteger(1), this.GanttControl.OptionsSplitter.SplitterThickness));
            else
                RC.SetSplitterThickness(0);
        }
        /// <summary>
        /// A row must be tall enough for both the tree cells and the chart's task bars.
        /// </summary>
        protected override int CalcRowMinHeightCore() {
            return Math.Max(base.CalcRowMinHeightCore(), ChartViewInfo.GetChartRowMinHeight());
        }
        /// <summary>
        /// Fills the corner where the vertical scrollbar meets the chart's horizontal scrollbar. It
        /// exists only when both bars are visible and do not overlap the content.
        /// </summary>
        protected override Rectangle CalcBeyondScrollSquareCore() {
            if(GanttControl == null) return Rectangle.Empty;
            if(this.GanttControl.OptionsSplitter.PanelVisibility == GanttPanelVisibility.Tree) return base.CalcBeyondScrollSquareCore();
            if(!this.GanttControl.ScrollInfo.IsOverlapScrollbar && this.GanttControl.IsHScrollBarVisible && this.GanttControl.ScrollInfo.VScrollVisible) {
                return new Rectangle(this.GanttControl.ScrollInfo.VScroll.Left, this.GanttControl.ScrollInfo.ChartHScroll.Top, this.GanttControl.ScrollInfo.VScrollWidth, this.GanttControl.ScrollInfo.HScrollHeight);
            }
            return Rectangle.Empty;
        }
        protected new TreeListHitTest GetHitTest(Point pt) {
            return base.GetHitTest(pt);
        }
        public new GanttControlAppearanceCollection PaintAppearance {
            get { return (GanttControlAppearanceCollection)base.PaintAppearance; }
        }
        protected override TreeListAppearanceCollection CreatePaintAppearance() {
            return new GanttControlAppearanceCollection(GanttControl);
        }
        protected override ViewRects CreateViewRects() {
            return new GanttViewRects(this);
        }
        protected internal GanttViewRects GanttViewRects {
            get { return (GanttViewRects)ViewRects; }
        }
        protected override ResourceInfo CreateResourceCache() {
            return new GanttResourceInfo();
        }
        public new GanttResourceInfo RC {
            get { return (GanttResourceInfo)base.RC; }
        }
        internal int ScaleIntegerInternal(int value) {
            return ScaleInteger(value);
        }
        /// <summary>
        /// Recomputed after both the column pass and the band pass, so the scrollbar header cell
        /// follows whichever ran last.
        /// </summary>
        public override void CalcColumnsInfo() {
            base.CalcColumnsInfo();
            scrollColumnInfo = CalcScrollColumnInfo();
        }
        protected override void CalcBandsInfo() {
            base.CalcBandsInfo();
            scrollColumnInfo = CalcScrollColumnInfo();
        }
        public ColumnInfo ScrollColumnInfo { get { return scrollColumnInfo; } }
        /// <summary>
        /// Builds a non-client header cell over the vertical scrollbar. It is as tall as the
        /// timescale and as wide as the scrollbar plus one line, and it is painted with the
        /// HeaderPanel appearance. It is null in a tree-only layout or when there is no vertical
        /// scrollbar.
        /// </summary>
        ColumnInfo CalcScrollColumnInfo() {
            if(this.GanttControl.OptionsSplitter.PanelVisibility == GanttPanelVisibility.Tree || !this.GanttControl.IsVScrollBarVisible) return null;
            ColumnInfo res = CreateColumnInfo(null);
            res.Type = ColumnInfo.ColumnInfoType.NonClient;
            Rectangle scrollColumnRect = GanttViewRects.TimescaleRect;
            scrollColumnRect.Width = GanttControl.ScrollInfo.VScrollWidth + RC.LineWidth;
            scrollColumnRect.X = IsRightToLeft ? GanttViewRects.ScrollArea.X - RC.LineWidth : GanttViewRects.ScrollArea.Right - GanttControl.ScrollInfo.VScrollWidth;
            AppearanceObject combinedAppearance = new FrozenAppearance();
            AppearanceHelper.Combine(combinedAppearance, new AppearanceObject[] { PaintAppearance.HeaderPanel });
            res.CustomizationForm = false;
            res.SetAppearance(combinedAppearance);
            res.Bounds = scrollColumnRect;
            ObjectPainter.CalcObjectBoundsCache(GInfo.Cache, ElementsLookAndFeel.Painter.Header, res);
            return res;
        }

        [Browsable(false), EditorBrowsable(EditorBrowsableState.Never)]
        protected override Rectangle CalcClientRect(Rectangle scrollRect) {
            return CalcTreeListRect(scrollRect);
        }
        [Browsable(false), EditorBrowsable(EditorBrowsableState.Never)]
        public new ViewRects ViewRects { get => base.ViewRects; }

        #region Drawing optimization
        /// <summary>
        /// Recalculates only the chart and repaints only its content bounds, leaving the tree
        /// untouched.
        /// </summary>
        protected internal void UpdateChart() {
            CalcChartViewInfo();
            GanttControl.Invalidate(ChartViewInfo.ContentBounds);
        }
        /// <summary>
        /// A zero delta does nothing. The offset is always stored. With DirectX, the layout is
        /// recalculated and the scroller shifts the timescale content by the delta truncated to int
        /// and negated in right-to-left layout (12.7 becomes 12, or -12). The strip between the
        /// content top and the timescale content is redrawn for that single render and then
        /// cleared. Without DirectX, the whole chart is recalculated and invalidated.
        /// </summary>
        protected internal void ScrollChartHorizontal(double delta) {
            if(delta == 0) return;
            ChartViewInfo.ContentOffset += delta;
            IDirectXClient client = this.GanttControl;
            if(client.DirectXProvider != null && client.DirectXProvider.Enabled) {
                CalcChartViewInfo();
                DirectXScroller scroller = client.GetDirectXScroller();
                int scrollOffset = IsRightToLeft ? -(int)delta : (int)delta;
                scroller.Offset = new Point(scroller.Offset.X + scrollOffset, 0);
                scroller.ScrollableBounds = ChartViewInfo.TimescaleContentBounds;
                scroller.InvalidateRect = ChartViewInfo.TimescaleContentBounds;
                Rectangle bounds = ChartViewInfo.ContentBounds;
                Rectangle extraDirtyRect = new Rectangle(bounds.X, bounds.Y, bounds.Width, ChartViewInfo.TimescaleContentBounds.Y - bounds.Y);
                SetExtraDirtyRect(scroller, extraDirtyRect);
                client.Render();
                SetExtraDirtyRect(scroller, Rectangle.Empty);
            } else {
                UpdateChart();
            }
        }
        /// <summary>
        /// Keeps the scroller's extra dirty rectangle and this view info's copy identical.
        /// </summary>
        private void SetExtraDirtyRect(DirectXScroller dxScroller, Rectangle rect) {
            dxScroller.ExtraDirtyRect = rect;
            ExtraDirtyRect = rect;
        }
        #endregion
    }

    /// <summary>
    /// Adds the chart, splitter and timescale rectangles, which CalcViewRects fills in alongside
    /// the base tree-list rectangles.
    /// </summary>
    public class GanttViewRects : ViewRects {
        public Rectangle ChartRect;
        public Rectangle SplitterRect;
        public Rectangle TimescaleRect;

        public GanttViewRects(GanttControlViewInfo viewInfo)
            : base(viewInfo) {
        }
    }

    /// <summary>
    /// Holds the splitter thickness and ruler height. Together with the re-exposed base setters, it
    /// lets the view info write header sizes while it balances them.
    /// </summary>
    public class GanttResourceInfo : ResourceInfo {
        private int splitterThicknessCore;
        private int timeRulerHeightCore;

        public int SplitterThickness { get { return splitterThicknessCore; } }
        public int TimeRulerHeight { get { return timeRulerHeightCore; } }

        protected internal void SetSplitterThickness(int value) {
            splitterThicknessCore = value;
        }
        protected internal void SetTimescaleRulerHeight(int value) {
            timeRulerHeightCore = value;
        }
        protected internal new void SetColumnPanelHeight(int value) {
            base.SetColumnPanelHeight(value);
        }
        protected internal new void SetBandPanelRowHeight(int value) {
            base.SetBandPanelRowHeight(value);
        }
    }
}
