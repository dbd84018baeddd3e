/*
 * Takes the start and finish dates from the control and derives the duration as the working time
 * between them, using ScheduleCalculator.CalcDuration. The task is ready only when both dates
 * exist, because CalcDuration returns null otherwise. The baseline follows the same path without
 * validation. ValidateFieldName accepts only the start and finish field names.
 */
namespace DevExpress.XtraGantt.Scheduling {
    public class TaskDurationSchedulingStrategy : TaskSchedulingStrategy {
        public TaskDurationSchedulingStrategy(GanttControl ganttCotnrol) : base(ganttCotnrol) { }
        public override void Calculate(GanttControlTask task, int id) {
            task.ScheduledFinishDate = GanttControl.GetFinishDate(id);
            task.ScheduledStartDate = GanttControl.GetStartDate(id);
            task.ScheduledDuration = GanttControl.ScheduleCalculator.CalcDuration(task.ScheduledStartDate, task.ScheduledFinishDate);
            task.IsReady = (task.ScheduledDuration != null);

            if (task.IsReady)
            {
                // Replaces the whole ValidationResult. Each flag is set when CheckNonWorkTime
                // returns true for its date. If the task is not ready, the previous result stays.
                task.ValidationResult =
                    (GanttControl.ScheduleCalculator.CheckNonWorkTime(task.ScheduledStartDate.Value) ? TaskValidationResult.StartDateIsCorrect : TaskValidationResult.None) |
                    (GanttControl.ScheduleCalculator.CheckNonWorkTime(task.ScheduledFinishDate.Value) ? TaskValidationResult.FinishDateIsCorrect : TaskValidationResult.None);
            }
        }

        public override void CalculateBaseline(GanttControlTask task, int id) {
            task.ScheduledBaselineStartDate = GanttControl.GetBaselineStartDate(id);
            task.ScheduledBaselineFinishDate = GanttControl.GetBaselineFinishDate(id);
            task.ScheduledBaselineDuration = GanttControl.ScheduleCalculator.CalcDuration(task.ScheduledBaselineStartDate, task.ScheduledBaselineFinishDate);
            task.BaselineIsReady = (task.ScheduledBaselineDuration != null);
        }
        internal override bool ValidateFieldName(string fieldName) {
            return fieldName == GanttControl.ChartMappings.StartDateFieldName ||
                fieldName == GanttControl.ChartMappings.FinishDateFieldName;
        }
    }
}
