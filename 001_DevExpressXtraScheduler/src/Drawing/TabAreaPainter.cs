/*
 * Paints a tab area in non-skin styles. Fixed pixel options feed TabAreaContentLayoutCalculator
 * through ITabPainterContainer. The area draws only its background, and each tab is drawn by the
 * tab painter passed in.
 */
using System.Collections.Generic;
using DevExpress.Skins;
using DevExpress.Utils.Drawing;
using DevExpress.XtraScheduler.Internal;
using DevExpress.XtraScheduler.Native;

namespace DevExpress.XtraScheduler.Drawing {
    public class TabAreaPainter: SchedulerHeaderPainter, ITabPainterContainer {
        public TabAreaPainter(bool isRightToLeft, SchedulerHeaderPainter tabHeaderPainter)
            : base(isRightToLeft) {
            TabPainter = tabHeaderPainter;
        }
        /// <summary>
        /// Fixed values: a selected tab rises 2 px, extends 4 px down and widens 2 px per side.
        /// Other tabs extend 2 px down and don't widen, and the row has no indents.
        /// </summary>
        public int OptTabRowIndentNear { get { return 0; } }
        public int OptTabRowIndentFar { get { return 0; } }
        public int OptTabSelectedHeaderDownGrow { get { return 4; } }
        public int OptTabSelectedHeaderUpGrow { get { return 2; } }
        public int OptTabSelectedHeaderHGrow { get { return 4; } }
        public int OptTabHeaderHGrow { get { return 0; } }
        public int OptTabHeaderDownGrow { get { return 2; } }

        SchedulerHeaderPainter TabPainter { get; set; }
        #region ITabPainterContainer implementation
        SchedulerHeaderPainter ITabPainterContainer.TabPainter { get { return TabPainter; } }
        #endregion
        /// <summary>
        /// The four border methods are empty, so the area paints no border; only the tabs get
        /// borders.
        /// </summary>
        protected override void DrawBottomBorder(GraphicsCache cache, BorderObjectViewInfo viewInfo) {
        }
        protected override void DrawLeftBorder(GraphicsCache cache, BorderObjectViewInfo viewInfo) {
        }
        protected override void DrawRightBorder(GraphicsCache cache, BorderObjectViewInfo viewInfo) {
        }
        protected override void DrawTopBorder(GraphicsCache cache, BorderObjectViewInfo viewInfo) {
        }
        public override void Draw(GraphicsCache cache, SchedulerHeader header, ISupportCustomDraw customDrawProvider) {
            TabArea tabArea = (TabArea)header;
            this.DrawBackground(cache, header);

            SchedulerHeaderTab activeTab = null;
            List<SchedulerHeaderTab> tabs = tabArea.HeaderTabs;
            // Unselected tabs are drawn from last to first, so each earlier tab paints over its
            // overlap with the next. The selected tab is held back and drawn last, so it ends up
            // above its neighbours.
            for (int i = tabs.Count - 1; i > -1; i--) {
                SchedulerHeaderTab tab = tabs[i];
                if (tab.IsSelected) {
                    activeTab = tab;
                    continue;
                }
                TabPainter.Draw(cache, tab, customDrawProvider);
            }
            if (activeTab != null)
                TabPainter.Draw(cache, activeTab, customDrawProvider);
        }
    }
}
