// Own type of DashboardCommon, missing from the fragment: raises the data connection events of a dashboard service (members as its implementers and callers use them).
using System.Collections.Generic;
using DevExpress.Data;
using DevExpress.Data.Filtering;
using DevExpress.DashboardCommon.Native;
using DevExpress.DataAccess.ConnectionParameters;
using DevExpress.DataAccess.EntityFramework;
using DevExpress.DataAccess.Excel;
using DevExpress.DataAccess.Sql;
namespace DevExpress.DashboardCommon {
	/// <summary>
	/// Every method takes the dashboard id first, so each call is tied to one dashboard. The data
	/// source is identified by its name, its component name or both, depending on the call.
	/// </summary>
	public interface IServiceDataConnectionParametersProvider {
		/// <summary>
		/// These two calls each return a DataConnectionParametersBase value, and
		/// RaiseCustomAssemblyLoading returns a bool.
		/// </summary>
		DataConnectionParametersBase RaiseConfigureDataConnection(string dashboardId, string connectionName, string dataSourceName, DataConnectionParametersBase parameters);
		DataConnectionParametersBase RaiseHandleConnectionError(string dashboardId, string dataSourceName, ConnectionErrorEventArgs eventArgs);
		bool RaiseCustomAssemblyLoading(string dashboardId, string dataSourceName, string dataSourceComponentName, BeforeLoadCustomAssemblyEventArgs eventArgs);
		DataLoadingResult RaiseDataLoading(string dashboardId, string dataSourceComponentName, string dataSourceName, IEnumerable<IParameter> parameters);
		CriteriaOperator RaiseCustomFilterExpression(string dashboardId, CustomFilterExpressionEventArgs eventArgs);
		/// <summary>
		/// The last three methods return void, so a caller can see a result only through the args
		/// object it passed in.
		/// </summary>
		void RaiseDataLoadingError(string dashboardId, DataLoadingErrorEventArgs eventArgs);
		void RaiseValidateCustomSql(string dashboardId, ValidateDashboardCustomSqlQueryEventArgs args);
		void RaiseExcelDataSourceBeforeFill(string dashboardId, string dataSourceComponentName, string dataSourceName, BeforeFillEventArgs e);
	}
}
