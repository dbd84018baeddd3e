// Own type of DashboardCommon, missing from the fragment: arguments of the event raised before a dashboard document is exported: the items, their layout, the group and the format options; Handled says the layout was changed.
using System;
using System.Collections.Generic;
using DevExpress.DashboardCommon.Printing;
namespace DevExpress.DashboardCommon {
	public class BeforeExportDocumentEventArgs : EventArgs {
		public BeforeExportDocumentEventArgs() { }
		public BeforeExportDocumentEventArgs(IEnumerable<DashboardItem> items, DashboardLayoutGroup layout, string groupName, DashboardReportFormatOptions formatOptions) {
			Items = items;
			Layout = layout;
			GroupName = groupName;
			FormatOptions = formatOptions;
		}
		public IEnumerable<DashboardItem> Items { get; private set; }
		public DashboardLayoutGroup Layout { get; private set; }
		public string GroupName { get; private set; }
		public DashboardReportFormatOptions FormatOptions { get; private set; }
		public bool Handled { get; set; }
	}
}
