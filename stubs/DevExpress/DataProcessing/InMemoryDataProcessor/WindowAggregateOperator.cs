// Stand-in for DevExpress.DataProcessing.InMemoryDataProcessor.WindowAggregateOperator: builds a window aggregate function call.
using DevExpress.Data.Filtering;
using DevExpress.DataProcessing;
namespace DevExpress.DataProcessing.InMemoryDataProcessor {
	public static class WindowAggregateOperator {
		public static CriteriaOperator New(AggregationType aggregationType, CriteriaOperator argument, CriteriaOperator start, int end) {
			return new FunctionOperator("Window" + aggregationType, argument, start, new OperandValue(end));
		}
		public static CriteriaOperator New(AggregationType aggregationType, CriteriaOperator argument, int start, int end) {
			return new FunctionOperator("Window" + aggregationType, argument, new OperandValue(start), new OperandValue(end));
		}
	}
}
