/*
 * Defines the ribbon content for the Gantt control's split view, plus captions for other Gantt
 * ribbon pages, groups and a category. GanttSplitViewBarCreator pairs the split view page group
 * with a builder. On PopulateItems, that builder adds an allow-resize check item and two drop-down
 * sub items, one holding four panel visibility choices and one holding four fixed panel choices.
 * Each bar item class only returns a GanttCommandId and inherits the rest from its Gantt command
 * base class. The page, group and category classes supply captions read from GanttLocalizer.
 */
using System;
using DevExpress.XtraBars.Commands;
using DevExpress.XtraBars.Commands.Ribbon;

namespace DevExpress.XtraGantt.Ribbon {
    internal class GanttSplitViewBarCreator : GanttViewBarCreator {
        /// <summary>
        /// Reports the same type as the group instance created below.
        /// </summary>
        public override Type SupportedRibbonPageGroupType { get { return typeof(GanttSplitViewRibbonPageGroup); } }

        public override CommandBasedBarItemBuilder CreateBarItemBuilder() {
            return new GanttSplitViewBarItemBuilder();
        }

        public override CommandBasedRibbonPageGroup CreateRibbonPageGroupInstance() {
            return new GanttSplitViewRibbonPageGroup();
        }
    }

    internal class GanttSplitViewBarItemBuilder : CommandBasedBarItemBuilder {
        public override void PopulateItems(System.Collections.Generic.List<DevExpress.XtraBars.BarItem> items, BarCreationContextBase creationContex) {
            // Items are added in this order: resize toggle, panel visibility menu, fixed panel
            // menu.
            items.Add(new GanttAllowResizeBarCheckItem());

            GanttPanelVisibilityBarSubItem panelVisibilitySubItem = new GanttPanelVisibilityBarSubItem();
            items.Add(panelVisibilitySubItem);
            // Children are added through the IBarSubItem view of the sub item. Only the sub item
            // itself is in items, so its check items are not in the flat list.
            IBarSubItem panelVisibilitySubItemActual = panelVisibilitySubItem;
            // Menu order follows call order: Default, Both, Chart, Tree.
            panelVisibilitySubItemActual.AddBarItem(new GanttPanelVisibilityDefaultBarCheckItem());
            panelVisibilitySubItemActual.AddBarItem(new GanttPanelVisibilityBothBarCheckItem());
            panelVisibilitySubItemActual.AddBarItem(new GanttPanelVisibilityChartBarCheckItem());
            panelVisibilitySubItemActual.AddBarItem(new GanttPanelVisibilityTreeBarCheckItem());

            GanttFixedPanelBarSubItem fixedPanelSubItem = new GanttFixedPanelBarSubItem();
            items.Add(fixedPanelSubItem);
            IBarSubItem fixedPanelSubItemActual = fixedPanelSubItem;
            // Same order as the panel visibility menu: Default, then None, Chart, Tree.
            fixedPanelSubItemActual.AddBarItem(new GanttFixedPanelDefaultBarCheckItem());
            fixedPanelSubItemActual.AddBarItem(new GanttFixedPanelNoneBarCheckItem());
            fixedPanelSubItemActual.AddBarItem(new GanttFixedPanelChartBarCheckItem());
            fixedPanelSubItemActual.AddBarItem(new GanttFixedPanelTreeBarCheckItem());
        }
    }

    public class GanttSplitViewRibbonPageGroup : GanttRibbonPageGroup {
        /// <summary>
        /// The caption is looked up each time the property is read, so it follows the localizer
        /// current at that moment.
        /// </summary>
        public override string DefaultText { get { return DevExpress.XtraGantt.Localization.GanttLocalizer.GetString(DevExpress.XtraGantt.Localization.GanttStringId.SplitViewRibbonPageGroupCaption); } }
    }

    public class GanttAllowResizeBarCheckItem : GanttCommandBarCheckItem {
        /// <summary>
        /// Only the command id distinguishes this item, and each item class below follows the same
        /// pattern with its own id.
        /// </summary>
        protected override GanttCommandId CommandId { get { return GanttCommandId.ChangeAllowResize; } }
    }

