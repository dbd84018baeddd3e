// Own type of DashboardCommon, missing from the fragment: how loading data sources ended, with the errors met.
using System.Collections.Generic;
using DevExpress.DashboardCommon.Native;
namespace DevExpress.DashboardCommon {
	public class DataSourceLoadingResult {
		public DataSourceLoadingResult(List<InternalDataLoadingError> errors) {
			Errors = errors ?? new List<InternalDataLoadingError>();
		}
		public DataSourceLoadingResultType ResultType { get; set; }
		public List<InternalDataLoadingError> Errors { get; private set; }
	}
}
