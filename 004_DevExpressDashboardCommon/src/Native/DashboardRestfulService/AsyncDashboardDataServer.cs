/*
 * Serves data sources for one dashboard, keeping a set of the keys it has handed out and guarding
 * that set and the broker repository with a single lock. AcquireDataSource marks outdated any
 * stored key that matches the new key except for parameters and columns, gets a broker for the new
 * key and acquires a data source from it. It then returns a holder whose disposal releases both.
 * MarkDataSourcesForReload drops matching keys from the set and outdates them in the repository.
 * Data sources are built by placing the key's data-source XML into an otherwise default dashboard
 * XML. Refresh and reload by name always throw.
 */
namespace DevExpress.DashboardCommon.Native.DashboardRestfulService {
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Linq;
    using System.Xml.Linq;
    using DevExpress.DataAccess;

    public class AsyncDashboardDataServer : IDashboardDataServer {
        public static AsyncDashboardDataServer New(Dashboard dashboard, IDataEventsProvider dataEventsProvider) {
            return new AsyncDashboardDataServer(dashboard, dataEventsProvider);
        }
        readonly IDashboardFactory dashboardFactory;
        readonly object syncObj = new object();
        /// <summary>
        /// Keys acquired and not yet marked for reload; read and changed only inside DoSync.
        /// </summary>
        readonly HashSet<DataSourceKey> keys = new HashSet<DataSourceKey>();
        readonly Dashboard dashboard;
        /// <summary>
        /// Null until the first AcquireDataSource, which fixes it to that key's dashboard id; every
        /// later key is checked against it.
        /// </summary>
        string expectedDashboardId;
        DataSourceBrokerRepository repository;

        AsyncDashboardDataServer(Dashboard dashboard, IDataEventsProvider dataEventsProvider) {
            dashboardFactory = new ExternalDashboardFactory(dashboard);
            this.dashboard = dashboard;
            // The repository gets two delegates: one builds a data source from a key, and one
            // fills it with parameters made from the dataEventsProvider captured here.
            repository = new DataSourceBrokerRepository(
                    key => CreateDataSource(key),
                    (dataSource, key, events) => DataSourceFillHelper.FillDataSourceWithParameters(
                        dataSource, key, events, SingleDashboardDataServer.CreateParameters(dataEventsProvider, null))
                );
        }

        public IDashboardFactory GetDashboardFactory() {
            return dashboardFactory;
        }

        /// <summary>
        /// Returns the tracked keys that satisfy the predicate, and a time marker that is always 0.
        /// Example: with keys {A, B} and a predicate that accepts only A, the result is [A], the
        /// set becomes {B} and A is outdated in the repository.
        /// </summary>
        public Tuple<DataSourceKey[], long> MarkDataSourcesForReload(Func<DataSourceKey, bool> predicate) {
            DataSourceKey[] keysToReload = null;
            DoSync(() => {
                // ToArray is needed before ExceptWith, because a lazy Where over the set would
                // fail once the set is modified during enumeration.
                keysToReload = (keys.Count > 0 ? keys.Where(k => predicate(k)) : keys.Where(k => predicate(k)))
                        .ToArray();
                keys.ExceptWith(keysToReload);
                foreach(DataSourceKey key in keysToReload)
                    repository.MarkAsOutdated(key);
            });
            return new Tuple<DataSourceKey[], long>(keysToReload, 0);
        }

        /// <summary>
        /// Runs the key bookkeeping and the broker and data-source acquisition under the lock. The
        /// caller owns the returned holder and must dispose it to release the data source and the
        /// broker.
        /// </summary>
        public AcquireDataSourceResult AcquireDataSource(DataSourceKey key, long timeMarker, IFillDataSourceEventsProvider fillEvents, IDataSourceLifeCycleConfigurator lifeCycleConfigurator) {
            IHolder<IDataSourceBroker> brokerHolder = null;
            IHolder<IDashboardDataSource> dataSourceHolder = null;
            try {
                DoSync(() => {
                    expectedDashboardId = expectedDashboardId ?? key.DashboardId;
                    DevExpress.DataProcessing.DXContract.Requires(key.DashboardId == expectedDashboardId, "designed for working with single dashboard");
                    // Example: if the set holds a key for a source with parameter X=1 and the new
                    // key is the same source with X=2, the old key is outdated here and replaced
                    // by the new one below.
                    var toRemove = keys.Where(k => DataSourceKey.EqualsWithoutParametersAndColumns(k, key))
                        .Where(k => !k.Equals(key)).ToArray();
                    foreach(var oldKey in toRemove)
                        repository.MarkAsOutdated(oldKey);
                    brokerHolder = repository.GetBroker(key);
                    dataSourceHolder = brokerHolder.Value.Acquire(fillEvents);
                    keys.ExceptWith(toRemove);
                    keys.Add(key);
                });
                // Wraps the acquired data source so that a single Dispose releases the data-source
                // holder first and then the broker holder.
                var dataSourceWithDispose = new Holder<IDashboardDataSource>(dataSourceHolder.Value, () => {
                    dataSourceHolder.Dispose();
                    brokerHolder.Dispose();
                });
                return new AcquireDataSourceResult(dataSourceWithDispose, 0L);
            } catch {
                if(brokerHolder != null)
                    brokerHolder.Dispose();
                if(dataSourceHolder != null)
                    dataSourceHolder.Dispose();
                throw;
            }
        }

        public void RefreshDataSource(string dataSourceName, Dictionary<string, List<string>> schema) {
            throw new InvalidOperationException();
        }

        public void ReloadDataSource(string dataSourceName, string[] queries, List<DevExpress.Data.IParameter> parameters, IDataEventsProvider dataEventsProvider) {
            throw new InvalidOperationException();
        }

        public void ApplyExternalSchema(string itemName, IList untypedColumnNames) {
            // A null list leaves the dashboard unchanged. Otherwise a one-entry schema is built,
            // keyed by the item's safe data member, and applied across all data items of the
            // dashboard.
            if(untypedColumnNames != null) {
                DataDashboardItem dashboardItem = dashboard.Items[itemName] as DataDashboardItem;
                string safeDataMember = ExternalSchemaConsumerHelper.SafeDataMember(dashboardItem.DataMember);
                Dictionary<string, string[]> schema =  new Dictionary<string, string[]>() {
                            { safeDataMember, untypedColumnNames.OfType<string>().ToArray() }
                        };
                ExternalSchemaConsumerHelper.ApplySchema(dashboardItem.DataSource, dashboard.Items.OfType<DataDashboardItem>(), dashboard, schema);
            }
        }

        public void Dispose() {
            repository.Dispose();
        }

        void DoSync(Action action) {
            lock(syncObj) {
                action();
            }
        }

        IDashboardDataSource CreateDataSource(IDataSourceKey key) {
            return DashboardFactoryBase.CreateDataSource(GetDashboardXml(key.DataSourceXml), key.DataSourceId);
        }

        /// <summary>
        /// Builds the XML of a new, empty dashboard whose DataSources element contains only the
        /// given data-source XML. CreateDataSource then parses this and picks the source by the
        /// key's DataSourceId.
        /// </summary>
        XElement GetDashboardXml(XElement dataSourceXml) {
            var defaultDashboard = new Dashboard().SaveToXDocument();
            var dashboardXml = defaultDashboard.Element("Dashboard");
            var dataSourcesXml = new XElement("DataSources");
            dataSourcesXml.Add(dataSourceXml);
            dashboardXml.Add(dataSourcesXml);
            return dashboardXml;
        }
    }
}
