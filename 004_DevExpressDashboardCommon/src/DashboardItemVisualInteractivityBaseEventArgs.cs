// Own type of DashboardCommon, missing from the fragment: the visual interactivity settings an item is given (selection mode, highlighting, default selection).
using System;
using System.Collections.Generic;
namespace DevExpress.DashboardCommon {
	public class DashboardItemVisualInteractivityBaseEventArgs : EventArgs {
		readonly List<AxisPointTuple> defaultSelection = new List<AxisPointTuple>();
		public DashboardItemVisualInteractivityBaseEventArgs(string dashboardItemName) { DashboardItemName = dashboardItemName; }
		public string DashboardItemName { get; }
		public DashboardItemMasterFilterMode SelectionMode { get; set; }
		public bool EnableHighlighting { get; set; }
		public void SetDefaultSelection(IEnumerable<AxisPointTuple> selection) {
			defaultSelection.Clear();
			if(selection != null) defaultSelection.AddRange(selection);
		}
		public IEnumerable<AxisPointTuple> GetDefaultSelection() { return defaultSelection; }
	}
}
