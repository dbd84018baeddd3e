// Own type of DashboardCommon, missing from the fragment: the dashboard's legend interface over a chart legend.
using DevExpress.XtraCharts;
namespace DevExpress.DashboardCommon.Viewer {
	public class DashboardChartLegend : IDashboardChartLegend {
		public DashboardChartLegend(Legend legend) {
			Legend = legend;
		}
		public Legend Legend { get; }
	}
}
