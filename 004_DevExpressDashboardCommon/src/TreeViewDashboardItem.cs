// Own type of DashboardCommon, missing from the fragment: the dashboard item that shows a tree view filter.
using System.Collections.Generic;
namespace DevExpress.DashboardCommon {
	public class TreeViewDashboardItem : FilterElementDashboardItem {
	}
}
