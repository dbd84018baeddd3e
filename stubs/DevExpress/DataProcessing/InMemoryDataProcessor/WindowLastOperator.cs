// Stand-in for DevExpress.DataProcessing.InMemoryDataProcessor.WindowLastOperator: the last row of the window.
using DevExpress.Data.Filtering;
namespace DevExpress.DataProcessing.InMemoryDataProcessor {
	public static class WindowLastOperator {
		public static CriteriaOperator New() { return new FunctionOperator("Last"); }
	}
}
