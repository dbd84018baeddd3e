// Stand-in for DevExpress.XtraCharts.XYDiagramSeriesViewBase: a series view on an XY diagram, bound to a Y axis.
namespace DevExpress.XtraCharts {
	public class XYDiagramSeriesViewBase : SeriesViewBase {
		public object AxisY { get; set; }
	}
}
