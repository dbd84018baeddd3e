/*
 * Builds dashboard items, either one by its id or all of them for a dashboard, and collects column
 * names for a data source query and a parameter set.
 */
namespace DevExpress.DashboardCommon.Native.DashboardRestfulService {
    using System;
    using System.Collections.Generic;
    using DevExpress.DashboardCommon;
    using DevExpress.Data;

    public interface IDashboardItemFactory {
        DashboardItem CreateDashboardItem(string dashboardId, string dashboardItemId);
        IEnumerable<DashboardItem> CreateDashboardItems(string dashboardId);

        IEnumerable<String> CollectColumns(string dashboardId, string dataSourceId, string queryName, IEnumerable<IParameter> parameters);
    }
}
