/*
 * Creates or refreshes extract files for dashboard extract data sources, reusing the base loader's
 * wait form and error reporting. Both public entry points run CreateExtractFileCore. It writes the
 * extract from the source's configured data member, fields, filter, row limit and parameters under
 * a cancellable wait form, then turns the collected errors into a loading result.
 * UpdateExtractFile first lets handlers adjust the file name and driver, and afterwards refills
 * the extract data source with the dashboard parameters.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using DevExpress.DataAccess.Native.Sql;
using DevExpress.DataAccess.Native.Excel;
using DevExpress.DataAccess.Wizard.Services;
using DevExpress.DataAccess.Sql;
using DevExpress.DataAccess;
using DevExpress.DataProcessing;
using DevExpress.DataAccess.Excel;
using DevExpress.DataAccess.ConnectionParameters;
using DevExpress.DataAccess.Wizard.Native;
using DevExpress.DataAccess.Wizard.Presenters;
using DevExpress.Utils;

namespace DevExpress.DashboardCommon.Native {
	public class UpdateExtractFileDataLoader : DashboardDataLoaderBase, IExtractFileUpdater {
		IDashboardWaitFormActivator dashboardWaitFormActivator;
		public UpdateExtractFileDataLoader(UpdateExtractDataLoaderParameters dataLoaderParameters)
			: base(dataLoaderParameters) {
			dashboardWaitFormActivator = dataLoaderParameters.WaitFormActivator;
		}
		#region IExtractFileUpdater
		public DataSourceLoadingResult UpdateExtractFile(DashboardExtractDataSource dataSource, IEnumerable<DevExpress.Data.IParameter> dashboardParameters) {
			UpdateExtractDataSourceConnectionParameters connectionParameters = new UpdateExtractDataSourceConnectionParameters(dataSource.FileName, dataSource.DriverName);
			// The return value is ignored: handlers change the file name or driver by modifying
			// connectionParameters, which is read afterwards. The data source name is passed as
			// both the connection name and the source name.
			DataConnectionParametersProvider.RaiseConfigureDataConnection(dataSource.Name, dataSource.Name, connectionParameters);
			return CreateExtractFileCore(connectionParameters.FileName, connectionParameters.DriverName, dataSource.ExtractSourceOptions,
				dataSource.ComponentName, dataSource.Name, errors => {
					// Runs after the extract is written, with an empty wait form, and is passed
					// the same error list the extract step used.
					PerformWaitFormAction(new DevExpress.DataAccess.Native.EmptyWaitFormActivator(), new DataSourceFillInfo[] { new DataSourceFillInfo(dataSource, dashboardParameters, "") }, errors, (d, c) => {
						dataSource.Fill(dashboardParameters);
					});
				});
		}
		public DataSourceLoadingResult CreateExtractFile(string fileName, string driverName, ExtractSourceOptions extractSource, string dataSourceComponentName, string dataSourceName) {
			// Creating a file needs no refill step.
			return CreateExtractFileCore(fileName, driverName, extractSource, dataSourceComponentName, dataSourceName, null);
		}
		#endregion
		protected override CustomSqlDataSourceServiceRegistrationService CreateSqlDataSourceCustomizationService() {
			CustomSqlDataSourceServiceRegistrationService result = base.CreateSqlDataSourceCustomizationService();
			// Gives SQL sources used during extraction the same wait form as this loader, which
			// their connection-error handling then receives.
			result.WaitFormActivator = dashboardWaitFormActivator;
			return result;
		}
		protected override void RaiseHandleConnectionError(string dataSourceName, ConnectionErrorEventArgs e) {
			if (DataConnectionParametersProvider != null)
				DataConnectionParametersProvider.RaiseHandleConnectionError(dataSourceName, dashboardWaitFormActivator, e);
		}
		DataSourceLoadingResult CreateExtractFileCore(string fileName, string driverName, ExtractSourceOptions extractSource, string dataSourceComponentName, string dataSourceName, Action<List<InternalDataLoadingError>> afterFillAction) {
			var errors = new List<InternalDataLoadingError>();
			IDashboardDataSource dataSource = extractSource.DataSource;
			var cancellation = new CancellationTokenSource();
			// One token source feeds both the canceller handed to the extract writer and the token
			// given to PerformDataSourceAction.
			ISupportCancel canceller = new CancellationTokenHook(cancellation);
			bool performed = PerformDataSourceAction(dashboardWaitFormActivator, dataSource, errors, (d, c) => {
				ExtractDataSourceHelper.CreateExtract(fileName, d, extractSource.DataMember,
					new CreateFileStorageContext(driverName) {
						DataFields = extractSource.DataFields,
						FilterString = extractSource.Filter,
						NumberOfRows = extractSource.RowCount,
						Parameters = extractSource.Parameters,
						WaitFormActivator = dashboardWaitFormActivator,
						Canceler = canceller,
						CancellationToken = cancellation.Token
					});
			}, cancellation.Token, dataSourceName, dataSourceComponentName, extractSource.Parameters);
			if (afterFillAction != null)
				afterFillAction(errors);
			// A run that was not performed gives Aborted, and a performed run without errors gives
			// Success. A performed run with, say, two errors becomes Errors below. Errors from an
			// aborted run are returned but not raised.
			var result = new DataSourceLoadingResult(errors){ ResultType = performed ? DataSourceLoadingResultType.Success : DataSourceLoadingResultType.Aborted };
			if (performed && result.Errors.Count > 0) {
				result.ResultType = DataSourceLoadingResultType.Errors;
				DataLoadingErrorEventArgs args = new DataLoadingErrorEventArgs(result.Errors.Select(e => new DataLoadingError(e.DataSourceName, e.Message, e.InnerException)).ToList());
				if (DataConnectionParametersProvider != null)
					DataConnectionParametersProvider.RaiseDataLoadingError(args);
				// The default error display appears only when no DataLoadingError handler set
				// Handled.
				if(!args.Handled)
					ErrorHandler.ShowDataSourceLoadingErrors(result.Errors);
			}
			return result;
		}
	}
}
