/*
 * Splits a fill-events provider into two parts. The cacheable part supplies the custom object fill
 * service and the connection parameters provider. The session-unique part supplies the database
 * schema provider. The wrapper joins any cacheable source with any session source.
 * DataSourceFactory uses it to pair events recorded on an earlier fill with the current caller's
 * schema provider.
 */
using DevExpress.DataAccess.Sql;
using DevExpress.DataAccess.Web;

namespace DevExpress.DashboardCommon.Native.DashboardRestfulService {
    public class WrapperFillDataSourceEventsProvider : IFillDataSourceEventsProvider {
        ICacheableProvider cacheable;
        ISessionUniqueProvider unique;
        
        public WrapperFillDataSourceEventsProvider(ICacheableProvider cacheable, ISessionUniqueProvider unique) {
            this.cacheable = cacheable;
            this.unique = unique;
        }

        IObjectDataSourceCustomFillService IFillDataSourceEventsProvider.CustomObjectDataSourceFillService {
            get { return cacheable.CustomObjectDataSourceFillService; } }
        IServiceDataConnectionParametersProvider IFillDataSourceEventsProvider.DataConnectionParametersProvider {
            get { return cacheable.DataConnectionParametersProvider; } }
        IDBSchemaProviderEx IFillDataSourceEventsProvider.DbSchemaProviderEx {
            // Only this member comes from the session part. The other two come from the cacheable
            // part.
            get { return unique.DbSchemaProviderEx; }
        }
    }

    public class SessionUniqueProvider : ISessionUniqueProvider {
        IFillDataSourceEventsProvider wraped;
        /// <summary>
        /// Keeps a reference to the wrapped provider and reads through it on every access, so
        /// values are never captured at creation.
        /// </summary>
        public static ISessionUniqueProvider New(IFillDataSourceEventsProvider w) {
            var result = new SessionUniqueProvider();
            result.wraped = w;
            return result;
        }
        public IDBSchemaProviderEx DbSchemaProviderEx {
            get { return wraped.DbSchemaProviderEx; }
        }
    }

    public class CacheableProvider : ICacheableProvider {
        IFillDataSourceEventsProvider wraped;
        /// <summary>
        /// Like SessionUniqueProvider, it forwards each read to the wrapped provider. It exposes
        /// the two members that DataSourceFactory can memorize and replay.
        /// </summary>
        public static ICacheableProvider New(IFillDataSourceEventsProvider w) {
            var result = new CacheableProvider();
            result.wraped = w;
            return result;
        }
        public IObjectDataSourceCustomFillService CustomObjectDataSourceFillService {
            get { return wraped.CustomObjectDataSourceFillService; }
        }
        public IServiceDataConnectionParametersProvider DataConnectionParametersProvider {
            get { return wraped.DataConnectionParametersProvider; }
        }
    }
}
