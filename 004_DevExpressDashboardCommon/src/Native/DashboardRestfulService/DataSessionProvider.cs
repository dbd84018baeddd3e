/*
 * Supplies board parameters through its base class and data sessions for item queries. Each
 * GetDataSession call requests a session for the given data source model from the default factory,
 * wrapped in a disposable container; itemName is not used.
 */
using System.Collections.Generic;
using DevExpress.Data.Async.Helpers;
using DevExpress.DashboardCommon.DataProcessing;
using DevExpress.Utils;
namespace DevExpress.DashboardCommon.Native.DashboardRestfulService {
    public class DataSessionProvider : ParametersProvider, IDataSessionProvider, IActualParametersProvider {
        public DataSessionProvider(IEnumerable<DevExpress.Data.IParameter> parameters) : base(parameters) {
        }
        public DisposableContainer<IDataSession> GetDataSession(string itemName, DataSourceModel dsModel) {
            return new DisposableContainer<IDataSession>(DataSessionFactory.Default.RequestSession(dsModel));
        }
    }
}
