/*
 * Services for filling a data source: connection parameters, custom object data source filling and
 * an extended DB schema provider; IDataEventsProvider inherits them.
 */
namespace DevExpress.DashboardCommon.Native.DashboardRestfulService {
    using DevExpress.DataAccess.Sql;

    public interface IFillDataSourceEventsProvider {
        IServiceDataConnectionParametersProvider DataConnectionParametersProvider { get; }
        IObjectDataSourceCustomFillService CustomObjectDataSourceFillService { get; }
        IDBSchemaProviderEx DbSchemaProviderEx { get; }
    }
}
