/*
 * Arguments for showing a task tooltip: handlers read the task through Info or Node and fill Text
 * or SuperTip, both null until set.
 */
namespace DevExpress.XtraGantt {
    using System;
    using DevExpress.Utils;
    using XtraGantt.Chart.Item.Task;

    public class GanttTaskToolTipShowingEventArgs : EventArgs {
        public GanttTaskToolTipShowingEventArgs(GanttChartTaskInfo taskInfo) {
            this.Info = taskInfo;
        }
        public GanttControlNode Node { get { return Info.Node; } }
        public GanttChartTaskInfo Info { get; private set; }
        public string Text { get; set; }
        public SuperToolTip SuperTip { get; set; }
    }
}
