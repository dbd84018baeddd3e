/*
 * Fills one dashboard data source for one query through DashboardDataLoader. The helper itself
 * serves as the loader's error handler, data source events provider and connection-configuration
 * provider. The static entry points build a helper from a data source key. Fill either assembles
 * default loader parameters from the caller's events provider or takes parameters passed in. In
 * both cases the helper installs itself as the connection provider, applies any column schema and
 * loads, and it throws DashboardDataLoadingException if errors were collected. Each event callback
 * forwards to the events provider's DataConnectionParametersProvider with the dashboard id added.
 */
using System.Collections.Generic;
using System.Linq;
using DevExpress.Data;
using DevExpress.Data.Filtering;
using DevExpress.DataAccess;
using DevExpress.DataAccess.ConnectionParameters;
using DevExpress.DataAccess.EntityFramework;
using DevExpress.DataAccess.Excel;
using DevExpress.DataAccess.Native.Sql;
using DevExpress.DataAccess.Native.Web;
using DevExpress.DataAccess.Sql;
using DevExpress.DataAccess.Wizard.Services;
using DevExpress.Utils;

namespace DevExpress.DashboardCommon.Native.DashboardRestfulService
{
    /// <summary>
    /// Pairs a query name with the columns to apply as an external schema. Null or empty Columns
    /// leave that query's schema untouched.
    /// </summary>
    public class QueryParams
    {
        public string QueryName { get; set; }
        public string[] Columns { get; set; }
    }


    public class DataSourceFillHelper : IErrorHandler, IDataSourceEventsProvider, IRaiseConfigureDataConnection
    {
        readonly string queryName;
        readonly string dashboardId;

        readonly IDashboardDataSource dataSource;
        readonly IEnumerable<IParameter> parameters;
        readonly IFillDataSourceEventsProvider eventsProvider;
        readonly IEnumerable<string> columns;
        /// <summary>
        /// Starts empty and is replaced with the loader's error list through
        /// ShowDataSourceLoadingErrors. A non-empty list after loading means the fill failed.
        /// </summary>
        List<InternalDataLoadingError> dataLoaderErrors;

        public static void FillDataSource(IDashboardDataSource dataSource, IDataSourceKey key, IFillDataSourceEventsProvider events) {
            var helper = new DataSourceFillHelper(dataSource, key.DashboardId, key.QueryName, key.Parameters, events, key.Columns);
            helper.Fill();
        }

        /// <summary>
        /// Keeps the caller's loader parameters and only sets the connection provider. ErrorHandler
        /// stays as the caller set it, so errors reach this helper's list only if it is the
        /// handler.
        /// </summary>
        public static void FillDataSourceWithParameters(IDashboardDataSource dataSource, IDataSourceKey key, IFillDataSourceEventsProvider events, DataLoaderParameters dataLoaderParameters) {
            var helper = new DataSourceFillHelper(dataSource, key.DashboardId, key.QueryName, key.Parameters, events, key.Columns);
            helper.Fill(dataLoaderParameters);
        }

        /// <summary>
        /// Column schemas are applied before the loader is created, so they are in place when
        /// loading runs.
        /// </summary>
        public static DashboardDataLoader CreateDataLoader(IDashboardDataSource ds, QueryParams[] queryParams, DataLoaderParameters dataLoaderParameters) {
            UpdateExternalSchema(ds, queryParams);
            return new DashboardDataLoader(dataLoaderParameters);
        }

        public static void UpdateExternalSchema(IDashboardDataSource ds, QueryParams[] queryParams) {
            var ext = ds as IExternalSchemaConsumer;
            if(ext != null) {
                foreach(var item in queryParams) {
                    // Sources that are not IExternalSchemaConsumer, and queries without columns,
                    // are left as they are.
                    if(item.Columns != null && item.Columns.Length > 0) {
                        ext.SetSchema(item.QueryName, item.Columns);
                    }
                }
            }
        }


