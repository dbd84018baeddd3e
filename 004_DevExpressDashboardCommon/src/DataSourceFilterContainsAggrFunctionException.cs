// Own type of DashboardCommon, missing from the fragment: thrown when a data source filter holds an Aggr function.
using System;
namespace DevExpress.DashboardCommon {
	public class DataSourceFilterContainsAggrFunctionException : Exception {
		public DataSourceFilterContainsAggrFunctionException() : base("A data source filter cannot contain the Aggr function.") { }
	}
}
