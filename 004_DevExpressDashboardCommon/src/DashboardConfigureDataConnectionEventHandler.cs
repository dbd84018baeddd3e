/*
 * Signature for handlers receiving DashboardConfigureDataConnectionEventArgs, with the raising
 * object as sender.
 */
namespace DevExpress.DashboardCommon {
	public delegate void DashboardConfigureDataConnectionEventHandler(object sender, DashboardConfigureDataConnectionEventArgs e);
}
