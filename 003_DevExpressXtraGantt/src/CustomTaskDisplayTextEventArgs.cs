/*
 * Lets a handler change the left, inside and right captions of a task bar. Each property reads and
 * writes straight through to the wrapped task info, and RightText maps to its Text property.
 */
namespace DevExpress.XtraGantt {
    using System;

    using DevExpress.XtraGantt.Chart.Item.Task;

    public class CustomTaskDisplayTextEventArgs : EventArgs {
        internal CustomTaskDisplayTextEventArgs(GanttChartTaskInfo taskInfo) {
            TaskInfo = taskInfo;
        }
        public GanttControlNode Node { get { return TaskInfo.Node; } }
        public GanttChartTaskInfo TaskInfo { get; protected set; }
        public string LeftText { get { return TaskInfo.LeftText; } set { TaskInfo.LeftText = value; } }
        public string InsideText { get { return TaskInfo.InsideText; } set { TaskInfo.InsideText = value; } }
        public string RightText { get { return TaskInfo.Text; } set { TaskInfo.Text = value; } }
    }
}
