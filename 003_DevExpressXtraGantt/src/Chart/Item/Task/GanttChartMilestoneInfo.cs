// Own type of the Gantt fragment: GanttChartMilestoneInfo, written from its callers.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace DevExpress.XtraGantt.Chart.Item.Task {
    /// <summary>A task of no duration, drawn as a square centred on its date.</summary>
    public class GanttChartMilestoneInfo : GanttChartTaskInfo {
        public GanttChartMilestoneInfo(GanttControlNode node, GanttControlTask task) : base(node, task) { }
        public override GanttChartItemType Type { get { return GanttChartItemType.Milestone; } }
        protected override RectangleF CalcShapeBounds(double left, double right, float top, float height) {
            return new RectangleF((float)left - height / 2f, top, height, height);
        }
    }
}
