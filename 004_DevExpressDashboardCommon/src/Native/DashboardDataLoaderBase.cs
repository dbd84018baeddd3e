/*
 * Loads dashboard data sources one at a time while a wait form is shown. It attaches connection
 * and customization hooks to each source before the fill and removes them afterward.
 * PerformWaitFormAction shows the form and creates one cancellation token that the form can reach.
 * It passes each fill info to PerformDataSourceAction, which subscribes events, runs the supplied
 * action, records failures in the caller's error list, and unsubscribes in a finally block.
 * LoadDataCore supplies an action that picks a fill path by concrete source type. Federation
 * sources are walked recursively so their underlying sources get the same hooks, and connection
 * events are routed to the IDataSourceEventsProvider or to the derived loader's
 * RaiseHandleConnectionError.
 */
namespace DevExpress.DashboardCommon.Native {
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Threading;
    using DevExpress.Utils;
    using DevExpress.DashboardCommon.Localization;
    using DevExpress.Data;
    using DevExpress.DataAccess;
    using DevExpress.DataAccess.Wizard.Services;
    using DevExpress.DataAccess.Sql;
    using DevExpress.DataAccess.EntityFramework;
    using DevExpress.DataAccess.Excel;
    using DevExpress.DataAccess.Extract;
    using DevExpress.DataAccess.Json;
    using DevExpress.DataAccess.Localization;
    using DevExpress.Xpo;
    using DevExpress.DataAccess.Native;
    using DevExpress.DataAccess.Native.DataFederation;
    using DevExpress.DataAccess.DataFederation;
    using System.Threading.Tasks;
    using DevExpress.DataAccess.ConnectionParameters;
    using DevExpress.DataAccess.Native.Json;
    using DevExpress.DataAccess.Wizard.Native;
    using DevExpress.DataAccess.Native.Utils;
    using DevExpress.Data.Utils;
    using DevExpress.DashboardCommon.Native.Json;
    using DevExpress.DashboardCommon.Native.DataFederation;

    public abstract class DashboardDataLoaderBase {
        /// <summary>
        /// When true, SQL and Excel fills are skipped and the generic Fill runs only for OLAP
        /// sources, while federation and XPO sources still fill. The Subscribe/Unsubscribe wiring
        /// for SQL, Excel, extract, federation, JSON and XPO sources is also skipped, but OLAP, EF
        /// and object data source hooks are still attached.
        /// </summary>
        readonly bool disableDataLoading;
        /// <summary>
        /// When true, object and JSON data sources have their storage cleared right after their
        /// fill. An object source is cleared only if its pick manager is null or reports no
        /// expandable leaf.
        /// </summary>
        readonly bool clearObjectDataSourceDataOnFill;
        readonly IErrorHandler errorHandler;
        /// <summary>
        /// Maps each EF source reached through a federation to the exact handler delegate attached
        /// during subscription. Detaching needs that same delegate instance, because a new lambda
        /// would not match. Each entry is removed when it is read back during unsubscription.
        /// </summary>
        readonly Dictionary<IDashboardDataSource, BeforeLoadCustomAssemblyEventHandler> federationEFHandlers = new Dictionary<IDashboardDataSource, BeforeLoadCustomAssemblyEventHandler>();
        /// <summary>
        /// Called by the OLAP and extract connection error handlers. The extract handler copies the
        /// Cancel, Handled and ConnectionParameters values that the implementation leaves on e back
        /// into the extract event.
        /// </summary>
        protected abstract void RaiseHandleConnectionError(string dataSourceName, ConnectionErrorEventArgs e);

        public IErrorHandler ErrorHandler {
            // Never returns null: when no error handler was supplied, the shared empty handler is
            // substituted.
            get { return errorHandler ?? EmptyErrorHandler.Instance; }
        }
        /// <summary>
        /// May be null. In that case the Excel, extract, OLAP and XPO configure handlers leave
        /// connection settings as they are, JSON registration is skipped, and the EF handler leaves
        /// AllowLoading unchanged.
        /// </summary>
        protected IDataSourceEventsProvider DataConnectionParametersProvider { get; private set; }
        protected IDashboardExcelCustomizationService ExcelCustomizationService { get; private set; }
        protected IDashboardExtractCustomizationService ExtractCustomizationService { get; private set; }
        protected IPlatformDependenciesService PlatformDependenciesService { get; private set; }
        protected IConnectionStringsService AppConfigPatcherService { get; private set; }
        protected IObjectDataSourceCustomFillService CustomObjectDataSourceFillService { get; private set; }
        protected IDataDirectoryPatchingService DataDirectoryPatchingService { get; private set; }
        protected IDBSchemaProviderEx DBSchemaProviderEx { get; private set; }

