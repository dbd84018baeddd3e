/*
 * Skin-based tab area painter. Tab row layout options are read from the current skin, scaled for
 * DPI, and reach TabAreaContentLayoutCalculator through ITabPainterContainer. Tabs are drawn by a
 * SchedulerHeaderTabSkinPainter this painter creates itself, and the selected tab is drawn last.
 */
using System.Collections.Generic;
using DevExpress.LookAndFeel;
using DevExpress.Skins;
using DevExpress.Utils.Drawing;
using DevExpress.XtraScheduler.Internal;
using DevExpress.XtraScheduler.Native;

namespace DevExpress.XtraScheduler.Drawing {
    public class TabAreaSkinPainter : SchedulerHeaderSkinPainter, ITabPainterContainer {
        public TabAreaSkinPainter(bool isRightToLeft, UserLookAndFeel lookAndFeel)
            : base(isRightToLeft, lookAndFeel) {
            // The tab painter is created here with the same direction and look-and-feel, whereas
            // TabAreaPainter receives its tab painter from outside.
            this.TabPainter = new SchedulerHeaderTabSkinPainter(isRightToLeft, lookAndFeel);
        }
        /// <summary>
        /// Horizontal options use the horizontal DPI factor and vertical ones the vertical factor.
        /// A property missing from the skin yields 0.
        /// </summary>
        public int OptTabRowIndentNear { get { return GetPropertyValue(SchedulerSkins.OptTabRowIndentNear, true); } }
        public int OptTabRowIndentFar { get { return GetPropertyValue(SchedulerSkins.OptTabRowIndentFar, true); } }
        public int OptTabHeaderDownGrow { get { return GetPropertyValue(SchedulerSkins.OptTabHeaderDownGrow, false); } }
        public int OptTabSelectedHeaderDownGrow { get { return GetPropertyValue(SchedulerSkins.OptTabSelectedHeaderDownGrow, false); } }
        public int OptTabSelectedHeaderUpGrow { get { return GetPropertyValue(SchedulerSkins.OptTabSelectedHeaderUpGrow, false); } }
        public int OptTabSelectedHeaderHGrow { get { return GetPropertyValue(SchedulerSkins.OptTabSelectedHeaderHGrow, true); } }
        public int OptTabHeaderHGrow { get { return GetPropertyValue(SchedulerSkins.OptTabHeaderHGrow, true); } }
        public override bool ShouldCacheSkinElementInfo { get { return false; } }
        public override int CaptionLineWidth { get { return 0; } }

        SchedulerHeaderPainter TabPainter { get; set; }
        #region ITabPainterContainer implementation
        SchedulerHeaderPainter ITabPainterContainer.TabPainter { get { return TabPainter; } }
        #endregion
        public override void Draw(GraphicsCache cache, SchedulerHeader header, ISupportCustomDraw customDrawProvider) {
            TabArea tabArea = (TabArea)header;
            this.DrawBackground(cache, header);

            SchedulerHeaderTab activeTab = null;
            List<SchedulerHeaderTab> tabs = tabArea.HeaderTabs;
            // Same order as TabAreaPainter: unselected tabs from last to first, then the selected
            // tab on top.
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
        /// <summary>
        /// Goes through SchedulerSkinManager with a loader. The loader reads the named property
        /// from the skin, rounded and scaled by the factor matching isHorizontal, with 0 as the
        /// default.
        /// </summary>
        int GetPropertyValue(string skinPropertyName, bool isHorizontal) {
            return SchedulerSkinManager.GetOrLoadSkinValue(LookAndFeel, skinPropertyName, (skin) => {
                int scaleFactor = isHorizontal ? ScaleDPI.ScaleFactorHorz : ScaleDPI.ScaleFactorVert;
                return skin.Properties.GetRoundScaledIntegerOrDefault(skinPropertyName, 0, scaleFactor);
            });
        }
    }
}
