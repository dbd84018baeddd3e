// Stand-in for DevExpress.PivotGrid.OLAP.AdoWrappers.QueryDataSource: a query-mode pivot data source that copies itself through a factory method.
using DevExpress.PivotGrid.DataCalculation;
namespace DevExpress.PivotGrid.OLAP.AdoWrappers {
	public abstract class QueryDataSource<T> {
		protected QueryDataSource(ICustomFunctionsProvider customFunctionsProvider) { CustomFunctionsProvider = customFunctionsProvider; }
		public ICustomFunctionsProvider CustomFunctionsProvider { get; }
		protected abstract QueryDataSource<T> CreateInstance();
	}
}
