/*
 * Supplies the parameter customizer and the data session consumer; IDataEventsProvider inherits
 * both.
 */
namespace DevExpress.DashboardCommon.Native.DashboardRestfulService {
    public interface IDataSourceKeyEventsProvider {
        IServiceCustomParametersProvider CustomParametersProvider { get; }
        IDataSessionConsumer DataSessionConsumer { get; }
    }
}
