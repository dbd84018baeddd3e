/*
 * Computes the date range that a node's task occupies on the chart and widens ranges by a margin
 * on each side.
 */
using System;
using DevExpress.XtraGantt.Chart;
using DevExpress.XtraGantt.Internal;
using DevExpress.XtraGantt.Internal.Helpers;
using DevExpress.XtraGantt.Utils;

namespace DevExpress.XtraGantt.Chart {
	static class DateTimeRangeExtensions {
		public static DateTimeRange GetVisibleRange(this ViewInfo.GanttChartViewInfo vi, GanttControlNode node) {
			// Dates already computed for the view are used first. After that come the task's
			// scheduled dates, then the control's start and finish for the node, and finally
			// DateTime.MinValue or MaxValue for whichever end is still unknown.
			if(vi.TasksInfo.TryGetValue(node.Id, out var taskInfo)) {
				return new DateTimeRange(taskInfo.StartDate, taskInfo.FinishDate);
			}
			var task = node.GetTask();
			// A node without a task spans the whole DateTime range.
			if(task is null) return new DateTimeRange(DateTime.MinValue, DateTime.MaxValue);
			var control = vi.GanttViewInfo.GanttControl;
			var start = task.ScheduledStartDate ?? GetStartDate(node, control);
			var finish = task.ScheduledFinishDate ?? GetFinishDate(node, control);

			return new DateTimeRange(start, finish);
		}
		private static DateTime GetFinishDate(GanttControlNode node, GanttControl control) => control.GetFinishDate(node.Id) ?? DateTime.MaxValue;

		private static DateTime GetStartDate(GanttControlNode node, GanttControl control) => control.GetStartDate(node.Id) ?? DateTime.MinValue;

		public static DateTimeRange Enlarge(this DateTimeRange range, TimeSpan margin) => Enlarge(range, margin, margin);

		public static DateTimeRange Enlarge(this DateTimeRange range, TimeSpan margin, ViewInfo.GanttChartViewInfo vi) => Enlarge(range, margin, margin, vi);

		/// <summary>
		/// minMargin is subtracted from Start and maxMargin is added to End, so positive margins
		/// widen the range on both sides.
		/// </summary>
		public static DateTimeRange Enlarge(this DateTimeRange range, TimeSpan minMargin, TimeSpan maxMargin) {
			return new DateTimeRange(range.Start.AddSafe(minMargin.Negate()), range.End.AddSafe(maxMargin));
		}

		/// <summary>
		/// Both ends go through LogicalToDisplayConverter.AddDuration, which in turn calls AddSafe.
		/// </summary>
		public static DateTimeRange Enlarge(this DateTimeRange range, TimeSpan minMargin, TimeSpan maxMargin, ViewInfo.GanttChartViewInfo vi) {
			return new DateTimeRange(vi.LogicalToDisplayConverter.AddDuration(range.Start, minMargin.Negate()),
				vi.LogicalToDisplayConverter.AddDuration(range.End, maxMargin));
		}
	}
}
