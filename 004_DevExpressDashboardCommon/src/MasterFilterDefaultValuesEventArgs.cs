// Own type of DashboardCommon, missing from the fragment: lets a handler choose the rows an item selects when it first loads.
using System;
using System.Collections.Generic;
namespace DevExpress.DashboardCommon {
	public class MasterFilterDefaultValuesEventArgs : EventArgs {
		public MasterFilterDefaultValuesEventArgs(string dashboardItemName, string dashboardItemComponentName, DashboardDataSet availableFilterValues, IEnumerable<DashboardDataRow> filterValues) {
			DashboardItemName = dashboardItemName;
			DashboardItemComponentName = dashboardItemComponentName;
			AvailableFilterValues = availableFilterValues;
			FilterValues = filterValues;
		}
		public string DashboardItemName { get; }
		public string DashboardItemComponentName { get; }
		public DashboardDataSet AvailableFilterValues { get; }
		public IEnumerable<DashboardDataRow> FilterValues { get; set; }
	}
}
