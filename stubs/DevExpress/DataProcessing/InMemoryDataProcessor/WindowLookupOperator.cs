// Stand-in for DevExpress.DataProcessing.InMemoryDataProcessor.WindowLookupOperator: the value of a row shifted within the window.
using DevExpress.Data.Filtering;
namespace DevExpress.DataProcessing.InMemoryDataProcessor {
	public static class WindowLookupOperator {
		public static CriteriaOperator New(CriteriaOperator argument, CriteriaOperator shift) { return new FunctionOperator("Lookup", argument, shift); }
	}
}
