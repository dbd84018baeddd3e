/*
 * Signature for handlers receiving CustomParametersEventArgs, with the raising object as sender.
 */
using DevExpress.DataAccess.Native.Json;
namespace DevExpress.DashboardCommon {
	public delegate void CustomParametersEventHandler(object sender, CustomParametersEventArgs e);
}
