// Own type of DashboardCommon, missing from the fragment: carries the older single-filter or filter-element default value arguments.
using System;
namespace DevExpress.DashboardCommon {
	public class MasterFilterDefaultValueBackCompatibilityEventArgs : EventArgs {
		public SingleFilterDefaultValueEventArgs SingleFilterArgs { get; set; }
		public FilterElementDefaultValuesEventArgs FilterElementArgs { get; set; }
	}
}
