/*
 * Serves data for a single in-memory Dashboard. ReloadDataSource takes a lock, builds per-query
 * column lists through the dashboard factory, and runs a data loader. While that load runs, it
 * stores the caller's events provider, and the IDataSourceEventsProvider and
 * IRaiseConfigureDataConnection members forward to it with this server's dashboardId attached.
 * AcquireDataSource pins the first dashboard id it sees and rejects keys for any other id. It
 * returns the dashboard's own data source with time marker 0, and marking sources for reload is
 * not supported.
 */
using System.Collections;
using System.Collections.Generic;
using System;
using System.Linq;
using DevExpress.Data;
using DevExpress.DataAccess;
using DevExpress.DashboardCommon;
using DevExpress.DataAccess.ConnectionParameters;
using DevExpress.DataAccess.DataFederation;
using DevExpress.DataAccess.EntityFramework;
using DevExpress.DataAccess.Wizard.Services;
using DevExpress.Data.Filtering;
using DevExpress.DataAccess.Sql.DataApi;
using DevExpress.DataProcessing;
using DevExpress.DataProcessing.InMemoryDataProcessor;
using DevExpress.DataAccess.Excel;
using DevExpress.DataAccess.Sql;

namespace DevExpress.DashboardCommon.Native.DashboardRestfulService {
    public class SingleDashboardDataServer : IDashboardDataServer, IDataServer, IDisposable, IDataSourceEventsProvider, IRaiseConfigureDataConnection {
        readonly Dashboard dashboard;
        readonly IDashboardFactory dashboardFactory;
        readonly string dashboardId;
        /// <summary>
        /// Left unset until the first AcquireDataSource call, then compared with the dashboard id
        /// of every later key.
        /// </summary>
        string expectedDashboardId;
        /// <summary>
        /// Set only for the span of a ReloadDataSource load. The forwarding event members read it,
        /// so they depend on being called during that load.
        /// </summary>
        IFillDataSourceEventsProvider eventsProvider;

        /// <summary>
        /// The factory is an ExternalDashboardFactory over the same dashboard, so column collection
        /// runs against the instance this server serves.
        /// </summary>
        public static SingleDashboardDataServer New(Dashboard dashboard, string dashboardId) {
            return new SingleDashboardDataServer(dashboard, new ExternalDashboardFactory(dashboard), dashboardId);
        }
        SingleDashboardDataServer(Dashboard dashboard, IDashboardFactory dashboardFactory, string dashboardId) {
            this.dashboard = dashboard;
            this.dashboardFactory = dashboardFactory;
            this.dashboardId = dashboardId;
        }
        public IDashboardFactory GetDashboardFactory() {
            return dashboardFactory;
        }

