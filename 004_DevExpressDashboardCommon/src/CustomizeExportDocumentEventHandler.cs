/*
 * Signature for handlers receiving CustomizeExportDocumentEventArgs, with the raising object as
 * sender.
 */
namespace DevExpress.DashboardCommon {
	public delegate void CustomizeExportDocumentEventHandler(object sender, CustomizeExportDocumentEventArgs e);
}
