// Own type of DashboardCommon, missing from the fragment: data of the event raised when an item's master filter is cleared.
using System;
namespace DevExpress.DashboardCommon {
	public class MasterFilterClearedEventArgs : EventArgs {
		public MasterFilterClearedEventArgs(string dashboardItemName) { DashboardItemName = dashboardItemName; }
		public string DashboardItemName { get; }
	}
}
