/*
 * Routes dependency lines. For each dependency it builds RouteData from the dependency's geometry,
 * and the router's point list is stored in Data.Points, which GetDrawingPoints then prefers over a
 * straight line. Task data is always collected for the begin row. The end row is added only when
 * the end lies in a different row.
 */
using System;
using System.Collections.Generic;
using DevExpress.Utils;
using DevExpress.Utils.Routing;
using DevExpress.XtraGantt.Utils;
using DevExpress.XtraGantt.ViewInfo;
using DevExpress.XtraTreeList.ViewInfo;
using SD = System.Drawing;
namespace DevExpress.XtraGantt.Chart.Item.Dependency {
	class DependencyRouter {
		IRouter router;
		public DependencyRouter():this(new Router()) { }
		/// <summary>
		/// Lets another IRouter be supplied; the public constructor uses Router.
		/// </summary>
		internal DependencyRouter(IRouter router) { this.router = router; }
		public void RouteDependencies(GanttChartViewInfo vi, IEnumerable<GanttTaskDependencyInfo> dependencies) {
			foreach(var info in dependencies)
				RouteDependency(vi, info);
		}
		public void RouteDependency(GanttChartViewInfo vi, GanttTaskDependencyInfo dependencyInfo) {
			RouteData data = CreateRouteData(vi, dependencyInfo);
			dependencyInfo.Data.Points = router.RouteDependency(data);
		}
		private RouteData CreateRouteData(GanttChartViewInfo vi, GanttTaskDependencyInfo dependencyInfo) {
			GanttChartPointF beginPoint = dependencyInfo.GetDrawingPoint(DependencyPointType.Begin);
			GanttChartPointF endPoint = dependencyInfo.GetDrawingPoint(DependencyPointType.End);
			List<NodeRouteData> nodeRouteDatas = new List<NodeRouteData>() { GetNodeRouteData(vi, dependencyInfo, DependencyPointType.Begin) };
			// One entry is enough when both ends share a row, because the router then finds the
			// end row's task under the same index.
			if(beginPoint.GetVisibleIndex() != endPoint.GetVisibleIndex()) nodeRouteDatas.Add(GetNodeRouteData(vi, dependencyInfo, DependencyPointType.End));
			return new RouteData(beginPoint, endPoint, nodeRouteDatas, dependencyInfo.IsTopBottomPoint(DependencyPointType.End));
		}
		NodeRouteData GetNodeRouteData(GanttChartViewInfo vi, GanttTaskDependencyInfo dependencyInfo, DependencyPointType pointType) {
			GanttChartPoint dependencyPoint = dependencyInfo.GetPoint(pointType);
			int visInd = dependencyPoint.Index;
			RowInfo row = vi.GetNodeByVisibleIndex(visInd);
			DateTimeRange extendedVisibleRange = vi.GetVisibleRange(dependencyInfo.GetNode(pointType));
			// The middle is taken before the range is widened, so it stays the midpoint of the
			// node's own visible range.
			DateTime middle = extendedVisibleRange.Start + extendedVisibleRange.Duration.Multiply(0.5);
			TimeSpan timeOffset = dependencyInfo.GetTimeOffset(pointType);
			// Widens the range by the same offset GetTimeOffset gives this end, which is larger
			// for a milestone end.
			extendedVisibleRange = extendedVisibleRange.Enlarge(timeOffset, vi);
			return new NodeRouteData(dependencyPoint.VisibleIndex, extendedVisibleRange, middle);
		}
	}
}
