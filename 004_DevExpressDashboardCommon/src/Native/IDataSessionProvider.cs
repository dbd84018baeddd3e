/*
 * Gives a data session for an item name and data source model, wrapped in a DisposableContainer,
 * alongside parameter access.
 */
using DevExpress.DashboardCommon.DataProcessing;

namespace DevExpress.DashboardCommon.Native {
    public interface IDataSessionProvider : IActualParametersProvider {
        DisposableContainer<IDataSession> GetDataSession(string itemName, DataSourceModel dsModel);
    }
}
