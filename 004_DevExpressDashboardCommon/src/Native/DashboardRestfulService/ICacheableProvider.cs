/*
 * Exposes the connection-parameters service and the custom object-fill service, the same pair that
 * IFillDataSourceEventsProvider declares, but without its schema provider.
 */
namespace DevExpress.DashboardCommon.Native.DashboardRestfulService {
    public interface ICacheableProvider {
        IServiceDataConnectionParametersProvider DataConnectionParametersProvider { get; }
        IObjectDataSourceCustomFillService CustomObjectDataSourceFillService { get;  }
    }
}
