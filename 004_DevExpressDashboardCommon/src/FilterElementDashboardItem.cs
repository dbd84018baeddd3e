// Own type of DashboardCommon, missing from the fragment: base of the filter element items (combo box, list box, tree view).
using System.Collections.Generic;
namespace DevExpress.DashboardCommon {
	public abstract class FilterElementDashboardItem : DataDashboardItem {
		protected override IEnumerable<DataDashboardItemDescription> ItemDescriptions { get { return new DataDashboardItemDescription[0]; } }
	}
}
