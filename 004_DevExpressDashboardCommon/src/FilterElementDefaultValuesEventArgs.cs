// Own type of DashboardCommon, missing from the fragment: lets a handler choose the rows a filter element checks when it first loads; the rows initially selected are offered.
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.DashboardCommon.Native;
namespace DevExpress.DashboardCommon {
	public class FilterElementDefaultValuesEventArgs : EventArgs {
		public FilterElementDefaultValuesEventArgs(string filterElementName, string filterElementComponentName, DashboardDataSet availableFilterValues, IEnumerable<ISelectionRow> initialSelected) {
			FilterElementName = filterElementName;
			FilterElementComponentName = filterElementComponentName;
			AvailableFilterValues = availableFilterValues;
			HashSet<ISelectionRow> selected = new HashSet<ISelectionRow>(initialSelected ?? new ISelectionRow[0]);
			FilterValues = availableFilterValues == null ? new DashboardDataRow[0] :
				availableFilterValues.Where(row => selected.Contains(ValuesSetHelper.AsSelectionRow(row.ToList().Cast<object>()))).ToList();
		}
		public string FilterElementName { get; }
		public string FilterElementComponentName { get; }
		public DashboardDataSet AvailableFilterValues { get; }
		public IEnumerable<DashboardDataRow> FilterValues { get; set; }
	}
}
