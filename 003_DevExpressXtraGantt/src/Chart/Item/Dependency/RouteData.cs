/*
 * Immutable router input: begin and end drawing points, whether the end is met at a shape's top or
 * bottom, and per-row task data. NodeRouteData holds a row's visible index, its widened time range
 * and the midpoint of the unwidened range.
 */
using System;
using System.Collections.Generic;
namespace DevExpress.XtraGantt.Chart.Item.Dependency {
	class RouteData {
		public GanttChartPointF BeginPoint { get; }
		public GanttChartPointF EndPoint { get; }
		public bool IsTopBottom { get; }
		public IEnumerable<NodeRouteData> Tasks { get; }
		public RouteData(GanttChartPointF beginPoint, GanttChartPointF endPoint, IEnumerable<NodeRouteData> tasks, bool isTopBottom) {
			BeginPoint = beginPoint;
			EndPoint = endPoint;
			Tasks = tasks;
			IsTopBottom = isTopBottom;
		}
	}
	class NodeRouteData {
		public int VisibleIndex { get; }
		public DateTimeRange Range { get; }
		public DateTime Middle { get; }
		public NodeRouteData(int visibleIndex, DateTimeRange range, DateTime middle) {
			Range = range;
			Middle = middle;
			VisibleIndex = visibleIndex;
		}
	}
}
