/*
 * An immutable pair that links a start node to an end node. Both are set in the constructor, and
 * nothing in the class changes them afterward.
 */
using DevExpress.XtraGantt.Scheduling;
namespace DevExpress.XtraGantt {
    public class GanttControlDependency {
        public GanttControlDependency(GanttControlNode start, GanttControlNode end) {
            Start = start; End = end;
        }
        public GanttControlNode Start { get; private set; }
        public GanttControlNode End { get; private set; }
    }
}