        /// <summary>
        /// Leaves every service null and both flags false, so data loading is enabled and
        /// ErrorHandler falls back to the empty handler.
        /// </summary>
        protected DashboardDataLoaderBase() { }
        /// <summary>
        /// Copies each service and both flags from parameters once; they cannot change afterward
        /// because the setters are private and the flags are readonly.
        /// </summary>
        protected DashboardDataLoaderBase(DataLoaderParametersBase parameters) {
            this.errorHandler = parameters.ErrorHandler;
            this.DataConnectionParametersProvider = parameters.DataConnectionParametersProvider;
            this.ExcelCustomizationService = parameters.ExcelCustomizationService;
            this.ExtractCustomizationService = parameters.ExtractCustomizationService;
            this.PlatformDependenciesService = parameters.PlatformDependenciesService;
            this.AppConfigPatcherService = parameters.ConfigPatcherService;
            this.CustomObjectDataSourceFillService = parameters.CustomObjectDataSourceFillService;
            this.DataDirectoryPatchingService = parameters.DataDirectoryPatchingService;
            this.DBSchemaProviderEx = parameters.DbSchemaProviderEx;
            disableDataLoading = parameters.DisableDataLoading;
            clearObjectDataSourceDataOnFill = parameters.ClearObjectDataSourceDataOnFill;
        }

        /// <summary>
        /// Exactly one fill branch runs, and the order of the tests matters. With loading disabled,
        /// a SQL source fails the first test, skips the federation and XPO tests, and fails the
        /// last test as well, so it is not filled at all. With loading disabled, an OLAP source
        /// still reaches Fill(parameters) through the last branch. Object and JSON sources fill
        /// through the last branch only when loading is enabled. The clearing steps below run
        /// whether or not a fill happened.
        /// </summary>
        void FillDataSource(IEnumerable<IParameter> parameters, IDataComponent dataComponent, CancellationToken token, bool disableDataLoading, string[] dataMembersToFill) {
            var objectDataSource = dataComponent as DashboardObjectDataSource;
            var sqlDataSource = dataComponent as DashboardSqlDataSource;
            var federationDataSource = dataComponent as DashboardFederationDataSource;
            var excelDataSource = dataComponent as DashboardExcelDataSource;
            var jsonDataSource = dataComponent as DashboardJsonDataSource;
            var xpoDataSource = dataComponent as DashboardXpoDataSource;
            if(sqlDataSource != null && !disableDataLoading) {
                sqlDataSource.FillSync(parameters, DBSchemaProviderEx, PlatformDependenciesService, token, dataMembersToFill);
            } else if(excelDataSource != null && !disableDataLoading) {
                excelDataSource.FillSync(parameters, PlatformDependenciesService, token);
            } else if(federationDataSource != null) {
                federationDataSource.FillSync(parameters, dataMembersToFill, token);
            } else if(xpoDataSource != null) {
                xpoDataSource.EnsureSessionAndFill(parameters);
            } else if(dataComponent is DashboardOlapDataSource || !disableDataLoading) {
                dataComponent.Fill(parameters);
            }
            if(objectDataSource != null && clearObjectDataSourceDataOnFill) {
                // A null pick manager counts as having no expandable leaf, so the storage is
                // cleared in that case as well.
                var picManager = ((IDashboardDataSource)objectDataSource).GetDataSourceInternal().GetPickManager(null);
                if(picManager == null || !PickManagerExtensions.HasExpandableLeaf(picManager))
                    objectDataSource.EnsureStorageAndClearData(token);
            }
            if(jsonDataSource != null && clearObjectDataSourceDataOnFill)
                jsonDataSource.EnsureStorageAndClearData(token);
        }

