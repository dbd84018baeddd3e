/*
 * Builds the chart item infos used when printing. Dependency lines, regular tasks, milestones and
 * summary tasks each take their appearance from the matching entry of the control's
 * AppearancePrint instead of the on-screen appearance. GanttChartPrintViewInfo installs this
 * creator, so the chart items it lays out are styled for output.
 */
using DevExpress.XtraGantt.Scheduling;
using DevExpress.XtraGantt.ViewInfo;
using DevExpress.XtraGantt.Painter;
using System.Drawing.Drawing2D;
using DevExpress.XtraGantt.Chart.Item.Indicator;
using DevExpress.XtraGantt.Chart.Item;
using DevExpress.XtraGantt.Chart.Item.Task;
using DevExpress.XtraGantt.Chart;
using DevExpress.XtraGantt.Chart.Item.Dependency;

namespace DevExpress.XtraGantt.Printing {
    public class GanttChartPrintItemsInfoCreator : GanttChartItemsInfoCreator {
        public GanttChartPrintItemsInfoCreator(GanttChartViewInfo vi) : base(vi) {
        }

        protected override GanttTaskDependencyInfo CreateTaskDependencyInfo(GanttControlNode start, GanttControlNode end) {
            // Keeps the base construction of the dependency info and only overwrites its
            // appearance afterwards, while the task factories below construct their infos
            // directly.
            var res = base.CreateTaskDependencyInfo(start, end);
            res.Appearance.Assign(control.AppearancePrint.Dependency);
            return res;
        }

        protected override GanttChartTaskInfo CreateTaskInfo(GanttControlNode node, GanttControlTask task) {
            var res = new GanttChartTaskInfo(node, task);
            res.Appearance.Assign(control.AppearancePrint.Task);
            return res;
        }

        protected override GanttChartMilestoneInfo CreateMilestoneInfo(GanttControlNode node, GanttControlTask task) {
            var res = new GanttChartMilestoneInfo(node, task);
            res.Appearance.Assign(control.AppearancePrint.Milestone);
            return res;
        }

        protected override GanttChartTaskInfo CreateSummaryTaskInfo(GanttControlNode node, GanttControlTask task) {
            // A GanttChartSummaryTaskInfo is returned through the GanttChartTaskInfo return type,
            // so summary rows keep their own item type while using the SummaryTask print
            // appearance.
            var res = new GanttChartSummaryTaskInfo(node, task);
            res.Appearance.Assign(control.AppearancePrint.SummaryTask);
            return res;
        }
    }
}
