// Own type of DashboardCommon, missing from the fragment: the filter of a dashboard data source query, which handlers may change.
using DevExpress.Data.Filtering;
using System;
namespace DevExpress.DashboardCommon {
	public class CustomFilterExpressionEventArgs : EventArgs {
		public CustomFilterExpressionEventArgs() { }
		public CustomFilterExpressionEventArgs(string dataSourceComponentName, string dataSourceName, string queryName) { DataSourceComponentName = dataSourceComponentName; DataSourceName = dataSourceName; QueryName = queryName; }
		public string DataSourceComponentName { get; }
		public string DataSourceName { get; }
		public string QueryName { get; }
		public CriteriaOperator FilterExpression { get; set; }
	}
}
