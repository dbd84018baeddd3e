// Stand-in for DevExpress.DataProcessing.InMemoryDataProcessor.WindowFirstOperator: the first row of the window.
using DevExpress.Data.Filtering;
namespace DevExpress.DataProcessing.InMemoryDataProcessor {
	public static class WindowFirstOperator {
		public static CriteriaOperator New() { return new FunctionOperator("First"); }
	}
}
