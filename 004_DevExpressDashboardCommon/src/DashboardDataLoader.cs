// Own type of DashboardCommon, missing from the fragment: loads data sources with the given loader parameters (through the loader base) and hands the errors met to the error handler.
using System.Collections.Generic;
using DevExpress.DashboardCommon.Native;
using DevExpress.DataAccess.Native;
using DevExpress.DataAccess.Sql;
namespace DevExpress.DashboardCommon {
	public class DashboardDataLoader : DashboardDataLoaderBase {
		public DashboardDataLoader(DataLoaderParameters parameters) : base(parameters) {
			Parameters = parameters;
		}
		public DataLoaderParameters Parameters { get; private set; }
		protected override void RaiseHandleConnectionError(string dataSourceName, ConnectionErrorEventArgs e) {
			if(DataConnectionParametersProvider != null)
				DataConnectionParametersProvider.RaiseHandleConnectionError(dataSourceName, Parameters.WaitFormActivator, e);
		}
		public DataSourceLoadingResult LoadData(IEnumerable<DataSourceFillInfo> fillInfos) {
			var errors = new List<InternalDataLoadingError>();
			bool performed = LoadDataCore(Parameters.WaitFormActivator ?? new EmptyWaitFormActivator(), fillInfos, errors);
			var result = new DataSourceLoadingResult(errors) {
				ResultType = !performed ? DataSourceLoadingResultType.Aborted : errors.Count > 0 ? DataSourceLoadingResultType.Errors : DataSourceLoadingResultType.Success
			};
			if(errors.Count > 0)
				ErrorHandler.ShowDataSourceLoadingErrors(errors);
			return result;
		}
	}
}
