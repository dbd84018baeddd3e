/*
 * Abstract base for task scheduling strategies: it keeps the GanttControl given at construction
 * and leaves subclasses to compute a task's schedule and baseline by id and to decide which field
 * names they accept.
 */
using DevExpress.XtraGantt.Scheduling;

namespace DevExpress.XtraGantt.Internal.Scheduling {
    public abstract class TaskSchedulingStrategyBase {
        readonly GanttControl ganttControl;

        public TaskSchedulingStrategyBase(GanttControl ganttControl) {
            this.ganttControl = ganttControl;
        }

        protected GanttControl GanttControl { get { return ganttControl; } }

        public abstract void Calculate(GanttControlTask task, int id);
        public abstract void CalculateBaseline(GanttControlTask task, int id);

        internal abstract bool ValidateFieldName(string fieldName);
    }
}
