// Own type of DashboardCommon, missing from the fragment: an error met while a data source was loaded (kind, data source name, exception).
using System;
namespace DevExpress.DashboardCommon {
	public class InternalDataLoadingError {
		public InternalDataLoadingError(DataLoaderErrorType errorType, string dataSourceName, Exception innerException) {
			ErrorType = errorType;
			DataSourceName = dataSourceName;
			InnerException = innerException;
		}
		public DataLoaderErrorType ErrorType { get; private set; }
		public string DataSourceName { get; private set; }
		public Exception InnerException { get; private set; }
		public string Message { get { return InnerException != null ? InnerException.Message : string.Empty; } }
	}
}
