// Own type of DashboardCommon, missing from the fragment: lets a handler choose the row a single-selection item selects when it first loads.
using System;
using System.Collections.Generic;
namespace DevExpress.DashboardCommon {
	public class SingleFilterDefaultValueEventArgs : EventArgs {
		public SingleFilterDefaultValueEventArgs(string dashboardItemName, DashboardDataSet availableFilterValues, DashboardDataRow filterValue) {
			DashboardItemName = dashboardItemName;
			AvailableFilterValues = availableFilterValues;
			FilterValue = filterValue == null ? new DashboardDataRow[0] : new[] { filterValue };
		}
		public string DashboardItemName { get; }
		public DashboardDataSet AvailableFilterValues { get; }
		public IEnumerable<DashboardDataRow> FilterValue { get; set; }
	}
}
