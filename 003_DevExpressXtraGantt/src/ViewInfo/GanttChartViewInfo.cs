/*
 * Lays out the chart side of a Gantt control. It converts dates to horizontal pixel positions and
 * back, holds the zoom factor and horizontal scroll offset, and holds the task bar and dependency
 * line layout. CalcViewInfo runs one layout pass: start and finish dates and content width,
 * bounds, offset clamping, zoom check, rulers, task bars, dependencies, then the horizontal
 * scrollbar. Measuring the task bars can widen the timescale indents, which shift the start and
 * finish dates in the next pass. Zoom and scroll changes notify the range control client unless
 * LockUpdateVisibleRange is set.
 */
using DevExpress.Skins;
using DevExpress.Utils.Drawing;
using DevExpress.XtraEditors;
using DevExpress.XtraGantt.Chart;
using DevExpress.XtraGantt.Chart.Item.Dependency;
using DevExpress.XtraGantt.Chart.Item.Task;
using DevExpress.XtraGantt.Internal.Helpers;
using DevExpress.XtraGantt.Internal.ViewInfo;
using DevExpress.XtraTreeList.ViewInfo;
using System;
using System.Collections.Generic;
using System.Drawing;

namespace DevExpress.XtraGantt.ViewInfo {
    public class GanttChartViewInfo {
        DevExpress.XtraGantt.Chart.LogicalToDisplayConverter ltdConverterCore;
        GanttChartItemsInfoCreator itemsInfoCreatorCore;
        /// <summary>
        /// Created empty on first read of TasksInfo and never reset by this class.
        /// </summary>
        Dictionary<int, GanttChartTaskInfo> itemsInfo;
        DevExpress.XtraGantt.Chart.Item.Dependency.DependencyRouter dependencyRouter;
        List<GanttTaskDependencyInfo> dependenciesInfo;
        TimescaleRulerCalculator rulerCalculator;
        /// <summary>
        /// Horizontal scroll offset in pixels; zero shows the timeline start and negative values
        /// scroll toward later dates. The ContentOffset setter keeps it within [ContentBounds.Width
        /// - ContentWidth, 0], but the zoom methods write it directly with only the upper bound of
        /// 0.
        /// </summary>
        double contentOffset;
        /// <summary>
        /// Starts at 1; SetZoomFactor keeps it within [MinZoomFactor, MaxZoomFactor].
        /// </summary>
        double zoomFactor;

        /// <summary>
        /// Space reserved before the first date and after the last; it grows when task labels need
        /// more.
        /// </summary>
        static readonly int DefaultTimescaleIndent = 120; // Pixels
        static readonly int TimescaleContainerIndent = 20; // Pixels
        /// <summary>
        /// Coordinates are clamped to Bounds widened by this margin, so geometry far off screen is
        /// pulled in while lines still extend past the visible edge.
        /// </summary>
        static readonly int OffScreenIndent = 50; // Pixels
        /// <summary>
        /// In FixedIntervals mode, the wheel delta accumulated in one direction must reach this
        /// value before a zoom step is taken.
        /// </summary>
        static readonly double FixedIntervalsScrollDelta = 0.1;
        static readonly double MinZoomFactor = 1.8973891924711598e-05;
        static readonly double MaxZoomFactor = 300000d;
        static readonly double ZoomFactorCorrection = 0.00001;

