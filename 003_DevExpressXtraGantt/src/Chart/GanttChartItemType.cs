/*
 * Kinds of element a Gantt chart item can represent.
 */
namespace DevExpress.XtraGantt.Chart {
	public enum GanttChartItemType {
		Task,
		SummaryTask,
		Milestone,
		TextLabel,
		TaskDependency,
		Progress,
		Baseline,
		SummaryTaskBaseline,
		MilestoneBaseline
	}
}
