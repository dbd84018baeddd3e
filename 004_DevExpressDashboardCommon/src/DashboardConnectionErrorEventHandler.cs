/*
 * Signature for handlers receiving DashboardConnectionErrorEventArgs, with the raising object as
 * sender.
 */
namespace DevExpress.DashboardCommon {
	public delegate void DashboardConnectionErrorEventHandler(object sender, DashboardConnectionErrorEventArgs e);
}
