// Own type of DashboardCommon, missing from the fragment: arguments of the custom export event: the report holder, the layout group or item, print preview options, export mode and action.
using System;
using DevExpress.DashboardCommon.Printing;
namespace DevExpress.DashboardCommon {
	public class CustomExportEventArgs : EventArgs {
		public CustomExportEventArgs() { }
		public CustomExportEventArgs(IReportHolder reportHolder, string groupName, string itemComponentName, object itemData, object itemViewModel, object exportOptions, DashboardPrintPreviewOptions printPreviewOptions, DashboardExportMode exportMode, DashboardExportAction exportAction) {
			ReportHolder = reportHolder;
			GroupName = groupName;
			ItemComponentName = itemComponentName;
			ItemData = itemData;
			ItemViewModel = itemViewModel;
			ExportOptions = exportOptions;
			PrintPreviewOptions = printPreviewOptions;
			ExportMode = exportMode;
			ExportAction = exportAction;
		}
		public bool Handled { get; set; }
		public IReportHolder ReportHolder { get; private set; }
		public string GroupName { get; private set; }
		public string ItemComponentName { get; private set; }
		public object ItemData { get; private set; }
		public object ItemViewModel { get; private set; }
		public object ExportOptions { get; private set; }
		public DashboardPrintPreviewOptions PrintPreviewOptions { get; private set; }
		public DashboardExportMode ExportMode { get; private set; }
		public DashboardExportAction ExportAction { get; private set; }
	}
}
