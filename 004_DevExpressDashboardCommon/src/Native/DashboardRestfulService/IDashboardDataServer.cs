/*
 * Extends IDataServer's reload marking and data source acquisition with dashboard-level
 * operations: getting the dashboard factory, refreshing or reloading a named data source, and
 * applying an external schema to an item.
 */
namespace DevExpress.DashboardCommon.Native.DashboardRestfulService {
    using System.Collections;
    using System.Collections.Generic;
    using DevExpress.DashboardCommon;
    using DevExpress.Data;

    public interface IDashboardDataServer : IDataServer {
        IDashboardFactory GetDashboardFactory();
        void RefreshDataSource(string dataSourceName, Dictionary<string, List<string>> schema);
        void ReloadDataSource(string dataSourceName, string[] queries, List<IParameter> parameters, IDataEventsProvider dataEventsProvider);
        void ApplyExternalSchema(string itemName, IList untypedColumnNames);
    }
}
