/*
 * Creates and fills data sources for one key, learning on the first fill whether the query runs in
 * server mode and reusing that answer on later calls. In server mode, the first fill records the
 * cacheable events. Later fills replay those recorded events, while the schema provider still
 * comes from the current caller.
 */
using System;

namespace DevExpress.DashboardCommon.Native.DashboardRestfulService {
    public class DataSourceFactory {
        readonly IDataSourceKey key;
        readonly Action<IDashboardDataSource, IDataSourceKey, IFillDataSourceEventsProvider> fillDataSource;
        readonly Func<IDataSourceKey, IDashboardDataSource> createDataSource;
        
        ICacheableProvider memorizedEvents;
        bool? isServerMode;

        public DataSourceFactory(IDataSourceKey key, Func<IDataSourceKey, IDashboardDataSource> createDataSource, Action<IDashboardDataSource, IDataSourceKey, IFillDataSourceEventsProvider> fillDataSource) {
            this.key = key;
            this.createDataSource = createDataSource;
            this.fillDataSource = fillDataSource;
        }
        public IDashboardDataSource CreateAndFill(IFillDataSourceEventsProvider basicEvents) {
            IDashboardDataSource ds = createDataSource(key);
            // Sources that cannot process data on the server skip memorization and are filled with
            // the caller's events directly, whatever was decided before.
            if(!ds.GetDataSourceInternal().IsServerSideDataProcessingPossible)
                isServerMode = false;
            if(!isServerMode.HasValue) {
                DataEventsProviderMemorizer result = basicEvents != null ? new DataEventsProviderMemorizer(CacheableProvider.New(basicEvents)) : null;
                var wrappedEvents = new WrapperFillDataSourceEventsProvider(result, SessionUniqueProvider.New(basicEvents));
                fillDataSource(ds, key, wrappedEvents);
                // Server mode is known only after a fill, so the first call always fills through
                // the memorizing wrapper.
                isServerMode = ds.GetDataSourceInternal().IsSqlServerMode(key.QueryName);
                if(isServerMode == true) {
                    // Recorded events are kept only in server mode. The memorizer is null when
                    // basicEvents is null, hence the guard.
                    memorizedEvents = basicEvents != null ? new MemorizedDataEventsProvider(result.GetDTO()) : null;
                }
            } else if(isServerMode == true) {
                var wrappedMemorized = new WrapperFillDataSourceEventsProvider(memorizedEvents, SessionUniqueProvider.New(basicEvents));
                fillDataSource(ds, key, wrappedMemorized);
            } else {
                fillDataSource(ds, key, basicEvents);
            }
            return ds;
        }
    }
}
