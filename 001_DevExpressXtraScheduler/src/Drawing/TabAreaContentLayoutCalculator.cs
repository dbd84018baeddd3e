/*
 * Lays out a row of tabs inside a tab area in two passes. The preliminary pass measures the tabs,
 * stopping once an estimated count is reached, and sizes the area from the tallest measured tab.
 * The final pass hides trailing tabs when the average width would fall below 40 px. It then
 * shrinks tabs wider than an equal share, using the room that narrower tabs leave, places the tabs
 * left to right and grows them by the area painter's options. The tab painter and those options
 * are reached through the TabAreaPreliminaryLayoutResult, so the area's painter must implement
 * ITabPainterContainer.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using DevExpress.Utils.Drawing;
using DevExpress.XtraScheduler.Internal;
using DevExpress.XtraScheduler.Native;

namespace DevExpress.XtraScheduler.Drawing {
    public class TabAreaContentLayoutCalculator : SchedulerHeaderContentLayoutCalculator {
        #region Private members
        /// <summary>
        /// Typed reference to the header, kept so the calculator can reach HeaderTabs.
        /// </summary>
        TabArea tabArea;
        /// <summary>
        /// Narrowest average tab width in pixels before trailing tabs are hidden. It also caps the
        /// width used to estimate how many tabs to measure.
        /// </summary>
        const int minTabWidth = 40;
        #endregion
        public TabAreaContentLayoutCalculator(TabArea tabArea, TabAreaPreliminaryLayoutResult preliminaryResult)
            : base(tabArea, preliminaryResult) {
            this.tabArea = tabArea;
        }

        TabAreaPreliminaryLayoutResult TabAreaPreliminaryResult { get { return (TabAreaPreliminaryLayoutResult)PreliminaryResult; } }

        SchedulerHeaderPreliminaryLayoutResultCollection TabsPreliminaryResults { get { return ((TabAreaPreliminaryLayoutResult)PreliminaryResult).TabsPreliminaryResults; } }

        SchedulerHeaderPainter TabPainter { get { return TabAreaPreliminaryResult.TabPainter; } }

        /// <summary>
        /// Null when the header's painter doesn't implement ITabPainterContainer.
        /// </summary>
        ITabPainterContainer TabAreaPainter { get { return TabAreaPreliminaryResult.TabAreaPainter; } }

        #region Calc methods
        public override void CalcPreliminaryLayout(GraphicsCache cache) {
            int maxContentWidth = CalculatePreliminaryContentWidth(PreliminaryResult);
            // Tab measurement must come first, because the height below is read from the tabs'
            // preliminary results.
            CalculatePreliminaryTabs(cache);
            if (PreliminaryResult.FixedHeaderHeight == 0) {
                // The tallest measured tab sets the content height. With a fixed header height
                // only Size is set, and TextSize is left as it is.
                int actualHeight = TabsPreliminaryResults.Max(x => x.Size.Height);
                int headerHeight = CalculateHeaderHeight(actualHeight, PreliminaryResult.Painter, PreliminaryResult);
                PreliminaryResult.Size = new Size(Header.Bounds.Width, headerHeight);
                PreliminaryResult.TextSize = new Size(maxContentWidth, actualHeight);
            }
            else {
                PreliminaryResult.Size = new Size(Header.Bounds.Width, PreliminaryResult.FixedHeaderHeight);
            }
        }
        public override void CalcLayout(GraphicsCache cache) {
            List<SchedulerHeaderTab> headerTabs = tabArea.HeaderTabs;
            // Removes the near indent and half of the larger horizontal grow. Tabs are later
            // inflated by half their grow on each side, so this leaves room for the last tab's
            // right-hand growth.
            Rectangle bounds = RectUtils.CutFromLeft(Header.ContentBounds, TabAreaPainter.OptTabRowIndentNear);
            int tabsInflation = Math.Max(TabAreaPainter.OptTabSelectedHeaderHGrow, TabAreaPainter.OptTabHeaderHGrow);
            bounds = RectUtils.CutFromRight(bounds, tabsInflation / 2);
            int avgHeaderWidth = bounds.Width / headerTabs.Count;
            // Example: bounds width 300 and 10 tabs give an average of 30, which is below 40.
            // visibleTabsCount = min(9, 300/40 = 7) = 7. The first 7 tabs are shown and the last 3
            // hidden. The Count - 1 cap hides at least one tab, and the Max(1) keeps at least one.
            if (avgHeaderWidth < minTabWidth) {
                int visibleTabsCount = Math.Min(tabArea.HeaderTabs.Count - 1, bounds.Width / minTabWidth);
                visibleTabsCount = Math.Max(1, visibleTabsCount);
                headerTabs = new List<SchedulerHeaderTab>(visibleTabsCount);
                headerTabs.AddRange(tabArea.HeaderTabs.Take(visibleTabsCount));
                headerTabs.ForEach(x => x.IsVisible = true);
                foreach (SchedulerHeaderTab tab in tabArea.HeaderTabs.Skip(visibleTabsCount))
                    tab.IsVisible = false;
            }

            Rectangle[] initialHeadersDesiredRectangles = CalculateInitialHeadersDesiredRectangles(cache, bounds, headerTabs);
            Rectangle[] initialHeadersEqualRectangles = CalculateInitialHeadersEqualRectangles(bounds, headerTabs, 0);
            // deltas holds per-tab corrections that, added to the desired widths, make the tabs
            // fill the same total width as the equal split whenever at least one tab is wider than
            // its share.
            int[] deltas = CalculateDeltas(initialHeadersDesiredRectangles, initialHeadersEqualRectangles);

            SetInitialTabsBounds(headerTabs, initialHeadersDesiredRectangles);
            // All tabs get one height: the tallest preliminary height plus the tab painter's
            // vertical overlap.
            AssignHeadersHeight(headerTabs, TabsPreliminaryResults.Max(x => x.Size.Height) + TabPainter.VerticalOverlap);
            Point topLeft = bounds.Location;
            int actualX = topLeft.X;
            int actualY = topLeft.Y;
            for (int i = 0; i < headerTabs.Count; i++) {
                headerTabs[i].IsVisible = true;
                int y = actualY;
                SchedulerHeaderTab tab = headerTabs[i];
                // Only the height set by AssignHeadersHeight is kept from the current bounds.
                // Position and width are recomputed here.
                int width = initialHeadersDesiredRectangles[i].Width + deltas[i];
                int height = tab.Bounds.Height;
                // Example with TabAreaPainter's values (up 2, selected down 4, other down 2), at y
                // 5 and height 20: a selected tab gets y 3 and height 26, and any other tab gets y
                // 5 and height 22.
                if (tab.IsSelected) {
                    y -= TabAreaPainter.OptTabSelectedHeaderUpGrow;
                    height += TabAreaPainter.OptTabSelectedHeaderUpGrow + TabAreaPainter.OptTabSelectedHeaderDownGrow;
                }
                else
                    height += TabAreaPainter.OptTabHeaderDownGrow;
                tab.Bounds = new Rectangle(actualX, y, width, height);
                tab.Bounds = TabAreaPainter.TabPainter.CoordConverter.Transform(bounds, tab.Bounds);
                tab.CalcLayout(cache, TabsPreliminaryResults[i]);
                // The next X advances by the width before inflation. Growth therefore overlaps the
                // neighbours instead of pushing them along.
                actualX += tab.Bounds.Width;
                if (tab.IsSelected)
                {
                    Rectangle rct = tab.Bounds;
                    // Inflate by half the grow widens each side. With an HGrow of 4 a selected tab
                    // gains 2 px left and right.
                    rct.Inflate(TabAreaPainter.OptTabSelectedHeaderHGrow / 2, 0);
                    tab.Bounds = rct;
                }
                else
                {
                    Rectangle rct = tab.Bounds;
                    rct.Inflate(TabAreaPainter.OptTabHeaderHGrow / 2, 0);
                    tab.Bounds = rct;
                }
                // Border bounds are computed last, from the final inflated bounds.
                tab.CalcBorderBounds(TabAreaPainter.TabPainter);
            }
            Header.TextBounds = bounds;
            Header.ImageBounds = bounds;
            UpdateToolTipVisibility(cache);
        }
        #endregion

        /// <summary>
        /// Tabs narrower than their equal share keep their desired width (delta 0). Their spare
        /// room is split among the rest, which are never narrower than their share. The first rem
        /// of those get 1 extra px. Example: desired [100,30,60] and equal [60,60,60] give total 30
        /// and need 2, so 15 each. Result [-25,0,15], widths [75,30,75], sum 180.
        /// </summary>
        private int[] CalculateDeltas(Rectangle[] bounds, Rectangle[] avgBounds) {
            int totalDelta = 0;
            int needDelta = 0;
            int[] result = new int[bounds.Length];
            for (int i = 0; i < bounds.Length; i++) {
                int delta = avgBounds[i].Width - bounds[i].Width;
                if (delta > 0)
                    totalDelta += delta;
                else {
                    result[i] = delta;
                    needDelta++;
                }
            }
            if (needDelta > 0) {
                int delta = totalDelta / needDelta;
                int rem = totalDelta % needDelta;
                for (int i = 0; i < bounds.Length; i++) {
                    if (avgBounds[i].Width <= bounds[i].Width) {
                        result[i] += delta;
                        if (rem > 0)
                            result[i]++;
                        rem--;
                    }
                }
            }
            return result;
        }
        /// <summary>
        /// Each tab's desired width at full bounds height, placed left to right from the bounds'
        /// left edge. Each rectangle passes through the coordinate converter, and the next X
        /// advances by the converted width.
        /// </summary>
        private Rectangle[] CalculateInitialHeadersDesiredRectangles(GraphicsCache cache, Rectangle bounds, IList<SchedulerHeaderTab> tabs) {
            SchedulerCoordConverter coordConverter = TabAreaPreliminaryResult.TabPainter.CoordConverter;
            Rectangle[] headersBounds = new Rectangle[tabs.Count];
            Point topLeft = bounds.Location;
            for (int i = 0; i < tabs.Count; i++) {
                SchedulerHeaderPreliminaryLayoutResult preliminaryResult = TabsPreliminaryResults[i];
                int tabWidth = tabs[i].CalcDesiredWidth(cache, preliminaryResult);
                var rect = new Rectangle(topLeft, new Size(tabWidth, bounds.Height));
                headersBounds[i] = coordConverter.Transform(bounds, rect);
                topLeft.X += headersBounds[i].Width;
            }
            return headersBounds;
        }

        #region Calculations
        protected internal override int CalculateAvailableContentHeight(int headerHeight, SchedulerHeaderPainter painter, SchedulerHeaderPreliminaryLayoutResult preliminaryLayout) {
            return base.CalculateAvailableContentHeight(headerHeight, painter, preliminaryLayout);
        }
        /// <summary>
        /// Sets both Bounds and AnchorBounds to the same height, keeping their positions and
        /// widths.
        /// </summary>
        protected internal virtual void AssignHeadersHeight(IList<SchedulerHeaderTab> tabs, int height) {
            foreach (SchedulerHeaderTab tab in tabs) {
                Rectangle bounds = tab.Bounds;
                bounds.Height = height;
                tab.Bounds = bounds;
                bounds = tab.AnchorBounds;
                bounds.Height = height;
                tab.AnchorBounds = bounds;
            }
        }
        /// <summary>
        /// The first tab keeps its desired rectangle. Each later tab is widened to the left by the
        /// painter's horizontal overlap so it overlaps its predecessor. A tab with no matching
        /// rectangle is hidden.
        /// </summary>
        protected virtual void SetInitialTabsBounds(IList<SchedulerHeaderTab> tabs, Rectangle[] headersBounds) {
            int tabsCount = tabs.Count;
            if (tabsCount > 0)
                tabs[0].Bounds = headersBounds[0];
            int horizontalOverlap = TabAreaPreliminaryResult.TabPainter.HorizontalOverlap;
            SchedulerCoordConverter coordConverter = TabAreaPreliminaryResult.TabPainter.CoordConverter;

            int headersBoundsLength = headersBounds.Length;
            for (int i = 1; i < tabsCount; i++) {
                if (i < headersBoundsLength) {
                    Rectangle bounds = headersBounds[i];
                    tabs[i].Bounds = coordConverter.Transform(bounds, RectUtils.ExpandToLeft(bounds, horizontalOverlap));
                }
                else
                    tabs[i].IsVisible = false;
            }
        }
        #endregion
        #region Preliminary calculation methods
        /// <summary>
        /// Every tab visited, even one past the limit, gets bounds at the header location with the
        /// header width and header height + 1. Example: header width 400 and a first-tab minimum of
        /// 25 give 400/25 + 2 = 18 tabs measured. A minimum of 100 is capped at 40 and gives 12.
        /// Tabs past the limit get no preliminary result.
        /// </summary>
        void CalculatePreliminaryTabs(GraphicsCache cache) {
            int tabWidth = Header.Bounds.Width;
            Point location = Header.Bounds.Location;

            int requestedWidth = -1;
            int tabsCount = Int32.MaxValue;
            for (int i = 0; i < tabArea.HeaderTabs.Count; i++) {
                SchedulerHeaderTab tab = tabArea.HeaderTabs[i];
                tab.Bounds = new Rectangle(location, new Size(tabWidth, Header.Bounds.Height + 1));
                if (i >= tabsCount)
                    break;
                SchedulerHeaderPreliminaryLayoutResult result = tab.CalculateHeaderPreliminaryLayout(cache, TabAreaPreliminaryResult.TabPainter, PreliminaryResult.ViewSize);
                if (requestedWidth < 0) {
                    requestedWidth = tab.CalcMinimumWidth(cache, result);
                    tabsCount = tabWidth / Math.Min(requestedWidth, minTabWidth) + 2;
                }
                TabsPreliminaryResults.Add(result);
            }
        }
        /// <summary>
        /// Splits the bounds, widened right by groupSeparatorWidth (0 in CalcLayout), into one
        /// equal slot per tab, converted by the tab painter's coordinate converter.
        /// </summary>
        Rectangle[] CalculateInitialHeadersEqualRectangles(Rectangle bounds, IList<SchedulerHeaderTab> tabs, int groupSeparatorWidth) {
            SchedulerCoordConverter coordConverter = TabAreaPreliminaryResult.TabPainter.CoordConverter;
            Rectangle expandedRect = coordConverter.Transform(bounds, RectUtils.ExpandToRight(bounds, groupSeparatorWidth));
            Rectangle[] headersBounds = RectUtils.SplitHorizontally(expandedRect, tabs.Count);
            coordConverter.TransformRectangles(expandedRect, headersBounds);
            return headersBounds;
        }
        #endregion
    }
}