        /// <summary>
        /// The work runs under syncObj, so it never overlaps another reload or AcquireDataSource's
        /// id check. When the lookup yields null for the name, nothing is loaded. For example,
        /// queries {"Q1","Q2"} produce two QueryParams and one DataSourceFillInfo carrying both
        /// query names.
        /// </summary>
        public void ReloadDataSource(string dataSourceName, string[] queries, List<DevExpress.Data.IParameter> parameters, IDataEventsProvider eventsProvider) {
            DoSync(() => {
                var excelDataSource = dashboard.DataSources[dataSourceName];
                if (excelDataSource != null) {
                    // The loader gets this server as its connection-parameters provider through
                    // CreateParameters, so events raised during LoadData come back through the
                    // forwarding members, which need this field set.
                    this.eventsProvider = eventsProvider;
                    var loader = DataSourceFillHelper.CreateDataLoader(excelDataSource, GetQueryParams(dataSourceName, queries, parameters), CreateParameters(eventsProvider, this));
                    loader.LoadData(new[] { new DataSourceFillInfo(excelDataSource, parameters, queries) });
                    this.eventsProvider = null;
                }
            });
        }
        public void RefreshDataSource(string dataSourceName, Dictionary<string, List<string>> schema) {
            // Each schema entry becomes one QueryParams: the key is the query name and the list
            // gives its columns. For example, {"Orders": ["Id","Date"]} yields QueryName "Orders"
            // with Columns ["Id","Date"]. This path does not take the lock.
            var queryParams = schema.Select(p => new QueryParams { QueryName = p.Key, Columns = p.Value.ToArray() }).ToArray();
            DataSourceFillHelper.UpdateExternalSchema(GetDataSource(dataSourceName), queryParams);
        }
        /// <summary>
        /// A null column list does nothing. Otherwise the columns are keyed by the item's
        /// DataMember as made safe by ExternalSchemaConsumerHelper and applied across every data
        /// item of the dashboard. The named item must exist and be a DataDashboardItem.
        /// </summary>
        public void ApplyExternalSchema(string itemName, IList untypedColumnNames) {
            if (untypedColumnNames != null) {
                var item = dashboard.Items[itemName] as DataDashboardItem;
                string safeDataMember = ExternalSchemaConsumerHelper.SafeDataMember(item.DataMember);
                var columns = new Dictionary<string, string[]> { { safeDataMember, untypedColumnNames.OfType<string>().ToArray() } };
                ExternalSchemaConsumerHelper.ApplySchema(item.DataSource, dashboard.Items.OfType<DataDashboardItem>(), dashboard, columns);
            }
        }
        IDashboardDataSource GetDataSource(string dataSourceName) {
            return dashboard.DataSources[dataSourceName];
        }
        /// <summary>
        /// Returns one entry per query, in the same order, with columns the factory collects for
        /// this server's dashboardId.
        /// </summary>
        QueryParams[] GetQueryParams(string dataSourceName, string[] queries, IEnumerable<IParameter> parameters) {
            var result = new QueryParams[queries.Length];
            for (int i = 0; i < queries.Length; i++) {
                var columns = dashboardFactory.CollectColumns(dashboardId, dataSourceName, queries[i], parameters);
                result[i] = new QueryParams { QueryName = queries[i], Columns = columns.ToArray() };
            }
            return result;
        }

        #region IDataServer
        Tuple<DataSourceKey[], long> IDataServer.MarkDataSourcesForReload(Func<DataSourceKey, bool> predicate) {
            throw new NotSupportedException();
        }
        /// <summary>
        /// The first call fixes expectedDashboardId. A later key naming another dashboard fails the
        /// contract check, and the catch rethrows that failure unchanged.
        /// </summary>
        AcquireDataSourceResult IDataServer.AcquireDataSource(DataSourceKey key, long timeMarker, IFillDataSourceEventsProvider fillEvents, IDataSourceLifeCycleConfigurator lifeCycleConfigurator) {
            try {
                DoSync(() => {
                    expectedDashboardId = expectedDashboardId ?? key.DashboardId;
                    DXContract.Requires(key.DashboardId == expectedDashboardId, "designed for working with single dashboard");
                });
                // The holder wraps the dashboard's own data source with an empty release action,
                // and time marker 0 is returned with it.
                var ds = new Holder<IDashboardDataSource>(dashboard.DataSources[key.DataSourceId], () => { });
                return new AcquireDataSourceResult(ds, 0);
            } catch {
                throw;
            }
        }
        #endregion

        #region IDisposable
        void IDisposable.Dispose() {
        }
        #endregion

        /// <summary>
        /// Shared by ReloadDataSource and the id check in AcquireDataSource through DoSync.
        /// </summary>
        private object syncObj = new object();
        public const string WinSessionId = "WinSessionId";

