/*
 * Returns the refresh timeout for one dashboard, data source and query, given a default timeout.
 */
namespace DevExpress.DashboardCommon.Native.DashboardRestfulService {
    using System;

    public interface IDataSourceLifeCycleConfigurator {
        TimeSpan GetRefreshTimeout(string dashboardId, string dataSourceId, string queryName, TimeSpan defaultRefreshTimeout);
    }
}
