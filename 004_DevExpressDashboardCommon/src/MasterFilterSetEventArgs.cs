// Own type of DashboardCommon, missing from the fragment: data of the event raised when an item sets its master filter (selected rows or range).
using System;
namespace DevExpress.DashboardCommon {
	public class MasterFilterSetEventArgs : EventArgs {
		public MasterFilterSetEventArgs(string dashboardItemName, DashboardDataSet selectedValues, RangeFilterSelection selectedRange) {
			DashboardItemName = dashboardItemName;
			SelectedValues = selectedValues;
			SelectedRange = selectedRange;
		}
		public string DashboardItemName { get; }
		public DashboardDataSet SelectedValues { get; }
		public RangeFilterSelection SelectedRange { get; }
		public bool IsNullValue { get { return SelectedValues == null && SelectedRange == null; } }
	}
}
