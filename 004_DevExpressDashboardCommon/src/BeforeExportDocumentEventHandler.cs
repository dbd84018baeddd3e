/*
 * Signature for handlers receiving BeforeExportDocumentEventArgs, with the raising object as
 * sender.
 */
namespace DevExpress.DashboardCommon {
	public delegate void BeforeExportDocumentEventHandler(object sender, BeforeExportDocumentEventArgs e);
}