        /// <summary>
        /// Returns false only when loading was cancelled; fill failures are added to errors and
        /// loading continues. Sources that are not IDataComponent are visited, including event
        /// subscription, but not filled.
        /// </summary>
        protected bool LoadDataCore(IWaitFormActivator waitFormActivator, IEnumerable<DataSourceFillInfo> dataSourcesFillInfos, List<InternalDataLoadingError> errors) {
            return PerformWaitFormAction(waitFormActivator, dataSourcesFillInfos, errors, (dataSource, token) => {
                // Looks the fill info up by reference in the same sequence being iterated, so a
                // match always exists. If one data source appears twice, both visits use the
                // parameters and data members of its first entry.
                var fillInfo = dataSourcesFillInfos.First(fi => fi.DataSource == dataSource);
                var dataComponent = dataSource as IDataComponent;
                if(dataComponent != null) {
                    FillDataSource(fillInfo.Parameters, dataComponent, token, disableDataLoading, fillInfo.DataMembersToFill);
                }
            });
        }

        protected bool PerformWaitFormAction(IWaitFormActivator waitFormActivator, IEnumerable<DataSourceFillInfo> dataSourceFillInfos, List<InternalDataLoadingError> errors, Action<IDashboardDataSource, CancellationToken> action) {
            try {
                // The wait form is shown before the token exists, so the finally block closes it
                // even if a later setup step throws.
                waitFormActivator.ShowWaitForm(true, false, true);
                CancellationTokenSource cts = new CancellationTokenSource();
                CancellationToken token = cts.Token;
                var cancellationTokenHook = new CancellationTokenHook(cts);
                // Handing the wait form a hook built on the token source lets the enabled cancel
                // button reach the token that every source action checks.
                waitFormActivator.SetWaitFormObject(cancellationTokenHook);
                waitFormActivator.EnableCancelButton(true);
                waitFormActivator.SetWaitFormCaption(DataAccessLocalizer.GetString(DataAccessStringId.PerformingAction));
                // Sources are processed strictly in sequence. The first one that reports
                // cancellation makes the method return false at once, and the sources after it are
                // not visited.
                foreach(var dataSourceInfo in dataSourceFillInfos) {
                    if(!PerformDataSourceAction(waitFormActivator, dataSourceInfo.DataSource, errors, action, token, dataSourceInfo.DataSource.Name, dataSourceInfo.DataSource.ComponentName, dataSourceInfo.Parameters))
                        return false;
                }
            } finally {
                waitFormActivator.CloseWaitForm(false);
            }
            return true;
        }

        /// <summary>
        /// Returns false only when the action throws TaskCanceledException or when cancellation was
        /// requested by the time the action returned. Any other exception becomes a FillError entry
        /// and the method returns true, so the caller moves on to the next source. The subscribed
        /// set is created fresh on each call, so it only dedupes subscriptions within one source
        /// and its nested federation sources. Unsubscription runs in finally, even when
        /// subscription itself throws partway through.
        /// </summary>
        protected bool PerformDataSourceAction(IWaitFormActivator waitFormActivator, IDashboardDataSource dataSource, List<InternalDataLoadingError> errors, Action<IDashboardDataSource, CancellationToken> action, CancellationToken token, string dataSourceName, string componentName, IEnumerable<IParameter> parameters) {
            BeforeLoadCustomAssemblyEventHandler beforeLoadCustomAssemblyHandler = null;
            HashSet<IDashboardDataSource> subscribed = new HashSet<IDashboardDataSource>();
            try {
                SubscribeEvents(subscribed, dataSource, waitFormActivator, out beforeLoadCustomAssemblyHandler, dataSourceName, componentName, parameters);
                action(dataSource, token);
                if(token.IsCancellationRequested) {
                    return false;
                }
            } catch(TaskCanceledException) {
                //Ignored
                return false;
            } catch(AggregateException ae) {
                // Only the first inner exception of the aggregate is recorded. A
                // QueryExecutionException is peeled one more level: an aggregate wrapping a
                // QueryExecutionException that wraps a provider exception records the provider
                // exception.
                var innerException = ae.InnerException;
                var queryException = innerException as QueryExecutionException;
                if(queryException != null)
                    innerException = queryException.InnerException;
                errors.Add(new InternalDataLoadingError(DataLoaderErrorType.FillError, dataSource.Name, innerException));
            } catch(DatabaseConnectionException dbConnectionException) {
                // Records the underlying cause when there is one, and otherwise the connection
                // exception itself.
                var innerException = dbConnectionException.InnerException ?? dbConnectionException;
                errors.Add(new InternalDataLoadingError(DataLoaderErrorType.FillError, dataSource.Name, innerException));
            } catch(Exception ex) {
                errors.Add(new InternalDataLoadingError(DataLoaderErrorType.FillError, dataSource.Name, ex));
            } finally {
                UnsubscribeEvents(subscribed, dataSource, beforeLoadCustomAssemblyHandler);
            }
            return true;
        }

