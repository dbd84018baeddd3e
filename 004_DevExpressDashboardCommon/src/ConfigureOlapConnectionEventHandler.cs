/*
 * Signature for handlers receiving ConfigureOlapConnectionEventArgs, whose ConnectionString they
 * may replace.
 */
using DevExpress.DashboardCommon.Native;
namespace DevExpress.DashboardCommon {
    public delegate void ConfigureOlapConnectionEventHandler(object sender, ConfigureOlapConnectionEventArgs eventArgs);
}
