/*
 * Exposes an IDataSourceSchema through a read-only property.
 */
namespace DevExpress.DashboardCommon.Native {
    public interface IDataSourceSchemaProvider {
        IDataSourceSchema DataSourceSchema { get; }
    }
}
