// Own type of DashboardCommon, missing from the fragment: reports data loading errors to the user (members as its implementers and callers use them).
using System.Collections.Generic;
using DevExpress.DashboardCommon.Native;
using DevExpress.DataAccess.Sql;
namespace DevExpress.DashboardCommon {
	public interface IErrorHandler {
		bool ConfirmQueryExecutionForRebuildResultSchema(IEnumerable<SqlQuery> queries);
		void ShowDataSourceLoaderResultMessageBox(DataSourceLoadingResultType result);
		void ShowDataSourceLoadingErrors(List<InternalDataLoadingError> errors);
	}
}
