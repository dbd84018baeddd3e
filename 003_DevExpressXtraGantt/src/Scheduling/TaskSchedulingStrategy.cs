/*
 * Reads the start, duration and finish as stored, without any calendar arithmetic; the derived
 * strategies override both calculations completely. The task is ready when both dates exist, even
 * if the duration is null. ValidationResult is rebuilt from a CheckNonWorkTime test of each date.
 * ValidateFieldName accepts the start, finish and duration field names.
 */
using DevExpress.XtraGantt.Internal.Scheduling;
namespace DevExpress.XtraGantt.Scheduling {
    public class TaskSchedulingStrategy : TaskSchedulingStrategyBase {
        public TaskSchedulingStrategy(GanttControl ganttCotnrol) : base(ganttCotnrol) { }
        public override void Calculate(GanttControlTask task, int id) {
            task.ScheduledStartDate = GanttControl.GetStartDate(id);
            task.ScheduledDuration = GanttControl.GetDuration(id);
            task.ScheduledFinishDate = GanttControl.GetFinishDate(id);
            task.IsReady = (task.ScheduledStartDate != null && task.ScheduledFinishDate != null);
            if(task.IsReady)
            {
                task.ValidationResult = 
                    (GanttControl.ScheduleCalculator.CheckNonWorkTime(task.ScheduledStartDate.Value) ? TaskValidationResult.StartDateIsCorrect : TaskValidationResult.None) |
                    (GanttControl.ScheduleCalculator.CheckNonWorkTime(task.ScheduledFinishDate.Value) ? TaskValidationResult.FinishDateIsCorrect : TaskValidationResult.None);
            }
        }

        public override void CalculateBaseline(GanttControlTask task, int id) {
            task.ScheduledBaselineStartDate = GanttControl.GetBaselineStartDate(id);
            task.ScheduledBaselineDuration = GanttControl.GetBaselineDuration(id);
            task.ScheduledBaselineFinishDate = GanttControl.GetBaselineFinishDate(id);
            // The baseline's readiness likewise depends only on its two dates.
            task.BaselineIsReady = (task.ScheduledBaselineStartDate != null && task.ScheduledBaselineFinishDate != null);
        }
        internal override bool ValidateFieldName(string fieldName) {
            return fieldName == GanttControl.ChartMappings.StartDateFieldName ||
                fieldName == GanttControl.ChartMappings.FinishDateFieldName||
                fieldName == GanttControl.ChartMappings.DurationFieldName;
        }
    }
}
