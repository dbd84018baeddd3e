/*
 * Reads the finish date and duration, then walks backward through working time to compute the
 * start with CalcStartDate. The task is ready only when both inputs exist. Validation updates only
 * the finish flag. The baseline is computed the same way, and only the finish and duration field
 * names are accepted.
 */
namespace DevExpress.XtraGantt.Scheduling {
    public class TaskStartSchedulingStrategy : TaskSchedulingStrategy {
        public TaskStartSchedulingStrategy(GanttControl ganttCotnrol) : base(ganttCotnrol) { }
        public override void Calculate(GanttControlTask task, int id) {
            task.ScheduledFinishDate = GanttControl.GetFinishDate(id);
            task.ScheduledDuration = GanttControl.GetDuration(id);
            task.ScheduledStartDate = GanttControl.ScheduleCalculator.CalcStartDate(task.ScheduledFinishDate, task.ScheduledDuration);
            task.IsReady = (task.ScheduledStartDate != null);
            if (task.IsReady)
            {
                // Unlike the other strategies, this keeps the existing flags, clearing and
                // re-evaluating only FinishDateIsCorrect. A StartDateIsCorrect flag set earlier
                // therefore survives.
                task.ValidationResult = (task.ValidationResult & ~TaskValidationResult.FinishDateIsCorrect) |
                    (GanttControl.ScheduleCalculator.CheckNonWorkTime(task.ScheduledFinishDate.Value) ? TaskValidationResult.FinishDateIsCorrect : TaskValidationResult.None);
            }
        }

        public override void CalculateBaseline(GanttControlTask task, int id) {
            task.ScheduledBaselineFinishDate = GanttControl.GetBaselineFinishDate(id);
            task.ScheduledBaselineDuration = GanttControl.GetBaselineDuration(id);
            task.ScheduledBaselineStartDate = GanttControl.ScheduleCalculator.CalcStartDate(task.ScheduledBaselineFinishDate, task.ScheduledBaselineDuration);
            task.BaselineIsReady = (task.ScheduledBaselineStartDate != null);
        }
        internal override bool ValidateFieldName(string fieldName) {
            return fieldName == GanttControl.ChartMappings.FinishDateFieldName||
                fieldName == GanttControl.ChartMappings.DurationFieldName;
        }
    }
}