        public GanttChartViewInfo(GanttControlViewInfo viewInfo) {
            this.GanttViewInfo = viewInfo;
            this.BestTimescaleLeftIndent = DefaultTimescaleIndent;
            this.BestTimescaleRightIndent = DefaultTimescaleIndent;
            this.contentOffset = 0;
            this.zoomFactor = 1;
            this.Rulers = new GanttTimescaleRulerCollection(this);
        }
        /// <summary>
        /// Returns null outside Bounds. Otherwise it returns a hit test whose ItemInfo is the first
        /// task, in dictionary enumeration order, whose shape contains the point; if no shape
        /// contains it, ItemInfo is left unset.
        /// </summary>
        public GanttChartHitTest GetHitTest(Point pt) {
            if(!this.Bounds.Contains(pt))
                return null;
            var hitInfo = new GanttChartHitTest();
            foreach(var taskInfo in TasksInfo) {
                if(taskInfo.Value.ShapeBounds.Contains(pt)) {
                    hitInfo.ItemInfo = taskInfo.Value;
                    return hitInfo;
                }
            }
            return hitInfo;
        }
        internal GanttControlEmbeddedLookAndFeel ElementsLookAndFeel { get { return this.GanttViewInfo.ElementsLookAndFeel; } }
        protected internal GanttChartItemsInfoCreator ItemsInfoCreator {
            get {
                if(itemsInfoCreatorCore == null)
                    itemsInfoCreatorCore = SetItemsInfoCreatorCore();
                return itemsInfoCreatorCore;
            }
        }
        protected virtual GanttChartItemsInfoCreator SetItemsInfoCreatorCore() {
            return new GanttChartItemsInfoCreator(this);
        }
        public Dictionary<int, GanttChartTaskInfo> TasksInfo {
            get {
                if (itemsInfo == null)
                    itemsInfo = CreateItems();
                return itemsInfo;
            }
        }
        internal DevExpress.XtraGantt.Chart.Item.Dependency.DependencyRouter DependencyRouter {
            get {
                if(dependencyRouter == null)
                    dependencyRouter = CreateRouter();
                return dependencyRouter;
            }
        }
        internal virtual DevExpress.XtraGantt.Chart.Item.Dependency.DependencyRouter CreateRouter() { return new DevExpress.XtraGantt.Chart.Item.Dependency.DependencyRouter(); }
        /// <summary>
        /// The field is assigned before the list is filled and routed. RouteDependencies reads
        /// DependenciesInfo again, and finds the list under construction instead of re-entering
        /// this branch.
        /// </summary>
        internal List<GanttTaskDependencyInfo> DependenciesInfo {
            get {
                if(dependenciesInfo == null) {
                    dependenciesInfo = new List<GanttTaskDependencyInfo>();
                    CreateDependenciesInfo();
                    RouteDependencies();
                }
                return dependenciesInfo;
            }
        }
        public void CreateDependenciesInfo() {
            ItemsInfoCreator.CreateDependencies();
        }
        /// <summary>
        /// After this, the next read of DependenciesInfo rebuilds and reroutes every dependency.
        /// </summary>
        public void ClearDependenciesInfo() {
            if(dependenciesInfo != null) {
                dependenciesInfo.Clear();
                dependenciesInfo= null;
            }
        }
        public void RouteDependencies() {
            this.DependencyRouter.RouteDependencies(this, this.DependenciesInfo);
        }
        public void RouteDependency(GanttTaskDependencyInfo dependency) {
            this.DependencyRouter.RouteDependency(this, dependency);
        }
        protected virtual Dictionary<int, GanttChartTaskInfo> CreateItems() {
            return new Dictionary<int, GanttChartTaskInfo>();
        }
        public void CreateTaskInfo(RowInfo rInfo, Rectangle rowRect) {
            ItemsInfoCreator.CreateTaskInfo((GanttControlNode)rInfo.Node, rowRect);
        }
        /// <summary>
        /// Lays out each task against its own row bounds and records the widest text to the left
        /// and to the right of a bar. The best indents only grow, to that width plus 20 pixels.
        /// Example: a right label reaching 150 px past its bar raises the right indent from the
        /// default 120 to 170. The indents feed CalcStartDate and CalcFinishDate, so the wider
        /// range shows up in the next CalcViewInfo pass.
        /// </summary>
        protected internal void UpdateTasksBarsBounds(GraphicsCache cache) {
            double maxRightContainerWidth = 0;
            double maxLeftContainerWidth = 0;

            foreach(var info in TasksInfo) {
                GanttChartTaskInfo taskInfo = info.Value;
                taskInfo.Calc(cache, this, taskInfo.RowBounds);

                if (!taskInfo.LeftTextContainerBounds.IsEmpty)
                    maxLeftContainerWidth = Math.Max(maxLeftContainerWidth, taskInfo.ShapeBounds.Left - taskInfo.LeftTextContainerBounds.Left);
                if(!taskInfo.RightTextContainerBounds.IsEmpty)
                    maxRightContainerWidth = Math.Max(maxRightContainerWidth, taskInfo.RightTextContainerBounds.Right - taskInfo.ShapeBounds.Right);
            }

            BestTimescaleLeftIndent =  Math.Max(BestTimescaleLeftIndent, maxLeftContainerWidth + TimescaleContainerIndent);
            BestTimescaleRightIndent = Math.Max(BestTimescaleRightIndent, maxRightContainerWidth + TimescaleContainerIndent);
        }
        public GanttControlViewInfo GanttViewInfo { get; set; }
        public GanttControl GanttControl { get { return GanttViewInfo.GanttControl; } }
        internal DevExpress.XtraGantt.Chart.LogicalToDisplayConverter LogicalToDisplayConverter {
            get {
                if(ltdConverterCore == null)
                    ltdConverterCore = CreateLogicalToDisplay();
                return ltdConverterCore;
            }
        }
        protected virtual DevExpress.XtraGantt.Chart.LogicalToDisplayConverter CreateLogicalToDisplay() {
            return new DevExpress.XtraGantt.Chart.LogicalToDisplayConverter(this);
        }
        /// <summary>
        /// Does nothing until the dependencies are loaded. The converter is refreshed first so
        /// dependency.Update sees the current geometry. Only dependencies that ProcessDependency
        /// accepts are updated and rerouted.
        /// </summary>
        internal void UpdateDependencies() {
            if(!this.GanttControl.Dependencies.IsLoaded) return;
            LogicalToDisplayConverter.Update(this);
            int dependenciesCount = DependenciesInfo.Count;
            for(int i = 0; i < dependenciesCount; i++) {
                GanttTaskDependencyInfo dependency = DependenciesInfo[i];
                if(ProcessDependency(dependency)) {
                    dependency.Update(LogicalToDisplayConverter);
                    RouteDependency(dependency);
                }
            }
        }
        protected internal virtual int GetControlTopRowIndex() {
            return this.GanttControl.TopVisibleNodeIndex;
        }
        /// <summary>
        /// The visible rows run from the top visible node index to that index plus the row count
        /// minus 1; Math.Max keeps the last row from falling below the first when there are no
        /// rows. Example: with rows 10..29 visible, a link from row 5 to row 12 passes because its
        /// end is inside, a link from 3 to 40 passes because it spans the range, and a link from 5
        /// to 8 fails.
        /// </summary>
        internal virtual bool ProcessDependency(GanttTaskDependencyInfo info) {
            var scrollOffset = this.GetControlTopRowIndex();
            var topIndex = Math.Max(scrollOffset, scrollOffset + this.GanttViewInfo.RowsInfo.Count - 1);
            int beginIndex = info.Data.BeginPoint.VisibleIndex;
            int endIndex = info.Data.EndPoint.VisibleIndex;

            bool isInside = beginIndex >= scrollOffset && (endIndex <= topIndex);
            bool isOuside = beginIndex < scrollOffset && (endIndex > topIndex);
            bool isInTopOutBottom = beginIndex >= scrollOffset && beginIndex <= topIndex && (endIndex < scrollOffset || endIndex > topIndex);
            bool isOutTopInBottomOut = endIndex >= scrollOffset && endIndex <= topIndex && (beginIndex < scrollOffset || beginIndex > topIndex);
            bool isVisible = isInside || isOuside || isInTopOutBottom || isOutTopInBottomOut;

            if(isVisible)
                return true;
            return false;
        }
        /// <summary>
        /// An empty maximum clip means no clip limit, so the content bounds are returned unchanged.
        /// </summary>
        internal Rectangle GetClipBounds(GraphicsCache cache, Rectangle contentBounds) {
            if(cache.ClipInfo.MaximumBounds == Rectangle.Empty)
                return contentBounds;
            else
                return Rectangle.Intersect(cache.ClipInfo.MaximumBounds, contentBounds);
        }
        public virtual void CalcViewInfo(Rectangle bounds, GraphicsCache cache) {
            CalcTimescaleParams();
            this.Bounds = CalcBounds(bounds);
            ContentBounds = CalcContentRect(bounds);

            // Stops the content's right end from sitting left of the view's right edge. Example:
            // view 800 wide, content 1000, offset -300 becomes -200. The assignment goes through
            // the setter, which also clamps to 0 and notifies.
            if(ContentOffset < ContentBounds.Width - ContentWidth)
                ContentOffset = ContentBounds.Width - ContentWidth;
            // May stretch the zoom so narrow content fills the view, and then recompute dates and
            // width; it has to run before the rulers are calculated from them.
            CheckZoomFactor();

            RulerCalculator.Calculate(cache, Rulers);
            TimescaleContentBounds = CalcTimescaleContentBounds();
            // Task bars are measured before the dependencies are updated and rerouted.
            UpdateTasksBarsBounds(cache);
            UpdateDependencies();
            this.GanttControl.UpdateChartHScroll();
        }
        protected void CalcTimescaleParams() {
            StartDate = CalcStartDate();
            FinishDate = CalcFinishDate();
            ContentWidth = GetContentWidth();
        }
        protected virtual Rectangle CalcTimescaleContentBounds() {
            // The task area begins under the last ruler; with no rulers it begins at the top of
            // ContentBounds.
            int height = Rulers.Count > 0 ? Rulers[Rulers.Count - 1].Bounds.Bottom : ContentBounds.Y;
            return new Rectangle(ContentBounds.X, height, ContentBounds.Width, ContentBounds.Bottom - height);
        }
        internal bool CanShowHScrollBar() {
            // Content wider than Int32.MaxValue cannot be cast for the comparison, so it always
            // counts as needing a scrollbar. Otherwise the rounded width is compared with the
            // bounds minus the vertical scrollbar width.
            if(ContentWidth > Int32.MaxValue) return true;
            return (int)(ContentWidth + 0.5) > Bounds.Width - GetScrollIndent();
        }
        protected virtual Rectangle CalcBounds(Rectangle bounds) { return bounds; }
        /// <summary>
        /// Removes the vertical scrollbar width; in right-to-left layout the removed strip is taken
        /// from the left side.
        /// </summary>
        protected virtual Rectangle CalcContentRect(Rectangle bounds) {
            var indent = GetScrollIndent();
            if(IsRightToLeft)
                bounds.X += indent;
            bounds.Width -= indent;
            return bounds;
        }
        protected virtual int GetScrollIndent() {
            // Zero when the vertical scrollbar is hidden or overlaps the content.
            if(!this.GanttControl.ScrollInfo.VScrollVisible || this.GanttControl.ScrollInfo.IsOverlapScrollbar) return 0;
            return this.GanttControl.ScrollInfo.VScrollWidth;
        }
        bool IsInCheckZoomFactor { get; set; }
        /// <summary>
        /// A flag blocks nested calls while the zoom update runs, and the finally block clears it
        /// even on exceptions. When the content is narrower than the view, the zoom is stretched to
        /// fill ContentBounds, and then dates and width are recomputed.
        /// </summary>
        protected void CheckZoomFactor() {
            if(IsInCheckZoomFactor)
                return;
            IsInCheckZoomFactor = true;
            try {
                var contentWidth = GetContentWidth();
                if(contentWidth < ContentBounds.Width) {
                    UpdateZoomFactorCore(ZoomFactor, contentWidth, true);
                    CalcTimescaleParams();
                }
            }
            finally {
                IsInCheckZoomFactor = false;
            }
        }
        public TimescaleRulerCalculator RulerCalculator {
            get {
                if(rulerCalculator == null)
                    rulerCalculator = CreateRulerCalculator();
                return rulerCalculator;
            }
        }
        protected virtual TimescaleRulerCalculator CreateRulerCalculator() {
            return new TimescaleRulerCalculator(this);
        }
        protected internal GanttTimescaleRulerCollection Rulers { get; private set; }
        public double ContentOffset {
            get { return contentOffset; }
            internal set {
                // Example: view 800, content 1000 gives the range [-200, 0], so -500 becomes -200.
                // When the content is narrower than the view, the lower bound is positive and the
                // result is 0. The change notification fires only on a real change.
                value = Math.Min(0, Math.Max(ContentBounds.Width - ContentWidth, value));
                if(ContentOffset == value)
                    return;
                contentOffset = value;
                OnVisibleRangeChanged();
            }
        }

