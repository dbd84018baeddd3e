/*
 * Signature for handlers receiving CustomExportEventArgs, with the raising object as sender.
 */
namespace DevExpress.DashboardCommon {
	public delegate void CustomExportEventHandler(object sender, CustomExportEventArgs e);
}
