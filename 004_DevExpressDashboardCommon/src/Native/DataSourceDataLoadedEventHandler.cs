/*
 * Handler signature taking a sender and DataSourceDataLoadedEventArgs for data-loaded
 * notifications.
 */
namespace DevExpress.DashboardCommon.Native {
    public delegate void DataSourceDataLoadedEventHandler(object sender, DataSourceDataLoadedEventArgs args);
}
