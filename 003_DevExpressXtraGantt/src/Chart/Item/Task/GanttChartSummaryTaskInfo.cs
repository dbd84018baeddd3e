// Own type of the Gantt fragment: GanttChartSummaryTaskInfo, written from its callers.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace DevExpress.XtraGantt.Chart.Item.Task {
    /// <summary>The bar of a task with child tasks.</summary>
    public class GanttChartSummaryTaskInfo : GanttChartTaskInfo {
        public GanttChartSummaryTaskInfo(GanttControlNode node, GanttControlTask task) : base(node, task) { }
        public override GanttChartItemType Type { get { return GanttChartItemType.SummaryTask; } }
    }
}