        /// <summary>
        /// Sends the visible start and finish dates to the range control client. It is skipped
        /// while SetVisibleRange runs, so a range received from outside is not sent back.
        /// </summary>
        protected virtual void OnVisibleRangeChanged() {
            if(!LockUpdateVisibleRange && GanttViewInfo.GanttControl.RangeControlClient != null)
                GanttViewInfo.GanttControl.RangeControlClient.OnOwnerViewportChanged(
                    new RangeControlRangeEventArgs() { Range = new RangeControlRange() { Minimum = RulerCalculator.GetStartVisibleDate(), Maximum = RulerCalculator.GetFinishVisibleDate() } });
        }
        public double ContentWidth { get; internal set; }
        public Rectangle ContentBounds { get; internal set; }
        protected internal Rectangle TimescaleContentBounds { get; set; }
        public Rectangle Bounds { get; internal set; }
        protected internal DateTime StartDate { get; private set; }
        protected internal DateTime FinishDate { get; private set; }
        /// <summary>
        /// Moves the chart start date earlier by the left indent converted to ticks. When start
        /// equals finish, no indent is applied.
        /// </summary>
        protected virtual DateTime CalcStartDate() {
            DateTime date = this.GanttControl.GetChartStartDate();
            if(date == this.GanttControl.GetChartFinishDate())
                return date;
            var ticks = date.Ticks - StartTimescaleTicksIndent;
            return GanttDateTimeHelper.TicksToDateTime(ticks);
        }
        /// <summary>
        /// Moves the chart finish date later by the right indent converted to ticks; equal start
        /// and finish dates are returned unchanged.
        /// </summary>
        protected virtual DateTime CalcFinishDate() {
            DateTime date = this.GanttControl.GetChartFinishDate();
            if(date == this.GanttControl.GetChartStartDate())
                return date;
            var ticks = date.Ticks + FinishTimescaleTicksIndent;
            return GanttDateTimeHelper.TicksToDateTime(ticks);
        }
        protected bool LockUpdateVisibleRange { get; set; }
        /// <summary>
        /// Ignores nested calls and unchanged ranges. The comparison is against StartDate and
        /// FinishDate, which include the indents.
        /// </summary>
        public void SetVisibleRange(DateTime startDate, DateTime finishDate) {
            if(LockUpdateVisibleRange)
                return;
            if(StartDate == startDate && FinishDate == finishDate)
                return;
            LockUpdateVisibleRange = true;
            try {
                RulerCalculator.SetVisibleRange(startDate, finishDate);
            }
            finally {
                LockUpdateVisibleRange = false;
            }
        }
        private double BestTimescaleLeftIndent { get; set; }
        private double BestTimescaleRightIndent { get; set; }
        /// <summary>
        /// A control value of -1 means automatic, which uses the best indent grown from the labels.
        /// Any other value goes through ScaleIntegerInternal.
        /// </summary>
        protected internal double GetTimescaleLeftIndent() {
            if(this.GanttControl.TimescaleLeftIndent == -1)
                return this.BestTimescaleLeftIndent;
            return GanttViewInfo.ScaleIntegerInternal(this.GanttControl.TimescaleLeftIndent);
        }
        protected internal double GetTimescaleRightIndent() {
            if(this.GanttControl.TimescaleRightIndent == -1)
                return this.BestTimescaleRightIndent;
            return GanttViewInfo.ScaleIntegerInternal(this.GanttControl.TimescaleRightIndent);
        }
        private long StartTimescaleTicksIndent {
            // Converts the pixel indent to ticks through the width of one minute. Example: 120 px
            // at 2 px per minute is 60 minutes, which is 36,000,000,000 ticks.
            get { return (long)((double)System.TimeSpan.TicksPerMinute * GetTimescaleLeftIndent() / RulerCalculator.GetTimescaleUnitWidth(GanttTimescaleUnit.Minute)); }
        }
        private long FinishTimescaleTicksIndent {
            get { return (long)((double)System.TimeSpan.TicksPerMinute * GetTimescaleRightIndent() / RulerCalculator.GetTimescaleUnitWidth(GanttTimescaleUnit.Minute)); }
        }
        protected internal bool IsRightToLeft { get { return this.GanttViewInfo.IsRightToLeft; } }
        /// <summary>
        /// Converts the time since StartDate to pixels at the current hour width, then adds the
        /// scroll offset and the chart's left edge, or measures leftward from the right edge in
        /// right-to-left layout. Example: 40 px per hour, 3 hours after the start, offset -100,
        /// chart left 200 gives 120 - 100 + 200 = 220.
        /// </summary>
        protected internal double GetPositionByDate(DateTime date) {
            var ticks = date.Ticks - this.StartDate.Ticks;
            double calcResult = (((double)ticks * RulerCalculator.GetTimescaleUnitWidth(GanttTimescaleUnit.Hour)) / (System.TimeSpan.TicksPerHour));
            if(IsRightToLeft)
                return Math.Round(this.GanttViewInfo.GanttViewRects.ChartRect.Right - calcResult - ContentOffset);
            else
                return Math.Round(calcResult + ContentOffset + this.GanttViewInfo.GanttViewRects.ChartRect.Left);
        }
        /// <summary>
        /// In right-to-left layout later dates lie further left, so the finish date gives the left
        /// edge.
        /// </summary>
        protected internal double GetLeftPosition(DateTime startDate, DateTime finishDate) {
            return GetPositionByDate(IsRightToLeft ? finishDate : startDate);
        }
        protected internal double GetRightPosition(DateTime startDate, DateTime finishDate) {
            return GetPositionByDate(IsRightToLeft ? startDate : finishDate);
        }
        /// <summary>
        /// Inverts GetPositionByDate without rounding. With the numbers above, position 220 maps
        /// back to 3 hours after StartDate.
        /// </summary>
        protected internal DateTime GetDateByPosition(double position) {
            double result;
            if(IsRightToLeft)
                result = (this.GanttViewInfo.GanttViewRects.ChartRect.Right - position - ContentOffset);
            else
                result = (position - ContentOffset - this.GanttViewInfo.GanttViewRects.ChartRect.Left);
            double calcResult = (result / (RulerCalculator.GetTimescaleUnitWidth(GanttTimescaleUnit.Hour)) * System.TimeSpan.TicksPerHour);
            return GanttDateTimeHelper.TicksToDateTime((long)calcResult + StartDate.Ticks);
        }
        /// <summary>
        /// The full span from StartDate to FinishDate at the current hour width, so it includes
        /// both indents.
        /// </summary>
        protected internal double GetContentWidth() {
            double ticks = FinishDate.Ticks - StartDate.Ticks;
            return ((double)ticks * RulerCalculator.GetTimescaleUnitWidth(GanttTimescaleUnit.Hour)) / (System.TimeSpan.TicksPerHour);
        }
        /// <summary>
        /// Graphics are acquired at the control DPI and released in finally. The height is the
        /// minimum task element height plus the row padding height.
        /// </summary>
        protected internal int GetChartRowMinHeight() {
            this.GanttViewInfo.GInfo.AddGraphics((Graphics)null, this.GanttControl.ScaleDPI);
            try {
                var padding = ElementsLookAndFeel.GetRowPadding().Height;
                var taskSize = ElementsLookAndFeel.GetTaskElementMinSize(this.GanttViewInfo.GInfo.Cache, GanttChartItemType.Task);
                return taskSize.Height + padding;
            }
            finally {
                  this.GanttViewInfo.GInfo.ReleaseGraphics();
            }
        }
        protected internal RectangleF GetVisibleBounds(RectangleF bounds) {
            return GetVisibleBounds(bounds.Left, bounds.Top, bounds.Right, bounds.Bottom);
        }
        /// <summary>
        /// Clamps only the horizontal extent to Bounds plus or minus OffScreenIndent; top and
        /// bottom pass through unchanged.
        /// </summary>
        protected internal RectangleF GetVisibleBounds(double left, double top, double right, double bottom) {
            left = Math.Max(left, Bounds.Left - OffScreenIndent);
            right = Math.Min(right, Bounds.Right + OffScreenIndent);
            return new RectangleF((float)left, (float)top, (float)(right - left), (float)(bottom - top));
        }
        /// <summary>
        /// Unlike GetVisibleBounds, this clamps both axes.
        /// </summary>
        protected internal PointF CheckVisiblePoint(float x, float y) {
            x = Math.Min(Math.Max(x, Bounds.Left - OffScreenIndent), Bounds.Right + OffScreenIndent);
            y = Math.Min(Math.Max(y, Bounds.Top - OffScreenIndent), Bounds.Bottom + OffScreenIndent);
            return new PointF(x, y);
        }
        double MouseZoomDeltaSum { get; set; }
        /// <summary>
        /// In FixedIntervals mode each wheel factor adds 1 - factor to a running sum, and a change
        /// of direction restarts the sum. A step is taken once the sum reaches 0.1 in size, and
        /// then the sum is reset. Example: factor 0.95 twice gives 0.05, then 0.10, so the view
        /// zooms out once. In other modes the factor is clamped, the offset is adjusted around the
        /// cursor, and the zoom is applied with ruler updates.
        /// </summary>
        protected internal void UpdateZoomFactor(int x, double factor) {
            if(this.GanttControl.ZoomMode == GanttZoomMode.FixedIntervals) {
                var delta = 1 - factor;
                var currentSign = Math.Sign(delta);
                if(Math.Sign(MouseZoomDeltaSum) != currentSign) 
                    MouseZoomDeltaSum = delta;
                else 
                    MouseZoomDeltaSum += delta;

                if(Math.Abs(MouseZoomDeltaSum) < FixedIntervalsScrollDelta)
                    return;
                else MouseZoomDeltaSum = 0;
                if(currentSign < 0) ZoomIn();
                else ZoomOut();
                return;
            }
            var newZoomFactor = CheckZoomFactor(ZoomFactor * factor);
            CheckZoomContentOffset(x, newZoomFactor);
            Rulers.AllowUpdateZoomInfo = true;
            UpdateZoomFactorCore(newZoomFactor, ContentWidth, true);
        }
        /// <summary>
        /// Keeps the point under the cursor still: new offset = factor * (offset - cursorX) +
        /// cursorX. Example: offset -100, cursor 300, factor 2 gives -500, so content position 400
        /// moves to 800 and stays under the cursor. The left indent does not scale, so its share is
        /// taken out. The field is written directly, clamped only to 0, without notification.
        /// </summary>
        void CheckZoomContentOffset(int mousePosition, double newZoomFactor) {
            var cursorX = Math.Max(0, mousePosition - ContentBounds.X);
            var prevLeftOffset = ContentOffset;
            var factor = newZoomFactor / ZoomFactor;
            var leftOffsetDelta = factor * (prevLeftOffset - cursorX) + cursorX;
            if(cursorX > 0) leftOffsetDelta -= GetTimescaleLeftIndent() * (1 - factor);
            contentOffset = Math.Min(0, leftOffsetDelta);
        }        
        /// <summary>
        /// Only the dated part of the width scales; the indents keep their pixel size. If the
        /// result would be narrower than the view, the rate is reset so the content exactly fills
        /// it. Example: width 2000, margin 240, rate 0.25 gives 680 &lt; 800, so the rate becomes
        /// 560/1760. If the dated part is empty, nothing changes. The offset is then pulled back so
        /// the content's right end is not left of the view's edge.
        /// </summary>
        protected internal void UpdateZoomFactorCore(double newZoomFactor, double prevContentWidth, bool shouldUpdateRulers) {
            var rate = newZoomFactor / ZoomFactor;
            var margin = GetTimescaleLeftIndent() + GetTimescaleRightIndent();
            var newContentWidth = (prevContentWidth - margin) * rate + margin;
            if(newContentWidth < ContentBounds.Width) {
                var fullActiveTimelineWidth = prevContentWidth - margin;
                if(fullActiveTimelineWidth <= 0)
                    return;
                if((int)(prevContentWidth + 0.5) == ContentBounds.Width)
                    rate = 1;
                else
                    rate = (ContentBounds.Width - margin) / (prevContentWidth - margin);
                newContentWidth = ContentBounds.Width;
            }
            if(this.ContentOffset + newContentWidth < this.ContentBounds.Width)
                contentOffset = Math.Min(0, ContentBounds.Width - newContentWidth);
            SetZoomFactor(ZoomFactor * rate, shouldUpdateRulers);
            this.GanttViewInfo.UpdateChart();
        }
        public virtual double ZoomFactor {
            get { return zoomFactor; }
            set { SetZoomFactor(value, true); }
        }
        /// <summary>
        /// Clamps the value and returns if it is unchanged. Ruler scales are marked dirty only when
        /// the caller asks and the zoom mode is not FixedIntervals; every change notifies the
        /// visible range.
        /// </summary>
        void SetZoomFactor(double value, bool shouldUpdateRulers) {
            value = CheckZoomFactor(value);
            if(ZoomFactor == value) return;
            zoomFactor = value;
            if(shouldUpdateRulers && this.GanttControl.ZoomMode != GanttZoomMode.FixedIntervals)
                Rulers.IsScaleDirty = true;
            OnVisibleRangeChanged();
        }
        protected virtual double CheckZoomFactor(double value) {
            return Math.Min(MaxZoomFactor, Math.Max(value, MinZoomFactor));
        }
        protected internal SkinElement GetHeaderSkinElement() {
            return ElementsLookAndFeel.GetHeaderSkinElement();
        }
        /// <summary>
        /// The height is reset to 0 first and stays 0 when neither the band panel row nor the
        /// column panel has positive height.
        /// </summary>
        protected internal virtual void CalcTimescaleRulerHeight(GraphicsCache cache) {
            this.GanttViewInfo.RC.SetTimescaleRulerHeight(0);
            if(this.GanttViewInfo.BandPanelRowHeight <= 0 && this.GanttViewInfo.ColumnPanelHeight <= 0) return;
            this.GanttViewInfo.RC.SetTimescaleRulerHeight(GetTimescaleRulerHeight(cache));
        }
        protected virtual int GetTimescaleRulerHeight(GraphicsCache cache) {
            return Math.Max(this.GanttControl.TimescaleRulerHeight, GetMinTimescaleRulerHeight(cache));
        }
        protected virtual int GetMinTimescaleRulerHeight(GraphicsCache cache) {
           return RulerCalculator.CalcTimescaleRulerBestHeight(cache);
        }
        /// <summary>
        /// Shared path for step zooms. It gets the new factor from the delegate with a temporary
        /// graphics cache, moves the offset around the mouse position, and raises
        /// RequestTimescaleRulers. A changed factor is applied, plus ZoomFactorCorrection, without
        /// marking rulers dirty; an unchanged factor only redraws. Graphics are released in
        /// finally.
        /// </summary>
        void ZoomCore(Func<GraphicsCache, double> setZoomFunc, int mousePosition = 0) {
            var graphicsInfo = GanttViewInfo.GInfo;
            graphicsInfo.AddGraphics((Graphics)null, this.GanttControl.ScaleDPI);
            try {
                var newZoomFactor = setZoomFunc(graphicsInfo.Cache);
                CheckZoomContentOffset(mousePosition, newZoomFactor);
                RaiseRequestTimescaleRulers();
                if(newZoomFactor != ZoomFactor) {
                    newZoomFactor += ZoomFactorCorrection;
                    UpdateZoomFactorCore(newZoomFactor, ContentWidth, false);
                }
                else
                    GanttViewInfo.UpdateChart();
            }
            finally {
                graphicsInfo.ReleaseGraphics();
            }
        }
        protected internal void ZoomIn(int mousePosition = 0) { ZoomCore((cache) => RulerCalculator.ZoomIn(cache), mousePosition); }
        protected internal void ZoomOut(int mousePosition = 0) {
            Func<GraphicsCache, double> func = (cache) => {
                return RulerCalculator.ZoomOut(cache);
            };
            ZoomCore(func, mousePosition);
        }
        protected internal void CheckZoom(GanttZoomInfo zoom, bool isLoading) {
            Func<GraphicsCache, double> setZoomFunc = (cache) =>
            {
                // Requires at least one ruler. The unit is read before SetZoom runs, so the
                // comparison is against the unit in effect before this zoom.
                var actualUnit = Rulers[Rulers.Count - 1].Unit;
                var newZoomFactor = RulerCalculator.SetZoom(cache, zoom);
                // Outside loading, a zoom to the unit already shown keeps the larger of the
                // current and computed factors, so it never zooms out.
                if(!isLoading && actualUnit == zoom.Unit)
                    return Math.Max(ZoomFactor, newZoomFactor);
                return newZoomFactor;
            };
            ZoomCore(setZoomFunc);
        }
        internal void RaiseRequestTimescaleRulers() {
            GanttControl.RaiseRequestTimescaleRulers(new RequestTimescaleRulersEventArgs(this));
        }
        /// <summary>
        /// The index must be non-negative; indexes at or beyond the visible row count return null.
        /// </summary>
        public RowInfo GetNodeByVisibleIndex(int index) {
            if (index >= GanttViewInfo.RowsInfo.Count)
                return null;
            return GanttViewInfo.RowsInfo[index];
        }
        /// <summary>
        /// Rebuilds and reroutes every dependency whose begin or end node has this id; the count is
        /// read again on each iteration.
        /// </summary>
        internal void UpdateDependencyInfo(int id) {
            for (int i = 0; i < DependenciesInfo.Count;i++) {
                var dependencyInfo = DependenciesInfo[i];
                var beginNode = dependencyInfo.Data.BeginPoint.Node;
                var endNode = dependencyInfo.Data.EndPoint.Node;
                if (beginNode.Id == id || endNode.Id == id) {
                    DependenciesInfo[i] = this.ItemsInfoCreator.UpdateDependencyInfo(dependencyInfo);
                    RouteDependency(DependenciesInfo[i]);
                }
            }
        }
    }
}
