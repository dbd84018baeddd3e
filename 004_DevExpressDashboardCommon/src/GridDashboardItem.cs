// Own type of DashboardCommon, missing from the fragment: the dashboard item that shows a grid of rows and columns.
using System.Collections.Generic;
namespace DevExpress.DashboardCommon {
	public class GridDashboardItem : DataDashboardItem {
		protected override IEnumerable<DataDashboardItemDescription> ItemDescriptions { get { return new DataDashboardItemDescription[0]; } }
	}
}