        /// <summary>
        /// efHandler is set to null before the early return because out parameters must be assigned
        /// on every path. Adding to subscribed keeps a source that appears more than once in a
        /// federation tree from being hooked twice.
        /// </summary>
        void SubscribeEvents(HashSet<IDashboardDataSource> subscribed, IDashboardDataSource dataSource, IWaitFormActivator waitFormActivator, out BeforeLoadCustomAssemblyEventHandler efHandler, string dataSourceName, string componentName, IEnumerable<IParameter> parameters) {
            efHandler = null;
            if(!subscribed.Add(dataSource))
                return;
            var sqlDataSource = dataSource as SqlDataSource;
            var excelDataSource = dataSource as DashboardExcelDataSource;
            var jsonDataSource = dataSource as DashboardJsonDataSource;
            var extractDataSource = dataSource as DashboardExtractDataSource;
            var olapDataSource = dataSource as DashboardOlapDataSource;
            var efDataSource = dataSource as DashboardEFDataSource;
            var objectDataSource = dataSource as DashboardObjectDataSource;
            var federationDataSource = dataSource as DashboardFederationDataSource;
            var xpoDataSource = dataSource as DashboardXpoDataSource;

            if(!disableDataLoading) {
                // Both customization services receive the current wait form activator for every
                // source type, not just for Excel or extract sources. UnsubscribeEvents resets
                // them to null.
                if(ExcelCustomizationService != null)
                    ExcelCustomizationService.CurrentWaitFormActivator = waitFormActivator;
                if(ExtractCustomizationService != null)
                    ExtractCustomizationService.CurrentWaitFormActivator = waitFormActivator;
                if(sqlDataSource != null)
                    CreateSqlDataSourceCustomizationService().Register(sqlDataSource);
                if(excelDataSource != null)
                    SubscribeExcelDataSourceEvents(excelDataSource);
                if(extractDataSource != null)
                    SubscribeExtractDataSourceEvents(extractDataSource);
                // Passes the same subscribed set so the nested sources are recorded and can be
                // removed later by UnsubscribeFederationDataSourceEvents.
                if(federationDataSource != null)
                    SubscribeFederationDataSourceEvents(subscribed, federationDataSource, waitFormActivator, parameters);
                if(jsonDataSource != null)
                    SubscribeJsonDataSourceEvents(jsonDataSource);
                if(xpoDataSource != null)
                    SubscribeXpoDataSourceEvents(xpoDataSource);
            }
            if(olapDataSource != null)
                SubscribeOlapDataSourceEvents(olapDataSource);
            // The handler is returned to the caller because the delegate instance is needed to
            // detach it. For nested sources, the federation walker stores it in
            // federationEFHandlers.
            if(efDataSource != null)
                efHandler = SubscribeEFDataSourceEvents(efDataSource, componentName, dataSourceName);
            if(objectDataSource != null)
                SetupObjectDataSource(objectDataSource);
        }

