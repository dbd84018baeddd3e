// Own type of DashboardCommon, missing from the fragment: an error that happened while a data source loaded its data.
using System;
namespace DevExpress.DashboardCommon {
	public class DataLoadingError {
		public DataLoadingError(string dataSourceName, string error, Exception innerException) {
			DataSourceName = dataSourceName;
			Error = error;
			InnerException = innerException;
		}
		public string DataSourceName { get; }
		public string Error { get; }
		public Exception InnerException { get; }
	}
}
