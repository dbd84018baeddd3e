/*
 * Base server contract. Marking data sources for reload returns the matched keys together with a
 * long time marker, the same type that AcquireDataSource accepts along with fill events and
 * life-cycle settings.
 */
namespace DevExpress.DashboardCommon.Native.DashboardRestfulService {
    using System;
    using DevExpress.Utils;
    using DevExpress.Utils.MVVM;

    public interface IDataServer : IDisposable {
        Tuple<DataSourceKey[], long> MarkDataSourcesForReload(Func<DataSourceKey, bool> predicate);
        AcquireDataSourceResult AcquireDataSource(DataSourceKey key, long timeMarker, IFillDataSourceEventsProvider eventProvider, IDataSourceLifeCycleConfigurator lifeCycleConfigurator);
    }
}
