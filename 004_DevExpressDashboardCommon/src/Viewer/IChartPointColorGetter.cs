// Own 004 type: gives the value a chart series point is colored by.
using DevExpress.DashboardCommon.ViewerData;
using DevExpress.XtraCharts;
namespace DevExpress.DashboardCommon.Viewer {
	public interface IChartPointColorGetter {
		object GetColorValue(ISeries series, AxisPoint argumentAxisPoint, object seriesPointTag);
	}
}
