// Own type of DashboardCommon, missing from the fragment: the dashboard item that shows a scatter chart.
using System.Collections.Generic;
namespace DevExpress.DashboardCommon {
	public class ScatterChartDashboardItem : ChartDashboardItemBase {
		protected override IEnumerable<DataDashboardItemDescription> ItemDescriptions { get { return new DataDashboardItemDescription[0]; } }
	}
}
