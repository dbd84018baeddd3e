/*
 * Records and replays the results of data connection events. DataEventsProviderMemorizer wraps a
 * live provider, forwards each event call to it and stores the outcome in a
 * ServiceDataConnectionParametersProviderDTO. MemorizedDataEventsProvider later answers the same
 * calls from that DTO without any live handler. The memorizer must see the calls before its DTO is
 * replayed. The data loading and Excel before-fill events are carried by neither side: both throw
 * InvalidOperationException.
 */
using System;
using System.Collections.Generic;
using DevExpress.Data;
using DevExpress.Data.Filtering;
using DevExpress.DashboardCommon.Native;
using DevExpress.DataAccess;
using DevExpress.DataAccess.ConnectionParameters;
using DevExpress.DataAccess.EntityFramework;
using DevExpress.DataAccess.Excel;
using DevExpress.DataAccess.Sql;

namespace DevExpress.DashboardCommon.Native.DashboardRestfulService {
    public class DataEventsProviderMemorizer : ICacheableProvider {
        /// <summary>
        /// Kept as the concrete type so GetDTO can reach its recorded results.
        /// </summary>
        readonly ServiceDataConnectionParametersProviderMemorizer dataConnectionParametersProviderMemorizer;
        /// <summary>
        /// Passed through from the wrapped provider as it is; nothing it does is recorded, and the
        /// replaying provider returns null for this service.
        /// </summary>
        readonly IObjectDataSourceCustomFillService customObjectDataSourceFillServiceMemorizer;

        IServiceDataConnectionParametersProvider ICacheableProvider.DataConnectionParametersProvider => dataConnectionParametersProviderMemorizer;
        IObjectDataSourceCustomFillService ICacheableProvider.CustomObjectDataSourceFillService => customObjectDataSourceFillServiceMemorizer;
        public DataEventsProviderMemorizer(ICacheableProvider events) {
            dataConnectionParametersProviderMemorizer = new ServiceDataConnectionParametersProviderMemorizer(events.DataConnectionParametersProvider);
            customObjectDataSourceFillServiceMemorizer = events.CustomObjectDataSourceFillService;
        }

        /// <summary>
        /// Holds only connection parameter results, and wraps the same DTO instance the memorizer
        /// keeps writing to, so calls made after GetDTO still change it.
        /// </summary>
        public DataEventsDTO GetDTO() {
            return new DataEventsDTO() {
                ServiceDataConnectionParametersProviderDTO = dataConnectionParametersProviderMemorizer.GetDTO()
            };
        }

        class ServiceDataConnectionParametersProviderMemorizer : IServiceDataConnectionParametersProvider {

            readonly IServiceDataConnectionParametersProvider basicServiceDataConnectionParametersProvider;

            /// <summary>
            /// One DTO per memorizer; each event writes its own slot, and a repeated event
            /// overwrites the earlier result, so the last call wins.
            /// </summary>
            readonly ServiceDataConnectionParametersProviderDTO dto = new ServiceDataConnectionParametersProviderDTO();

            public ServiceDataConnectionParametersProviderMemorizer(IServiceDataConnectionParametersProvider dataConnectionParameters) {
                basicServiceDataConnectionParametersProvider = dataConnectionParameters;
            }

            DataConnectionParametersBase IServiceDataConnectionParametersProvider.RaiseConfigureDataConnection(string dashboardId, string connectionName, string dataSourceName, DataConnectionParametersBase parameters) {
                // Only one result is kept, whatever the connection or data source name, so a
                // second connection's result replaces the first.
                return dto.ConfigureDataConnectionResult = basicServiceDataConnectionParametersProvider.RaiseConfigureDataConnection(dashboardId, connectionName, dataSourceName, parameters);
            }

            DataConnectionParametersBase IServiceDataConnectionParametersProvider.RaiseHandleConnectionError(string dashboardId, string dataSourceName, ConnectionErrorEventArgs eventArgs) {
                var result = basicServiceDataConnectionParametersProvider.RaiseHandleConnectionError(dashboardId, dataSourceName, eventArgs);
                // Snapshots the event args after the handler ran, copying Cancel and Handled into
                // a new object so replay can restore the handler's decisions; the returned
                // parameters are not stored separately.
                dto.HandleConnectionErrorResult = new ConnectionErrorEventArgs(eventArgs.ConnectionName, eventArgs.ConnectionParameters, eventArgs.Exception) {
                    Cancel = eventArgs.Cancel,
                    Handled = eventArgs.Handled
                };
                return result;
            }