        /// <summary>
        /// Mirrors SubscribeEvents. Removing from subscribed returns false for a source not hooked
        /// in this pass, so each source is unwound at most once.
        /// </summary>
        void UnsubscribeEvents(HashSet<IDashboardDataSource> subscribed, IDashboardDataSource dataSource, BeforeLoadCustomAssemblyEventHandler efHandler) {
            if(!subscribed.Remove(dataSource))
                return;
            var sqlDataSource = dataSource as SqlDataSource;
            var excelDataSource = dataSource as DashboardExcelDataSource;
            var jsonDataSource = dataSource as DashboardJsonDataSource;
            var extractDataSource = dataSource as DashboardExtractDataSource;
            var olapDataSource = dataSource as DashboardOlapDataSource;
            var efDataSource = dataSource as DashboardEFDataSource;
            var objectDataSource = dataSource as DashboardObjectDataSource;
            var federationDataSource = dataSource as DashboardFederationDataSource;
            var xpoDataSource = dataSource as DashboardXpoDataSource;

            if(!disableDataLoading) {
                if(sqlDataSource != null) {
                    // The registration service is looked up through the source's IServiceProvider,
                    // and it is unregistered only if one is found.
                    var sqlDsCustomization = ((IServiceProvider)sqlDataSource).GetService(typeof(CustomSqlDataSourceServiceRegistrationService)) as CustomSqlDataSourceServiceRegistrationService;
                    if(sqlDsCustomization != null)
                        sqlDsCustomization.Unregister(sqlDataSource);
                }
                if(excelDataSource != null)
                    UnsubscribeExcelDataSourceEvents(excelDataSource);
                if(ExcelCustomizationService != null)
                    ExcelCustomizationService.CurrentWaitFormActivator = null;
                if(extractDataSource != null)
                    UnsubscribeExtractDataSourceEvents(extractDataSource);
                if(ExtractCustomizationService != null)
                    ExtractCustomizationService.CurrentWaitFormActivator = null;
                if(federationDataSource != null)
                    UnsubscribeFederationDataSourceEvents(subscribed, federationDataSource);
                if(jsonDataSource != null)
                    UnsubscribeJsonDataSourceEvents(jsonDataSource);
                if(xpoDataSource != null)
                    UnsubscribeXpoDataSourceEvents(xpoDataSource);
            }
            if(olapDataSource != null)
                UnsubscribeOlapDataSourceEvents(olapDataSource);
            if(efDataSource != null)
                UnSubscribeEFDataSourceEvents(efDataSource, efHandler);
            if(objectDataSource != null)
                RestoreObjectDataSource(objectDataSource);
        }
        /// <summary>
        /// Walks every source of every query. A nested federation source is recursed into but is
        /// never passed to SubscribeEvents itself. A non-federation source is subscribed only if it
        /// is both an IDashboardDataSource and an IFederationDataProvider. Sources that are not
        /// dashboard data sources are ignored.
        /// </summary>
        void SubscribeFederationDataSourceEvents(HashSet<IDashboardDataSource> subscribed, DashboardFederationDataSource federationDataSource, IWaitFormActivator waitFormActivator, IEnumerable<IParameter> parameters) {
            foreach(QueryNode query in federationDataSource.Queries) {
                var sources = SourceExtractor.Extract(query);
                foreach(Source source in sources) {
                    var dashboardDataSource = source.DataSource as IDashboardDataSource;
                    if(dashboardDataSource != null) {
                        var federationSource = source.DataSource as DashboardFederationDataSource;
                        if(federationSource != null) {
                            SubscribeFederationDataSourceEvents(subscribed, federationSource, waitFormActivator, parameters);
                        }
                        else {
                            var dataProvider = source.DataSource as IFederationDataProvider;
                            if(dataProvider != null) {
                                BeforeLoadCustomAssemblyEventHandler efHandler = null;
                                SubscribeEvents(subscribed, dashboardDataSource, waitFormActivator, out efHandler, dashboardDataSource.Name, dashboardDataSource.ComponentName, parameters);
                                if(efHandler != null)
                                    federationEFHandlers[dashboardDataSource] = efHandler;
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Calls UnsubscribeEvents for every dashboard source found, without the provider check.
        /// Sources that were never subscribed, including nested federations, are skipped because
        /// removing them from subscribed fails. Each stored EF handler is taken out of the
        /// dictionary first so it can be detached.
        /// </summary>
        void UnsubscribeFederationDataSourceEvents(HashSet<IDashboardDataSource> subscribed, DashboardFederationDataSource federationDataSource) {
            foreach(QueryNode query in federationDataSource.Queries) {
                var sources = SourceExtractor.Extract(query);
                foreach(Source source in sources) {
                    var dashboardDataSource = source.DataSource as IDashboardDataSource;
                    if(dashboardDataSource != null) {
                        BeforeLoadCustomAssemblyEventHandler efHandler = null;
                        if(federationEFHandlers.TryGetValue(dashboardDataSource, out efHandler))
                            federationEFHandlers.Remove(dashboardDataSource);
                        UnsubscribeEvents(subscribed, dashboardDataSource, efHandler);
                        var federationSource = dashboardDataSource as DashboardFederationDataSource;
                        if(federationSource != null) {
                            UnsubscribeFederationDataSourceEvents(subscribed, federationSource);
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Virtual so derived loaders can supply another registration service. The default one
        /// receives the schema provider and the events provider.
        /// </summary>
        protected virtual CustomSqlDataSourceServiceRegistrationService CreateSqlDataSourceCustomizationService() {
            return new CustomSqlDataSourceServiceRegistrationService() { DBSchemaProviderEx = DBSchemaProviderEx, DataConnectionParametersProvider = DataConnectionParametersProvider };
        }

        /// <summary>
        /// Does nothing when no config patcher service was supplied; RestoreVSAppConfig below
        /// undoes this call.
        /// </summary>
        protected void PatchVSAppConfig() {
            if(AppConfigPatcherService != null)
                AppConfigPatcherService.PatchConnection();
        }
        protected void RestoreVSAppConfig() {
            if(AppConfigPatcherService != null)
                AppConfigPatcherService.RestoreConnection();
        }
        /// <summary>
        /// Runs even when data loading is disabled. RestoreObjectDataSource finds the registration
        /// service again through the source's IServiceProvider and unregisters it.
        /// </summary>
        void SetupObjectDataSource(DashboardObjectDataSource objectDataSource) {
            new CustomObjectDataSourceServiceRegistrationService(DataConnectionParametersProvider)
                .Register(CustomObjectDataSourceFillService, objectDataSource);
        }
        void RestoreObjectDataSource(DashboardObjectDataSource objectDataSource) {
            var customizationService = ((IServiceProvider)objectDataSource).GetService(typeof(CustomObjectDataSourceServiceRegistrationService)) as CustomObjectDataSourceServiceRegistrationService;
            if(customizationService != null)
                customizationService.Unregister(objectDataSource);
        }
        /// <summary>
        /// The closure captures the loader-level names, so the provider receives them rather than
        /// values read from the sender. AllowLoading is overwritten only when the sender is a
        /// DashboardEFDataSource and a provider exists.
        /// </summary>
        BeforeLoadCustomAssemblyEventHandler SubscribeEFDataSourceEvents(DashboardEFDataSource efDataSource, string dataSourceComponentName, string dataSourceName) {
            BeforeLoadCustomAssemblyEventHandler handler = (sender, e) => {
                var dashboardEFDataSource = sender as DashboardEFDataSource;
                if (dashboardEFDataSource != null && DataConnectionParametersProvider != null) {
                    e.AllowLoading = DataConnectionParametersProvider.RaiseCustomAssemblyLoading(dataSourceName, dataSourceComponentName, e);
                }
            };
            efDataSource.BeforeLoadCustomAssembly += handler;
            return handler;
        }
        void UnSubscribeEFDataSourceEvents(DashboardEFDataSource eFDataSource, BeforeLoadCustomAssemblyEventHandler handler) {
            if (handler != null)
                eFDataSource.BeforeLoadCustomAssembly -= handler;
        }
        void SubscribeExcelDataSourceEvents(DashboardExcelDataSource excelDataSource) {
            // The BeforeFill handler is always attached, but customization registration needs the
            // Excel customization service.
            excelDataSource.BeforeFill += excelDataSource_BeforeFill;
            if(ExcelCustomizationService != null) {
                new CustomExcelDataSourceServiceRegistrationService()
                    .Register(ExcelCustomizationService, DataDirectoryPatchingService, excelDataSource);
            }
        }
        void UnsubscribeExcelDataSourceEvents(DashboardExcelDataSource excelDataSource) {
            // Detaches the handler first, then unregisters the customization service only if the
            // source's IServiceProvider returns one.
            excelDataSource.BeforeFill -= excelDataSource_BeforeFill;
            var excelDsCustomization = ((IServiceProvider)excelDataSource).GetService(typeof(CustomExcelDataSourceServiceRegistrationService)) as CustomExcelDataSourceServiceRegistrationService;
            if(excelDsCustomization != null)
                excelDsCustomization.Unregister(excelDataSource);
        }
        /// <summary>
        /// Builds connection parameters from the file name and, if the options are
        /// ExcelSourceOptions, the password. The provider may replace them. A result that is not
        /// ExcelDataSourceConnectionParameters, including null, throws a localized
        /// ArgumentException. The password is written back only when the options are
        /// ExcelSourceOptions. The second provider event gets the same e after these updates, so
        /// its subscribers see the replaced file name. Without a provider, nothing changes.
        /// </summary>
        void excelDataSource_BeforeFill(object sender, BeforeFillEventArgs e) {
            var excelSourceOptions = e.SourceOptions as DevExpress.DataAccess.Excel.ExcelSourceOptions;
            var eventConnectionParameters = new ExcelDataSourceConnectionParameters(e.FileName, excelSourceOptions?.Password);
            if (DataConnectionParametersProvider != null) {
                var excelDataSource = (DashboardExcelDataSource)sender;
                var updatedConnectionParameters = DataConnectionParametersProvider.RaiseConfigureDataConnection(null, excelDataSource.Name, eventConnectionParameters) as ExcelDataSourceConnectionParameters;
                if (updatedConnectionParameters != null) {
                    e.FileName = updatedConnectionParameters.FileName;
                    if (excelSourceOptions != null)
                        excelSourceOptions.Password = updatedConnectionParameters.Password;
                }
                else {
                    throw new ArgumentException(DashboardLocalizer.GetString(DashboardStringId.MessageWrongExcelDataSourceConnectionParametersType));
                }
                DataConnectionParametersProvider.RaiseExcelDataSourceBeforeFill(excelDataSource.ComponentName, excelDataSource.Name, e);
            }
        }
        void SubscribeJsonDataSourceEvents(DashboardJsonDataSource jsonDataSource) {
            // Without an events provider, no JSON customization service is registered, and the
            // matching unsubscribe finds none to remove.
            if (DataConnectionParametersProvider != null) {
                IConfigureJsonSourceService service = ConfigureJsonSourceService.Create(DataConnectionParametersProvider);
                new CustomJsonDataSourceServiceRegistrationService().Register(service, jsonDataSource);
            }
        }
        void UnsubscribeJsonDataSourceEvents(DashboardJsonDataSource jsonDataSource) {
            var customService = ((IServiceProvider)jsonDataSource).GetService(typeof(CustomJsonDataSourceServiceRegistrationService)) as CustomJsonDataSourceServiceRegistrationService;
            if(customService != null) {
                customService.Unregister(jsonDataSource);
            }
        }
        void SubscribeExtractDataSourceEvents(DashboardExtractDataSource extractDataSource) {
            // Both handlers are always attached, while customization registration needs the
            // extract customization service.
            extractDataSource.BeforeFill += extractDataSource_BeforeFill;
            extractDataSource.ConnectionError += extractDataSource_ConnectionError;
            if(ExtractCustomizationService != null) {
                new CustomExtractDataSourceServiceRegistrationService()
                    .Register(ExtractCustomizationService, DataDirectoryPatchingService, extractDataSource);
            }
        }
        void UnsubscribeExtractDataSourceEvents(DashboardExtractDataSource extractDataSource) {
            extractDataSource.BeforeFill -= extractDataSource_BeforeFill;
            extractDataSource.ConnectionError -= extractDataSource_ConnectionError;
            var extractDsCustomization = ((IServiceProvider)extractDataSource).GetService(typeof(CustomExtractDataSourceServiceRegistrationService)) as CustomExtractDataSourceServiceRegistrationService;
            if(extractDsCustomization != null)
                extractDsCustomization.Unregister(extractDataSource);
        }
        /// <summary>
        /// Same pattern as the Excel handler: the file and driver names go to the provider, and are
        /// replaced by the returned values or rejected with a localized ArgumentException when the
        /// result has the wrong type.
        /// </summary>
        void extractDataSource_BeforeFill(object sender, BeforeFillExtractEventArgs e) {
            var eventConnectionParameters = new ExtractDataSourceConnectionParameters(e.FileName, e.ExtractDriverName);
            if(DataConnectionParametersProvider != null) {
                var updatedConnectionParameters = DataConnectionParametersProvider.RaiseConfigureDataConnection(null, ((DashboardExtractDataSource)sender).Name, eventConnectionParameters) as ExtractDataSourceConnectionParameters;
                if (updatedConnectionParameters != null) {
                    e.FileName = updatedConnectionParameters.FileName;
                    e.ExtractDriverName = updatedConnectionParameters.DriverName;
                } else {
                    throw new ArgumentException(DashboardLocalizer.GetString(DashboardStringId.MessageWrongExtractDataSourceConnectionParametersType));
                }
            }
        }
        /// <summary>
        /// Only runs when an events provider exists, even though the error is raised through
        /// RaiseHandleConnectionError. Cancel and Handled are always copied back. File and driver
        /// names are copied back only when the handler left extract connection parameters on the
        /// event.
        /// </summary>
        void extractDataSource_ConnectionError(object sender, ExtractConnectionErrorEventArgs e) {
            if(DataConnectionParametersProvider != null) {
                var eventConnectionParameters = new ExtractDataSourceConnectionParameters(e.FileName, e.DriverName);
                var eventArgs = new ConnectionErrorEventArgs(null, eventConnectionParameters, e.Exception);
                RaiseHandleConnectionError(((DashboardExtractDataSource)sender).Name, eventArgs);
                e.Cancel = eventArgs.Cancel;
                e.Handled = eventArgs.Handled;
                var extractConnection = eventArgs.ConnectionParameters as ExtractDataSourceConnectionParametersBase;
                if(extractConnection != null) {
                    e.FileName = extractConnection.FileName;
                    e.DriverName = extractConnection.DriverName;
                }
            }
        }
        void SubscribeXpoDataSourceEvents(DashboardXpoDataSource xpoDataSource) {
            // The handler is named after session creation but is attached to ResolveSession, and
            // it only asks the provider to adjust connection settings.
            xpoDataSource.ResolveSession += XpoDataSource_BeforeCreateSession;
        }
        void UnsubscribeXpoDataSourceEvents(DashboardXpoDataSource xpoDataSource) {
            xpoDataSource.ResolveSession -= XpoDataSource_BeforeCreateSession;
        }
        void XpoDataSource_BeforeCreateSession(object sender, EventArgs e) {
            RaiseXpoDataSourceConfigureDataConnection((DashboardXpoDataSource)sender);
        }
        /// <summary>
        /// Only non-empty values overwrite the source. If the provider returns only a connection
        /// string name, the existing connection string is kept. A result of another parameter type
        /// is ignored without error, unlike the Excel and extract handlers.
        /// </summary>
        void RaiseXpoDataSourceConfigureDataConnection(DashboardXpoDataSource dataSource) {
            var eventConnectionParameters = new XpoDataSourceConnectionParameters(dataSource);
            if(DataConnectionParametersProvider != null) {
                var updatedConnectionParameters = DataConnectionParametersProvider.RaiseConfigureDataConnection(null, dataSource.Name, eventConnectionParameters) as XpoDataSourceConnectionParameters;
                if (updatedConnectionParameters != null) {
                    if (!string.IsNullOrEmpty(updatedConnectionParameters.ConnectionString)) {
                        dataSource.ConnectionString = updatedConnectionParameters.ConnectionString;
                    }
                    if (!string.IsNullOrEmpty(updatedConnectionParameters.ConnectionStringName)) {
                        dataSource.ConnectionStringName = updatedConnectionParameters.ConnectionStringName;
                    }
                }
            }
        }
        void SubscribeOlapDataSourceEvents(DashboardOlapDataSource olapDataSource) {
            // Attached whatever the data loading flag is, as are the EF and object data source
            // hooks.
            olapDataSource.ConfigureOlapConnection += olapDataSource_ConfigureOlapConnection;
            olapDataSource.ConnectionError += olapDataSource_ConnectionError;
        }
        void UnsubscribeOlapDataSourceEvents(DashboardOlapDataSource olapDataSource) {
            olapDataSource.ConfigureOlapConnection -= olapDataSource_ConfigureOlapConnection;
            olapDataSource.ConnectionError -= olapDataSource_ConnectionError;
        }
        /// <summary>
        /// OLAP passes its connection name as the first provider argument, where the other handlers
        /// pass null. If the provider returns a non-OLAP type, the cast gives null and the
        /// connection string is left unchanged. Without a provider, the string is assigned back to
        /// itself.
        /// </summary>
        void olapDataSource_ConfigureOlapConnection(object sender, ConfigureOlapConnectionEventArgs eventArgs) {
            var eventConnectionParameters = new OlapConnectionParameters(eventArgs.ConnectionString);
            if(DataConnectionParametersProvider != null) {
                eventConnectionParameters = DataConnectionParametersProvider.RaiseConfigureDataConnection(eventArgs.ConnectionName, ((DashboardOlapDataSource)sender).Name, eventConnectionParameters) as OlapConnectionParameters;
            }
            if(eventConnectionParameters != null) eventArgs.ConnectionString = eventConnectionParameters.ConnectionString;
        }
        void olapDataSource_ConnectionError(object sender, ConnectionErrorEventArgs e) {
            // Forwards the error with the source's name directly. Unlike the extract handler, this
            // does not depend on an events provider being present.
            RaiseHandleConnectionError(((DashboardOlapDataSource)sender).Name, e);
        }
    }
}
