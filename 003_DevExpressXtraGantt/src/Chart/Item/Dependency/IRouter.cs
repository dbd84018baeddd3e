/*
 * Computes the drawing points of one dependency's route.
 */
using System.Collections.Generic;
namespace DevExpress.XtraGantt.Chart.Item.Dependency {
	interface IRouter {
		IList<GanttChartPointF> RouteDependency(RouteData routeData);
	}
}
