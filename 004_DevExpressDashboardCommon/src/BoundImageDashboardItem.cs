// Own type of DashboardCommon, missing from the fragment: the dashboard item that shows an image bound to data.
using System.Collections.Generic;
namespace DevExpress.DashboardCommon {
	public class BoundImageDashboardItem : DataDashboardItem {
		protected override IEnumerable<DataDashboardItemDescription> ItemDescriptions { get { return new DataDashboardItemDescription[0]; } }
	}
}
