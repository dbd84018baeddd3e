/*
 * Turns the intermediate appointment layout (rows, spans and cell indexes) into positioned
 * appointment view infos for the month view and for auto-height timeline cells. It also builds the
 * month view's "more" buttons. The month calculator places appointments on a fixed-height row grid
 * derived from cell height. It records, in the container's MaxAppointmentPositionByCells, the
 * highest hidden row per cell, which MonthViewMoreButtonsCalculator later reads to add a button to
 * each such cell. The timeline calculator measures each appointment's content height and stacks it
 * into the first free vertical slot via an AppointmentPositionCollection, optionally grouped and
 * sorted by control events, and can pre-compute each collection's stacked height sequentially or
 * on worker threads. The per-appointment loops check the view's cancellation token and return an
 * empty result or zero once it fires.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;

using DevExpress.XtraScheduler.Internal;
using DevExpress.Utils.Drawing.Helpers;
using DevExpress.XtraScheduler.Drawing;
using DevExpress.XtraScheduler.Native;
using DevExpress.Utils.NativeSkins;
using DevExpress.Utils.Drawing;
using DevExpress.Utils;
using System.Windows.Forms;

namespace DevExpress.XtraScheduler.Internal {
    #region MonthViewAppointmentFinalLayoutCalculator
    /// <summary>
    /// Month view final layout: appointments occupy horizontal rows one AppointmentViewInfoHeight
    /// plus inner interspacing high inside the cell container, or rows stretched to fill the cell
    /// when StretchAppointments is on.
    /// </summary>
    internal class MonthViewAppointmentFinalLayoutCalculator : AppointmentFinalLayoutCalculator {
        public MonthViewAppointmentFinalLayoutCalculator(SchedulerViewInfoBase viewInfo, GraphicsCache cache) : base(viewInfo, cache) {
        }

        protected override bool StretchAppointments { get { return MonthView.AppointmentDisplayOptions.StretchAppointments; } }

        protected override int AppointmentOffset { get { return MonthView.AppointmentDisplayOptions.InnerAppointmentVerticalInterspacing; } }

        protected MonthView MonthView { get { return ViewInfo.View as MonthView; } }

        protected override AppointmentContentLayoutCalculator CreateAppointmentContentLayoutCalculator() {
            return new MonthViewAppointmentContentLayoutCalculator(ViewInfo, this.Painter);
        }

        internal override void AfterCalculated(SchedulerViewCellContainer cellContainer) {
            cellContainer.IsCalculated = true;
        }

        /// <summary>
        /// Returns the IsCalculated flag that AfterCalculated sets, so it is true only after a
        /// container has passed through AfterCalculated.
        /// </summary>
        internal override bool ShouldCalculatedLayout(SchedulerViewCellContainer cellContainer) {
            return cellContainer.IsCalculated;
        }

        /// <summary>
        /// Places each layout info whose row fits in the first visible cell's content height and
        /// hands overflowing ones to CalculatedMaxAppointmentPositionByCells. The row limit comes
        /// from that one cell, so all cells of the container are treated as equally tall. A
        /// cancellation yields an empty collection rather than a partial one.
        /// </summary>
        protected override AppointmentViewInfoCollection CalculateFinalLayoutForCellInfo(AppointmentLayoutInfoCollection appointmentLayoutInfoCollection, SchedulerViewCellContainer cellContainer) {
            AppointmentViewInfoCollection result = new AppointmentViewInfoCollection();
            if (appointmentLayoutInfoCollection.Count == 0)
                return result;
            // -1 marks a cell with no hidden appointment, and the more-buttons calculator only
            // adds buttons for 0 or more. An empty input returns before this reset, leaving the
            // array from any earlier pass as it was.
            cellContainer.MaxAppointmentPositionByCells = Enumerable.Repeat(-1.0, cellContainer.Cells.Count).ToArray();
            int maxIndex = CalculateAppointmentMaxIndex(cellContainer.Cells[cellContainer.FirstVisibleIndex].ContentBounds.Height);
            CellContainerLayoutInfo cellContainerLayoutInfo = new CellContainerLayoutInfo(cellContainer);
            cellContainerLayoutInfo.MaxAppointmentPosition = appointmentLayoutInfoCollection.MaxPosition;
            foreach (AppointmentLayoutInfo layoutInfo in appointmentLayoutInfoCollection) {
                if (ViewInfo.CancellationToken.IsCancellationRequested)
                    return new AppointmentViewInfoCollection();
                // Positions are zero-based rows: with maxIndex 3, rows 0 to 3 are shown and rows 4
                // and beyond only update the more-button markers. With maxIndex -1, no row is
                // shown.
                if (layoutInfo.Position > maxIndex)
                    CalculatedMaxAppointmentPositionByCells(cellContainer, layoutInfo);
                else {
                    AppointmentViewInfo viewInfo = CreateAppointmentViewInfo(layoutInfo, cellContainerLayoutInfo);
                    result.Add(viewInfo);
                }
            }
            if (ViewInfo.CancellationToken.IsCancellationRequested)
                return new AppointmentViewInfoCollection();
            return result;
        }

        /// <summary>
        /// Raises the marker of every cell the appointment covers, StartCellIndex to EndCellIndex
        /// inclusive, to at least its row. With more buttons off nothing is recorded, so markers
        /// stay at -1 and no buttons appear.
        /// </summary>
        protected void CalculatedMaxAppointmentPositionByCells(SchedulerViewCellContainer cellContainer, AppointmentLayoutInfo viewInfo) {
            if (!ShowMoreButtons)
                return;
            for (int i = viewInfo.StartCellIndex; i <= viewInfo.EndCellIndex; i++) {
                cellContainer.MaxAppointmentPositionByCells[i] = Math.Max(cellContainer.MaxAppointmentPositionByCells[i], viewInfo.Position);
            }
        }

        protected override AppointmentViewInfo CreateAppointmentViewInfo(Appointment appointment, TimeZoneHelper timeZoneHelper) {
            return new HorizontalAppointmentViewInfo(appointment, timeZoneHelper);
        }

        /// <summary>
        /// The horizontal extent runs from the start cell's left edge plus LeftPadding to the end
        /// cell's right edge minus RightPadding, mapped through the painter's coordinate converter.
        /// The vertical extent is the start cell's content area less top and bottom padding. The
        /// offset is subtracted from the final height so it shows as a gap below each appointment.
        /// </summary>
        protected override Rectangle CalculateViewInfoBounds(AppointmentLayoutInfo appointmentLayoutInfo, CellContainerLayoutInfo cellContainerLayoutInfo) {
            SchedulerViewCellContainer container = cellContainerLayoutInfo.CellContainer;
            Rectangle startCellContentBounds = container.Cells[appointmentLayoutInfo.StartCellIndex].ContentBounds;
            Rectangle endCellContentBounds = container.Cells[appointmentLayoutInfo.EndCellIndex].ContentBounds;
            int left = Painter.CoordConverter.Transform(startCellContentBounds, startCellContentBounds.Left + Painter.LeftPadding, startCellContentBounds.Top).X;
            int right = Painter.CoordConverter.Transform(endCellContentBounds, endCellContentBounds.Right - Painter.RightPadding, endCellContentBounds.Bottom).X;
            Rectangle innerAppointmentBounds = RectUtils.CreateRectangle(left, startCellContentBounds.Top + Painter.TopPadding, right,
                endCellContentBounds.Bottom - Painter.BottomPadding);

            double computedAppointmentHeight = AppointmentViewInfoHeight + AppointmentOffset;
            double span = appointmentLayoutInfo.Span;
            // Stretching divides the inner height evenly among the used rows, capped by the rows
            // that fit. Example: cell height 100, paddings 2, offset 2, view info height 20 give
            // maxIndex 3 + 1 = 4; with inner height 96 and MaxAppointmentPosition 2, each row is
            // 48 high.
            if (StretchAppointments) {
                int maxIndex = CalculateAppointmentMaxIndex(startCellContentBounds.Height) + 1;
                computedAppointmentHeight = (double)innerAppointmentBounds.Height / Math.Min(cellContainerLayoutInfo.MaxAppointmentPosition, maxIndex);
                // An appointment ending less than 0.99 of a row above the bottom, or past it, is
                // resized to end exactly at row maxIndex. Example: maxIndex 4, position 2, span
                // 1.5 gives 0.5, so span becomes 2 and the appointment reaches the bottom edge.
                if (maxIndex - appointmentLayoutInfo.Position - span < 0.99) 
                    span = maxIndex - appointmentLayoutInfo.Position;
            }
            return new Rectangle(innerAppointmentBounds.Left, innerAppointmentBounds.Top + (int)(appointmentLayoutInfo.Position * computedAppointmentHeight), 
                innerAppointmentBounds.Width, (int)(span * computedAppointmentHeight) - AppointmentOffset);
        }

        /// <summary>
        /// Top and bottom borders are always drawn. The left border is dropped when the appointment
        /// began before this layout piece, and the right one when it continues past it, so a split
        /// appointment looks open at the cut. Both sides also go when ShouldShowBorders is false.
        /// </summary>
        protected override void CalculateViewInfoBorders(AppointmentLayoutInfo appointmentLayoutInfo, AppointmentViewInfo viewInfo) {
            bool showBorders = ShouldShowBorders(viewInfo);
            viewInfo.HasTopBorder = true;
            viewInfo.HasBottomBorder = true;
            viewInfo.HasLeftBorder = (appointmentLayoutInfo.Appointment.Start >= appointmentLayoutInfo.Start) && showBorders;
            viewInfo.HasRightBorder = (appointmentLayoutInfo.Appointment.End <= appointmentLayoutInfo.End) && showBorders;
        }

        /// <summary>
        /// Side borders are kept for appointments that are not same-day, and for same-day ones only
        /// when the display options enable ShowBordersForSameDayAppointments.
        /// </summary>
        bool ShouldShowBorders(AppointmentViewInfo viewInfo) {
            return !viewInfo.Appointment.SameDay || (((MonthView)ViewInfo.View).AppointmentDisplayOptions as WeekViewAppointmentDisplayOptions).ShowBordersForSameDayAppointments;
        }

        /// <summary>
        /// Counts how many rows of AppointmentViewInfoHeight plus AppointmentOffset fit and returns
        /// the last zero-based row index. The offset is added to the height once because the last
        /// row needs no gap below it. Example: 100 - 2 - 2 + 2 = 98, 98 / 22 gives 4 rows, so index
        /// 3.
        /// </summary>
        protected int CalculateAppointmentMaxIndex(int cellHeight) {
            double height = cellHeight - Painter.TopPadding - Painter.BottomPadding + AppointmentOffset;
            if (height == int.MaxValue || height <= 0 || AppointmentViewInfoHeight <= 0)
                return -1;
            return (int)(height / (AppointmentViewInfoHeight + AppointmentOffset)) - 1;
        }
    }
    #endregion

    #region MonthViewMoreButtonsCalculator
    /// <summary>
    /// Builds the month view's more buttons from the per-cell markers left by the month final
    /// layout calculator, not from the intermediate result passed in.
    /// </summary>
    public class MonthViewMoreButtonsCalculator : MoreButtonsCalculator {
        public MonthViewMoreButtonsCalculator(SchedulerViewInfoBase viewInfo) : base(viewInfo) { }

        MonthViewInfo ViewInfo { get { return (MonthViewInfo)base.ViewInfo; } }

        public override MoreButtonCollection CreateMoreButtons(AppointmentLayoutInfoCollection intermediateResult, SchedulerViewCellContainer cellContainer) {
            MoreButtonCollection result = new MoreButtonCollection();
            // A null array means no final layout has yet set the markers for this container.
            if (!ViewInfo.View.ShowMoreButtons || cellContainer.MaxAppointmentPositionByCells == null)
                return result;
            for (int i = 0; i < cellContainer.Cells.Count; i++) {
                SchedulerViewCellBase cell = cellContainer.Cells[i];
                // A marker of 0 or more means at least one row in that cell was hidden; the button
                // targets the cell's interval start.
                if (cellContainer.MaxAppointmentPositionByCells[i] >= 0.0)
                    result.Add(CreateMoreButton(cell, cell.Interval.Start));
            }
            return result;
        }
    }
    #endregion

    #region TimelineViewAppointmentAutoHeightFinalLayoutCalculator
    /// <summary>
    /// Timeline layout for auto-height cells: each appointment gets the height its content needs
    /// and is stacked into the first free vertical slot over its time range, instead of a fixed row
    /// grid.
    /// </summary>
    internal class TimelineViewAppointmentAutoHeightFinalLayoutCalculator : TimelineViewAppointmentFinalLayoutCalculator {
        public TimelineViewAppointmentAutoHeightFinalLayoutCalculator(SchedulerViewInfoBase viewInfo, GraphicsCache cache) : base(viewInfo, cache) { }

        /// <summary>
        /// Rows are never stretched, since heights come from the content.
        /// </summary>
        protected override bool StretchAppointments { get { return false; } }
        
        ISupportCustomAppointmentLayout CustomAppointmentLayout { get { return ViewInfo.View.Control; } }

        /// <summary>
        /// Processes each group from CalculateCustomAppointmentCollection in order, starting each
        /// group's position collection at the previous group's MaxPosition so that groups stack
        /// below one another. Each appointment that gets a view info has its bounds, inner bounds
        /// and final content layout computed and its skin element info cached before it is added.
        /// </summary>
        protected override AppointmentViewInfoCollection CalculateFinalLayoutForCellInfo(AppointmentLayoutInfoCollection appointmentLayoutInfoCollection, SchedulerViewCellContainer cellContainer) {
            AppointmentViewInfoCollection result = new AppointmentViewInfoCollection();
            if (appointmentLayoutInfoCollection.Count == 0)
                return result;
            cellContainer.MaxAppointmentPositionByCells = Enumerable.Repeat(-1.0, cellContainer.Cells.Count).ToArray();
            CellContainerLayoutInfo cellContainerLayoutInfo = new CellContainerLayoutInfo(cellContainer);
            IList<AppointmentLayoutInfoCollection> customCollection = CalculateCustomAppointmentCollection(appointmentLayoutInfoCollection);
            int position = 0;
            foreach (AppointmentLayoutInfoCollection viewInfos in customCollection) {
                // Boundary times come from the whole input collection, not just the current group,
                // so every group's position collection is built over the same times.
                DateTimeCollection boundaryTimes = CreateViewInfosDateTimeCollection(appointmentLayoutInfoCollection, cellContainerLayoutInfo);
                AppointmentPositionCollection busyTimes = new AppointmentPositionCollection(boundaryTimes, position);
                foreach (AppointmentLayoutInfo layoutInfo in viewInfos) {
                    if (ViewInfo.CancellationToken.IsCancellationRequested)
                        return new AppointmentViewInfoCollection();
                    AppointmentViewInfo viewInfo = CreateAppointmentViewInfo(layoutInfo, cellContainerLayoutInfo, busyTimes);
                    // Null means the appointment did not fit and no scroll bar is shown; it is
                    // skipped, but its slot was already reserved in busyTimes.
                    if (viewInfo != null) {
                        ContentCalculator.CalculateViewInfoBounds(viewInfo);
                        ContentCalculator.RecalcInnerBounds(viewInfo);
                        ContentCalculator.CalculateFinalContentLayout(GetActualGraphicsCache(), viewInfo);
                        CacheAppointmentViewInfosSkinElementInfo(viewInfo);
                        result.Add(viewInfo);
                    }
                }
                position = busyTimes.MaxPosition;
            }
            if (ViewInfo.CancellationToken.IsCancellationRequested)
                return new AppointmentViewInfoCollection();
            return result;
        }

        /// <summary>
        /// When the group event is handled, it is raised once per layout info with one reused args
        /// object, and infos are bucketed by the integer GroupKey. Groups come back in ascending
        /// key order, each keeping input order; otherwise the whole input forms one group. A
        /// handled sort event then sorts each group in place, which changes the order in which
        /// appointments claim free positions; ungrouped, this sorts the caller's collection itself.
        /// </summary>
        IList<AppointmentLayoutInfoCollection> CalculateCustomAppointmentCollection(AppointmentLayoutInfoCollection appointmentLayoutInfoCollection) {
            IList<AppointmentLayoutInfoCollection> customCollection = new List<AppointmentLayoutInfoCollection>();
            if (CustomAppointmentLayout.ShouldRaiseCustomAppointmentGroup()) {
                IDictionary<object, AppointmentLayoutInfoCollection> dict = new Dictionary<object, AppointmentLayoutInfoCollection>();
                CustomAppointmentGroupEventArgs args = new CustomAppointmentGroupEventArgs(null);
                foreach (IAppointmentLayoutInfo layoutInfo in appointmentLayoutInfoCollection) {
                    args.SetValues(layoutInfo);
                    CustomAppointmentLayout.RaiseCustomAppointmentGroup(args);
                    int key = args.GroupKey;
                    if (!dict.ContainsKey(key))
                        dict.Add(key, new AppointmentLayoutInfoCollection());
                    dict[key].Add(layoutInfo);
                }
                dict.OrderBy(x => x.Key).ToList().ForEach(x => customCollection.Add(x.Value));
            }
            else 
                customCollection.Add(appointmentLayoutInfoCollection);
            if (CustomAppointmentLayout.ShouldRaiseCustomAppointmentSort()) {
                CustomAppointmentComparer comparer = new CustomAppointmentComparer(CustomAppointmentLayout);
                foreach (AppointmentLayoutInfoCollection viewInfos in customCollection) {
                    viewInfos.Sort(comparer);
                }
            }
            return customCollection;
        }

        /// <summary>
        /// Collects every start and end time, duplicates included, sorted ascending.
        /// </summary>
        DateTimeCollection CreateViewInfosDateTimeCollection(AppointmentLayoutInfoCollection appointmentLayoutInfoCollection, CellContainerLayoutInfo cellContainerLayoutInfo) {
            int viewInfosCount = appointmentLayoutInfoCollection.Count;
            DateTimeCollection boundaryTimes = new DateTimeCollection();
            for (int i = 0; i < viewInfosCount; i++) {
                IAppointmentLayoutInfo viewInfo = appointmentLayoutInfoCollection[i];
                boundaryTimes.Add(viewInfo.Start);
                boundaryTimes.Add(viewInfo.End);
            }
            boundaryTimes.Sort(Comparer<DateTime>.Default);
            return boundaryTimes;
        }

        /// <summary>
        /// Lays out the appointment with its top measured from the container's content top,
        /// reserves that slot, then decides visibility. The fit test uses the measured height when
        /// the scroll bar is shown or custom layout is raised, else the fixed
        /// AppointmentViewInfoHeight. Example: content height 100, top 90, height 20 gives 10 &lt;
        /// 20, so the position is recorded for more buttons, and without a scroll bar null is
        /// returned.
        /// </summary>
        protected virtual AppointmentViewInfo CreateAppointmentViewInfo(AppointmentLayoutInfo appointmentLayoutInfo, CellContainerLayoutInfo cellContainerLayoutInfo, AppointmentPositionCollection busyTimes) {
            SchedulerViewCellContainer cellContainer = cellContainerLayoutInfo.CellContainer;
            AppointmentViewInfo viewInfo = CreateViewInfo(appointmentLayoutInfo, cellContainerLayoutInfo, busyTimes);
            Rectangle containerBounds = cellContainer.Cells[appointmentLayoutInfo.StartCellIndex].ContentBounds;
            bool showContainerScrollBar = ViewInfo.ShouldShowContainerScrollBar();
            int height = showContainerScrollBar || CustomAppointmentLayout.ShouldRaiseCustomAppointmentLayout() ? viewInfo.Bounds.Height : AppointmentViewInfoHeight;
            // The slot is reserved before the fit test, so later appointments in the group are
            // pushed below even a hidden one; the reserved bottom includes AppointmentOffset as a
            // gap.
            busyTimes.AddPosition(viewInfo.Interval.Start, viewInfo.Interval.End, new BusyPosition(viewInfo.Bounds.Top, viewInfo.Bounds.Bottom + AppointmentOffset));
            if (containerBounds.Height - viewInfo.Bounds.Top < height) {
                CalculatedMaxAppointmentPositionByCells(cellContainer, appointmentLayoutInfo, viewInfo.Bounds.Top);
                if (!showContainerScrollBar)
                    return null;
            }
            int availableHeight = viewInfo.Bounds.Height;
            // Without a scroll bar, the height is clipped to what remains of the padded content
            // area below the top.
            if (!showContainerScrollBar)
                availableHeight = Math.Min(availableHeight, containerBounds.Height - Painter.TopPadding - Painter.BottomPadding - viewInfo.Bounds.Top);
            // Moves the container-relative top into the coordinate space of the cell bounds by
            // adding the start cell's content top and TopPadding.
            viewInfo.Bounds = new Rectangle(viewInfo.Bounds.Left, viewInfo.Bounds.Top + containerBounds.Top + Painter.TopPadding, viewInfo.Bounds.Width, availableHeight);
            return viewInfo;
        }

        /// <summary>
        /// Sets interval, resource, scroll container, borders and horizontal bounds, runs
        /// preliminary content layout, and sizes the view info to content height plus frame height.
        /// FindFreePosition supplies the top, but this method does not reserve the slot, so callers
        /// must call AddPosition afterwards. A custom layout handler may then change the view info,
        /// and preliminary layout is repeated if it asks.
        /// </summary>
        AppointmentViewInfo CreateViewInfo(AppointmentLayoutInfo appointmentLayoutInfo, CellContainerLayoutInfo cellContainerLayoutInfo, AppointmentPositionCollection busyTimes) {
            SchedulerViewCellContainer cellContainer = cellContainerLayoutInfo.CellContainer;
            AppointmentViewInfo viewInfo = CreateAppointmentViewInfo(appointmentLayoutInfo.Appointment, ViewInfo.TimeZoneHelper);
            viewInfo.Interval.Start = appointmentLayoutInfo.Start;
            viewInfo.Interval.End = appointmentLayoutInfo.End;
            viewInfo.Resource = appointmentLayoutInfo.Resource;
            viewInfo.ScrollContainer = cellContainer;
            CalculateViewInfoBorders(appointmentLayoutInfo, viewInfo);
            viewInfo.Bounds = CalculateViewInfoBounds(appointmentLayoutInfo, cellContainerLayoutInfo);
            CalculateViewInfoProperties(viewInfo);
            ContentCalculator.CalculatePreliminaryContentLayout(GetActualGraphicsCache(), viewInfo);
            int height = CalculateViewInfoContentHeight(viewInfo) + CalculateViewInfoFrameHeight(viewInfo);
            int top = busyTimes.FindFreePosition(viewInfo.Interval.Start, viewInfo.Interval.End, height);
            viewInfo.Bounds = new Rectangle(viewInfo.Bounds.Left, top, viewInfo.Bounds.Width, height);
            if (CustomAppointmentLayout.ShouldRaiseCustomAppointmentLayout()) {
                CustomAppointmentLayoutEventArgs e = new CustomAppointmentLayoutEventArgs(viewInfo, appointmentLayoutInfo, cellContainerLayoutInfo);
                CustomAppointmentLayout.RaiseCustomAppointmentLayout(e);
                if (e.ShouldRecalculateLayout)
                    ContentCalculator.CalculatePreliminaryContentLayout(GetActualGraphicsCache(), viewInfo);
            }
            return viewInfo;
        }

        /// <summary>
        /// Only the left and width of this rectangle are kept: CreateViewInfo replaces top and
        /// height with the free position and the content height.
        /// </summary>
        protected override Rectangle CalculateViewInfoBounds(AppointmentLayoutInfo appointmentLayoutInfo, CellContainerLayoutInfo cellContainerLayoutInfo) {
            Rectangle result = base.CalculateViewInfoBounds(appointmentLayoutInfo, cellContainerLayoutInfo);
            return RectUtils.GetTopSideRect(result, int.MaxValue);
        }

        /// <summary>
        /// For auto-height cells, fills in MaxPosition of every preliminary layout collection
        /// before the base preparation runs, on worker threads unless async mode is Disabled.
        /// </summary>
        protected override void BeforeFinalLayoutCalculation() {
            SchedulerViewCellContainerCollection cellContainers = ViewInfo.CellContainers;
            if (TimelineView.ViewInfo.IsAutoHeightCells()) {
                if (ViewInfo.UseAsyncMode != SchedulerAsyncMode.Disabled)
                    RunParallelAppointmentMaxPositionCalculation(ViewInfo, cellContainers);
                else
                    RunSequentialAppointmentMaxPositionCalculation(ViewInfo, cellContainers);
            }
            base.BeforeFinalLayoutCalculation();
        }

        void RunSequentialAppointmentMaxPositionCalculation(SchedulerViewInfoBase viewInfoBase, SchedulerViewCellContainerCollection cellContainers) {
            foreach (AppointmentLayoutInfoCollection intermediateViewInfos in viewInfoBase.PreliminaryLayoutResult.AppointmentLayoutInfoCollections) {
                // Matches the container by resource reference and equal interval; with no match,
                // CalculateAppointmentMaxPosition returns 0.
                SchedulerViewCellContainer container = cellContainers.FirstOrDefault((ci) => ci.Resource == intermediateViewInfos.Resource && ci.Interval.Equals(intermediateViewInfos.Interval));
                intermediateViewInfos.MaxPosition = CalculateAppointmentMaxPosition(intermediateViewInfos, container);
            }
        }

        void RunParallelAppointmentMaxPositionCalculation(SchedulerViewInfoBase viewInfoBase, SchedulerViewCellContainerCollection cellContainers) {
            ViewInfoThreadManager threadManager = viewInfoBase.View.ThreadManager;
            foreach (AppointmentLayoutInfoCollection intermediateViewInfos in viewInfoBase.PreliminaryLayoutResult.AppointmentLayoutInfoCollections) {
                threadManager.Run<AppointmentLayoutInfoCollection, SchedulerViewCellContainerCollection>((layoutInfos, containers) => {
                    // Each task blocks on its collection's Signal handle before reading the
                    // collection.
                    ThreadUtils.WaitFor(layoutInfos.Signal.WaitHandle);
                    try {
                        SchedulerViewCellContainer container = containers.FirstOrDefault((ci) => ci.Resource == layoutInfos.Resource && ci.Interval.Equals(layoutInfos.Interval));
                        layoutInfos.MaxPosition = CalculateAppointmentMaxPosition(layoutInfos, container);
                    }
                    catch (Exception e) {
                        // Errors raised after cancellation are dropped; others are rethrown
                        // wrapped with the same message.
                        if (viewInfoBase.CancellationToken.IsCancellationRequested)
                            return;
                        throw new Exception(e.Message, e);
                    }
                }, intermediateViewInfos, cellContainers);
            }
            // base.BeforeFinalLayoutCalculation is only reached after this call returns.
            ViewInfo.View.ThreadManager.WaitForAllThreads();
        }

        /// <summary>
        /// Repeats the stacking of CalculateFinalLayoutForCellInfo with the same grouping, boundary
        /// times and free positions, but with no fit test, clipping or content finalization, so
        /// every appointment reserves space. It returns the last group's MaxPosition, which covers
        /// all groups because each group starts at the previous maximum. It returns 0 for an empty
        /// collection, a missing container or cancellation.
        /// </summary>
        int CalculateAppointmentMaxPosition(AppointmentLayoutInfoCollection appointmentLayoutInfoCollection, SchedulerViewCellContainer cellContainer) {
            if (appointmentLayoutInfoCollection.Count == 0 || cellContainer == null || ViewInfo.CancellationToken.IsCancellationRequested)
                return 0;
            CellContainerLayoutInfo cellContainerLayoutInfo = new CellContainerLayoutInfo(cellContainer);
            IList<AppointmentLayoutInfoCollection> customCollection = CalculateCustomAppointmentCollection(appointmentLayoutInfoCollection);
            int position = 0;
            foreach (AppointmentLayoutInfoCollection viewInfos in customCollection) {
                DateTimeCollection boundaryTimes = CreateViewInfosDateTimeCollection(appointmentLayoutInfoCollection, cellContainerLayoutInfo);
                AppointmentPositionCollection busyTimes = new AppointmentPositionCollection(boundaryTimes, position);
                foreach (AppointmentLayoutInfo layoutInfo in viewInfos) {
                    if (ViewInfo.CancellationToken.IsCancellationRequested)
                        return 0;
                    AppointmentViewInfo viewInfo = CreateViewInfo(layoutInfo, cellContainerLayoutInfo, busyTimes);
                    busyTimes.AddPosition(viewInfo.Interval.Start, viewInfo.Interval.End, new BusyPosition(viewInfo.Bounds.Top, viewInfo.Bounds.Bottom + AppointmentOffset));
                }
                position = busyTimes.MaxPosition;
            }
            if (ViewInfo.CancellationToken.IsCancellationRequested)
                return 0;
            return position;
        }
    }
    #endregion
}