            bool IServiceDataConnectionParametersProvider.RaiseCustomAssemblyLoading(string dashboardId, string dataSourceName, string dataSourceComponentName, BeforeLoadCustomAssemblyEventArgs eventArgs) {
                var result = basicServiceDataConnectionParametersProvider.RaiseCustomAssemblyLoading(dashboardId, dataSourceName, dataSourceComponentName, eventArgs);
                // Same snapshot pattern for assembly loading: path, context name and the handler's
                // AllowLoading decision.
                dto.CustomAssemblyLoadingResult = new BeforeLoadCustomAssemblyEventArgs(eventArgs.AssemblyPath, eventArgs.ContextName) {
                    AllowLoading = eventArgs.AllowLoading
                };
                return result;
            }

            DataLoadingResult IServiceDataConnectionParametersProvider.RaiseDataLoading(string dashboardId, string dataSourceComponentName, string dataSourceName, IEnumerable<IParameter> parameters) {
                // Not recorded; calling it throws, as it does in the replaying provider.
                throw new InvalidOperationException();
            }

            public ServiceDataConnectionParametersProviderDTO GetDTO() {
                return dto;
            }

            CriteriaOperator IServiceDataConnectionParametersProvider.RaiseCustomFilterExpression(string dashboardId, CustomFilterExpressionEventArgs eventArgs) {
                var result = basicServiceDataConnectionParametersProvider.RaiseCustomFilterExpression(dashboardId, eventArgs);
                // Records the expression the handler left in the event args, not the returned
                // value, and replay restores it from there.
                dto.CustomFilterExpression = eventArgs.FilterExpression;
                return result;
            }

            /// <summary>
            /// Does nothing and does not forward to the wrapped provider, so data loading errors
            /// are neither handled nor recorded here.
            /// </summary>
            void IServiceDataConnectionParametersProvider.RaiseDataLoadingError(string dashboardId, DataLoadingErrorEventArgs eventArgs) {
            }

            void IServiceDataConnectionParametersProvider.RaiseValidateCustomSql(string dashboardId, ValidateDashboardCustomSqlQueryEventArgs args) {
                basicServiceDataConnectionParametersProvider.RaiseValidateCustomSql(dashboardId, args);
                // Validity is stored per query name; two queries that share a name keep only the
                // last answer.
                dto.ValidResult[args.CustomSqlQuery.Name] = args.Valid;
            }

            void IServiceDataConnectionParametersProvider.RaiseExcelDataSourceBeforeFill(string dashboardId, string dataSourceComponentName, string dataSourceName, BeforeFillEventArgs e) {
                throw new InvalidOperationException();
            }
        }
    }

    /// <summary>
    /// Replays a DataEventsDTO captured by DataEventsProviderMemorizer; the recorded results are
    /// read from the DTO on each call.
    /// </summary>
    public class MemorizedDataEventsProvider : ICacheableProvider {
        readonly MemorizedServiceDataConnectionParametersProvider memorizedServiceDataConnectionParametersProvider;
        public MemorizedDataEventsProvider(DataEventsDTO dto) {
            memorizedServiceDataConnectionParametersProvider = new MemorizedServiceDataConnectionParametersProvider(dto.ServiceDataConnectionParametersProviderDTO);
        }

        IServiceDataConnectionParametersProvider ICacheableProvider.DataConnectionParametersProvider => memorizedServiceDataConnectionParametersProvider;
        IObjectDataSourceCustomFillService ICacheableProvider.CustomObjectDataSourceFillService => null;

        class MemorizedServiceDataConnectionParametersProvider : IServiceDataConnectionParametersProvider {
            readonly ServiceDataConnectionParametersProviderDTO dto;

            public MemorizedServiceDataConnectionParametersProvider(ServiceDataConnectionParametersProviderDTO dto) {
                this.dto = dto;
            }

