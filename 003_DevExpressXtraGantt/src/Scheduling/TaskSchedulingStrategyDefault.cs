/*
 * A strategy that does nothing. Its calculations leave the task untouched, and ValidateFieldName
 * rejects every name. One shared instance, built with a null control, is exposed through Default.
 */
using DevExpress.XtraGantt.Internal.Scheduling;
namespace DevExpress.XtraGantt.Scheduling {
    public class TaskSchedulingStrategyDefault : TaskSchedulingStrategyBase {
        static TaskSchedulingStrategyDefault @default = new TaskSchedulingStrategyDefault();
        public TaskSchedulingStrategyDefault() : base(null) { }
        public static TaskSchedulingStrategyDefault Default { get { return @default; } }
        public override void Calculate(GanttControlTask task, int id) { }
        public override void CalculateBaseline(GanttControlTask task, int id) { }
        internal override bool ValidateFieldName(string fieldName) {
            return false;
        }
    }
}