        DataSourceFillHelper(IDashboardDataSource dataSource, string dashboardId, string queryName, IEnumerable<IParameter> parameters, IFillDataSourceEventsProvider eventsProvider, IEnumerable<string> columns) {
            Guard.ArgumentNotNull(dataSource, "dataSource");

            this.dashboardId = dashboardId;
            this.parameters = parameters;
            this.queryName = queryName;
            this.dataSource = dataSource;
            this.eventsProvider = eventsProvider;
            this.columns = columns;
            this.dataLoaderErrors = new List<InternalDataLoadingError>();
        }

        void Fill() {
            // Setting ErrorHandler to this helper routes loading errors into dataLoaderErrors for
            // the check after loading.
            var parameters = new DataLoaderParameters() {
                ErrorHandler = this,
                ClearObjectDataSourceDataOnFill = true
            };
            // With no events provider, the object fill service and the schema provider stay unset.
            if(eventsProvider != null) {
                parameters.CustomObjectDataSourceFillService = eventsProvider.CustomObjectDataSourceFillService;
                parameters.DbSchemaProviderEx = eventsProvider.DbSchemaProviderEx;
            }
            Fill(parameters);
        }

        void Fill(DataLoaderParameters dataLoaderParameters) {
            // Overrides any provider already set, so connection configuration always passes
            // through RaiseConfigureDataConnection below.
            dataLoaderParameters.DataConnectionParametersProvider = this;
            // The columns come from the key, which sorts them, so ["b", "a"] arrives here as ["a",
            // "b"].
            var q = new QueryParams() { QueryName = queryName, Columns = columns.ToArray() };
            DashboardDataLoader dataLoader = CreateDataLoader(dataSource, new[] { q }, dataLoaderParameters);
            // Here parameters is the field holding the key's dashboard parameters, not the loader
            // parameters.
            dataLoader.LoadData(new[] {
                    new DataSourceFillInfo(dataSource, parameters, queryName)
                });
            if(this.dataLoaderErrors != null && this.dataLoaderErrors.Count > 0) {
                // Each internal error becomes a public DataLoadingError carrying the source name,
                // message and inner exception.
                throw new DashboardDataLoadingException(dataLoaderErrors.Select(error => new DataLoadingError(error.DataSourceName, error.Message, error.InnerException)));
            }
        }

        /// <summary>
        /// Left empty because results are not shown here. Errors are thrown by Fill instead.
        /// </summary>
        void IErrorHandler.ShowDataSourceLoaderResultMessageBox(DataSourceLoadingResultType result) {
        }

        void IErrorHandler.ShowDataSourceLoadingErrors(List<InternalDataLoadingError> dataLoaderErrors) {
            this.dataLoaderErrors = dataLoaderErrors;
        }

        bool IErrorHandler.ConfirmQueryExecutionForRebuildResultSchema(IEnumerable<SqlQuery> queries) {
            // Always confirms, so schema rebuilds run their queries without asking.
            return true;
        }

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
            // The wait form activator is dropped, and only the dashboard id, source name and
            // arguments are passed on.
            eventsProvider.DataConnectionParametersProvider.RaiseHandleConnectionError(dashboardId, dataSourceName, eventArgs);
        }

        void IDataSourceEventsProvider.RaiseDataLoadingError(DataLoadingErrorEventArgs eventArgs) {
            eventsProvider.DataConnectionParametersProvider.RaiseDataLoadingError(dashboardId, eventArgs);
        }

        void IDataSourceEventsProvider.RaiseValidateCustomSql(ValidateDashboardCustomSqlQueryEventArgs args) {
            // The dashboard id is also stamped on the arguments so that handlers can read it from
            // them.
            args.DashboardId = dashboardId;
            eventsProvider.DataConnectionParametersProvider.RaiseValidateCustomSql(dashboardId, args);
        }
    }
}