    public class GanttPanelVisibilityBarSubItem : GanttCommandBarSubItem {
        /// <summary>
        /// Sub items also carry a command id, here for the drop-down that holds the four panel
        /// visibility check items.
        /// </summary>
        protected override GanttCommandId CommandId { get { return GanttCommandId.ChoosePanelVisibility; } }
    }

    public class GanttFixedPanelBarSubItem : GanttCommandBarSubItem {
        protected override GanttCommandId CommandId { get { return GanttCommandId.ChooseFixedPanel; } }
    }

    public class GanttPanelVisibilityDefaultBarCheckItem : GanttCommandBarCheckItem {
        protected override GanttCommandId CommandId { get { return GanttCommandId.SetDefaultPanelVisibility; } }
    }

    public class GanttPanelVisibilityBothBarCheckItem : GanttCommandBarCheckItem {
        protected override GanttCommandId CommandId { get { return GanttCommandId.SetBothPanelsVisibility; } }
    }

    public class GanttPanelVisibilityChartBarCheckItem : GanttCommandBarCheckItem {
        protected override GanttCommandId CommandId { get { return GanttCommandId.SetChartPanelVisibility; } }
    }

    public class GanttPanelVisibilityTreeBarCheckItem : GanttCommandBarCheckItem {
        protected override GanttCommandId CommandId { get { return GanttCommandId.SetTreePanelVisibility; } }
    }

    public class GanttFixedPanelDefaultBarCheckItem : GanttCommandBarCheckItem {
        protected override GanttCommandId CommandId { get { return GanttCommandId.SetDefaultFixedPanel; } }
    }

    public class GanttFixedPanelNoneBarCheckItem : GanttCommandBarCheckItem {
        protected override GanttCommandId CommandId { get { return GanttCommandId.SetNoneFixedPanel; } }
    }

    public class GanttFixedPanelChartBarCheckItem : GanttCommandBarCheckItem {
        protected override GanttCommandId CommandId { get { return GanttCommandId.SetChartFixedPanel; } }
    }

    public class GanttFixedPanelTreeBarCheckItem : GanttCommandBarCheckItem {
        protected override GanttCommandId CommandId { get { return GanttCommandId.SetTreeFixedPanel; } }
    }

    /// <summary>
    /// Ribbon pages derive directly from ControlCommandBasedRibbonPage, while groups and the
    /// category use Gantt-specific bases.
    /// </summary>
    public class GanttViewRibbonPage : DevExpress.XtraBars.Commands.Ribbon.ControlCommandBasedRibbonPage {
        public override string DefaultText { get { return DevExpress.XtraGantt.Localization.GanttLocalizer.GetString(DevExpress.XtraGantt.Localization.GanttStringId.ViewRibbonPageCaption); } }
    }

    public class GanttChartToolsRibbonPageCategory : GanttRibbonPageCategory {
        public override string DefaultText { get { return DevExpress.XtraGantt.Localization.GanttLocalizer.GetString(DevExpress.XtraGantt.Localization.GanttStringId.ChartToolsRibbonPageCategoryCaption); } }
    }

    public class GanttScheduleRibbonPageGroup : GanttRibbonPageGroup {
        public override string DefaultText { get { return DevExpress.XtraGantt.Localization.GanttLocalizer.GetString(DevExpress.XtraGantt.Localization.GanttStringId.ScheduleRibbonPageGroupCaption); } }
    }

    public class GanttColumnsRibbonPageGroup : GanttRibbonPageGroup {
        public override string DefaultText { get { return DevExpress.XtraGantt.Localization.GanttLocalizer.GetString(DevExpress.XtraGantt.Localization.GanttStringId.ColumnsRibbonPageGroupCaption); } }
    }

    public class GanttTaskRibbonPage : DevExpress.XtraBars.Commands.Ribbon.ControlCommandBasedRibbonPage {
        public override string DefaultText { get { return DevExpress.XtraGantt.Localization.GanttLocalizer.GetString(DevExpress.XtraGantt.Localization.GanttStringId.TaskRibbonPageCaption); } }
    }

    public class GanttFormatRibbonPage : DevExpress.XtraBars.Commands.Ribbon.ControlCommandBasedRibbonPage {
        public override string DefaultText { get { return DevExpress.XtraGantt.Localization.GanttLocalizer.GetString(DevExpress.XtraGantt.Localization.GanttStringId.FormatRibbonPageCaption); } }
    }
}
