// Own type of DashboardCommon, missing from the fragment: where data loading errors and confirmations are shown.
using System.Collections.Generic;
using DevExpress.DashboardCommon.Native;
namespace DevExpress.DashboardCommon {
	public interface IErrorHandler {
		bool ConfirmQueryExecutionForRebuildResultSchema(IEnumerable<DevExpress.DataAccess.Sql.SqlQuery> queries);
		void ShowDataSourceLoaderResultMessageBox(DataSourceLoadingResultType result);
		void ShowDataSourceLoadingErrors(List<InternalDataLoadingError> errors);
	}
}
