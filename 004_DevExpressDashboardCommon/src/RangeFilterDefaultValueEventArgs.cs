// Own type of DashboardCommon, missing from the fragment: lets a handler give a range filter or date filter its first selected range.
using System;
namespace DevExpress.DashboardCommon {
	public class RangeFilterDefaultValueEventArgs : EventArgs {
		public RangeFilterDefaultValueEventArgs(string dashboardItemName, Type argumentType, DateTimeGroupInterval? argumentDateTimeGroupInterval) {
			DashboardItemName = dashboardItemName;
			ArgumentType = argumentType;
			ArgumentDateTimeGroupInterval = argumentDateTimeGroupInterval;
		}
		public string DashboardItemName { get; }
		public Type ArgumentType { get; }
		public DateTimeGroupInterval? ArgumentDateTimeGroupInterval { get; }
		public RangeFilterSelection Range { get; set; }
	}
}
