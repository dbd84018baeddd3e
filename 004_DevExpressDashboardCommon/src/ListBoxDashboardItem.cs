// Own type of DashboardCommon, missing from the fragment: the dashboard item that shows a list box filter.
using System.Collections.Generic;
namespace DevExpress.DashboardCommon {
	public class ListBoxDashboardItem : FilterElementDashboardItem {
	}
}
