/*
 * Exposes the data source name and query name as strings.
 */
namespace DevExpress.DashboardCommon.Native {
    public interface IDataSourceNameProvider {
        string DataSourceName { get; }
        string QueryName { get; }
    }
}