        #region IDataSourceEventsProvider
        /// <summary>
        /// Each event member forwards to the stored provider's DataConnectionParametersProvider and
        /// adds this server's dashboardId.
        /// </summary>
        bool IDataSourceEventsProvider.RaiseCustomAssemblyLoading(string dataSourceName, string dataSourceComponentName, BeforeLoadCustomAssemblyEventArgs eventArgs) {
            return eventsProvider.DataConnectionParametersProvider.RaiseCustomAssemblyLoading(dashboardId, dataSourceName, dataSourceComponentName, eventArgs);
        }
        DataLoadingResult IDataSourceEventsProvider.RaiseDataLoading(string dataSourceComponentName, string dataSourceName, IEnumerable<IParameter> parameters) {
            return eventsProvider.DataConnectionParametersProvider.RaiseDataLoading(dashboardId, dataSourceComponentName, dataSourceName, parameters);
        }
        void IDataSourceEventsProvider.RaiseExcelDataSourceBeforeFill(string dataSourceComponentName, string dataSourceName, BeforeFillEventArgs e) {
            eventsProvider.DataConnectionParametersProvider.RaiseExcelDataSourceBeforeFill(dashboardId, dataSourceComponentName, dataSourceName, e);
        }
        CriteriaOperator IDataSourceEventsProvider.RaiseCustomFilterExpression(CustomFilterExpressionEventArgs eventArgs) {
            return eventsProvider.DataConnectionParametersProvider.RaiseCustomFilterExpression(dashboardId, eventArgs);
        }

        DataConnectionParametersBase IRaiseConfigureDataConnection.RaiseConfigureDataConnection(string connectionName, string dataSourceName, DataConnectionParametersBase parameters) {
            return eventsProvider.DataConnectionParametersProvider.RaiseConfigureDataConnection(dashboardId, connectionName, dataSourceName, parameters);
        }
        void IDataSourceEventsProvider.RaiseHandleConnectionError(string dataSourceName, IWaitFormActivator waitFormActivator, ConnectionErrorEventArgs eventArgs) {
            eventsProvider.DataConnectionParametersProvider.RaiseHandleConnectionError(dashboardId, dataSourceName, eventArgs);
        }
        void IDataSourceEventsProvider.RaiseDataLoadingError(DataLoadingErrorEventArgs eventArgs) {
            eventsProvider.DataConnectionParametersProvider.RaiseDataLoadingError(dashboardId, eventArgs);
        }
        /// <summary>
        /// The dashboard id is also written into the args themselves before they are forwarded.
        /// </summary>
        void IDataSourceEventsProvider.RaiseValidateCustomSql(ValidateDashboardCustomSqlQueryEventArgs args) {
            args.DashboardId = dashboardId;
            eventsProvider.DataConnectionParametersProvider.RaiseValidateCustomSql(dashboardId, args);
        }
        private void DoSync(Action action) {
            lock (syncObj) {
                action();
            }
        }
        #endregion
        /// <summary>
        /// Copies the events provider's services into loader parameters, with
        /// ClearObjectDataSourceDataOnFill kept false. The connection-parameters provider is null
        /// unless a caller passes one, as ReloadDataSource does with this server.
        /// </summary>
        public static DataLoaderParameters CreateParameters(IDataEventsProvider eventsProvider, IDataSourceEventsProvider dataSourceParametersProvider = null) {
            return new DataLoaderParameters {
                ErrorHandler = eventsProvider.ErrorHandler,
                DataConnectionParametersProvider = dataSourceParametersProvider,
                ClearObjectDataSourceDataOnFill = false,
                ConfigPatcherService = eventsProvider.AppConfigPatcherService,
                DataDirectoryPatchingService = eventsProvider.DataDirectoryPatchingService,
                ExcelCustomizationService = eventsProvider.ExcelCustomizationService,
                ExtractCustomizationService = eventsProvider.ExtractCustomizationService,
                WaitFormActivator = eventsProvider.WaitFormActivator,
                CustomObjectDataSourceFillService = eventsProvider.CustomObjectDataSourceFillService,
                DbSchemaProviderEx = eventsProvider.DbSchemaProviderEx
            };
        }
    }
}
