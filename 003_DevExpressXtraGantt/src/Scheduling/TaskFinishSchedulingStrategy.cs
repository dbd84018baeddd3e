/*
 * Reads the start date and duration, then computes the finish date forward through working time
 * with CalcFinishDate. The task is ready only when both inputs exist. ValidationResult is
 * overwritten with the start-date flag alone, so any earlier finish flag is dropped. The baseline
 * is computed the same way without validation. Only the start and duration field names are
 * accepted.
 */
namespace DevExpress.XtraGantt.Scheduling {
    public class TaskFinishSchedulingStrategy : TaskSchedulingStrategy {
        public TaskFinishSchedulingStrategy(GanttControl ganttCotnrol) : base(ganttCotnrol) { }
        public override void Calculate(GanttControlTask task, int id) {
            task.ScheduledStartDate = GanttControl.GetStartDate(id);
            task.ScheduledDuration = GanttControl.GetDuration(id);
            task.ScheduledFinishDate = GanttControl.ScheduleCalculator.CalcFinishDate(task.ScheduledStartDate, task.ScheduledDuration);
            task.IsReady = (task.ScheduledFinishDate != null);

            if (task.IsReady)
            {
                task.ValidationResult = (GanttControl.ScheduleCalculator.CheckNonWorkTime(task.ScheduledStartDate.Value) ? TaskValidationResult.StartDateIsCorrect : TaskValidationResult.None);
            }
        }

        public override void CalculateBaseline(GanttControlTask task, int id) {
            task.ScheduledBaselineStartDate = GanttControl.GetBaselineStartDate(id);
            task.ScheduledBaselineDuration = GanttControl.GetBaselineDuration(id);
            task.ScheduledBaselineFinishDate = GanttControl.ScheduleCalculator.CalcFinishDate(task.ScheduledBaselineStartDate, task.ScheduledBaselineDuration);
            task.BaselineIsReady = (task.ScheduledBaselineFinishDate != null);
        }
        internal override bool ValidateFieldName(string fieldName) {
            return fieldName == GanttControl.ChartMappings.StartDateFieldName ||
                fieldName == GanttControl.ChartMappings.DurationFieldName;
        }
    }
}
