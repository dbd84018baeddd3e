// Own type of DashboardCommon, missing from the fragment: the dashboard item that filters by a range of argument values.
using System.Collections.Generic;
namespace DevExpress.DashboardCommon {
	public class RangeFilterDashboardItem : DataDashboardItem {
		protected override IEnumerable<DataDashboardItemDescription> ItemDescriptions { get { return new DataDashboardItemDescription[0]; } }
	}
}
