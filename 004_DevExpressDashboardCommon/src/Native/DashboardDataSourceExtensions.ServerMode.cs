// Own type of DashboardCommon, missing from the fragment (server-mode part): whether a data member of a dashboard data source is processed in server mode, and the type the server gives an unbound expression, asked through its internal interface.
using DevExpress.PivotGrid.CriteriaVisitors;
namespace DevExpress.DashboardCommon.Native {
	public static partial class DashboardDataSourceExtensions {
		public static bool IsSqlServerMode(this IDashboardDataSource dataSource, string dataMember) {
			return dataSource.GetDataSourceInternal().IsSqlServerMode(dataMember);
		}
		public static InferredType ServerGetUnboundExpressionType(this IDashboardDataSource dataSource, string expression, string dataMember) {
			return dataSource.GetDataSourceInternal().ServerGetUnboundExpressionType(expression, dataMember);
		}
	}
}