            DataConnectionParametersBase IServiceDataConnectionParametersProvider.RaiseConfigureDataConnection(string dashboardId, string connectionName, string dataSourceName, DataConnectionParametersBase parameters) {
                return dto.ConfigureDataConnectionResult;
            }

            DataConnectionParametersBase IServiceDataConnectionParametersProvider.RaiseHandleConnectionError(string dashboardId, string dataSourceName, ConnectionErrorEventArgs eventArgs) {
                // With no recorded snapshot, the incoming parameters are returned and the args are
                // left as they are.
                if(dto.HandleConnectionErrorResult == null) {
                    return eventArgs.ConnectionParameters;
                }
                // Restores the handler's Cancel and Handled flags and its connection parameters
                // onto the live args, then returns those parameters.
                eventArgs.Cancel = dto.HandleConnectionErrorResult.Cancel;
                eventArgs.ConnectionParameters = dto.HandleConnectionErrorResult.ConnectionParameters;
                eventArgs.Handled = dto.HandleConnectionErrorResult.Handled;
                return eventArgs.ConnectionParameters;
            }

            bool IServiceDataConnectionParametersProvider.RaiseCustomAssemblyLoading(string dashboardId, string dataSourceName, string dataSourceComponentName, BeforeLoadCustomAssemblyEventArgs eventArgs) {
                // Without a snapshot the caller's AllowLoading decides; otherwise all three
                // recorded fields overwrite the args.
                if(dto.CustomAssemblyLoadingResult == null) {
                    return eventArgs.AllowLoading;
                }
                eventArgs.AllowLoading = dto.CustomAssemblyLoadingResult.AllowLoading;
                eventArgs.AssemblyPath = dto.CustomAssemblyLoadingResult.AssemblyPath;
                eventArgs.ContextName = dto.CustomAssemblyLoadingResult.ContextName;
                return eventArgs.AllowLoading;
            }

            DataLoadingResult IServiceDataConnectionParametersProvider.RaiseDataLoading(string dashboardId, string dataSourceComponentName, string dataSourceName, IEnumerable<IParameter> parameters) {
                throw new InvalidOperationException();
            }

            CriteriaOperator IServiceDataConnectionParametersProvider.RaiseCustomFilterExpression(string dashboardId, CustomFilterExpressionEventArgs eventArgs) {
                // A null recorded expression leaves whatever expression the args already carry.
                if(dto.CustomFilterExpression != null) {
                    eventArgs.FilterExpression = dto.CustomFilterExpression;
                }
                return eventArgs.FilterExpression;
            }

            void IServiceDataConnectionParametersProvider.RaiseDataLoadingError(string dashboardId, DataLoadingErrorEventArgs eventArgs) {

            }

            void IServiceDataConnectionParametersProvider.RaiseValidateCustomSql(string dashboardId, ValidateDashboardCustomSqlQueryEventArgs args) {
                bool result = false;
                // A query name that was never validated during recording reads as false, so replay
                // reports it invalid.
                dto.ValidResult.TryGetValue(args.CustomSqlQuery.Name, out result);
                args.Valid = result;
            }

            void IServiceDataConnectionParametersProvider.RaiseExcelDataSourceBeforeFill(string dashboardId, string dataSourceComponentName, string dataSourceName, BeforeFillEventArgs e) {
                throw new InvalidOperationException();
            }
        }
    }

    public class DataEventsDTO {
        public ServiceDataConnectionParametersProviderDTO ServiceDataConnectionParametersProviderDTO { get; set; }
    }

    public class ServiceDataConnectionParametersProviderDTO {
        public DataConnectionParametersBase ConfigureDataConnectionResult { get; set; }
        public ConnectionErrorEventArgs HandleConnectionErrorResult { get; set; }
        public BeforeLoadCustomAssemblyEventArgs CustomAssemblyLoadingResult { get; set; }
        public CriteriaOperator CustomFilterExpression { get; set; }
        /// <summary>
        /// Created with the DTO and exposed read-only, so callers can fill it but cannot replace
        /// it.
        /// </summary>
        readonly Dictionary<string, bool> validResult = new Dictionary<string, bool>();
        public Dictionary<string, bool> ValidResult => validResult;
    }
}
