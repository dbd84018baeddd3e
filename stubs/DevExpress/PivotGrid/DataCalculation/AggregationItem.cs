// Stand-in for DevExpress.PivotGrid.DataCalculation.AggregationItem: one summary of a nested summary query (its kind and its argument).
namespace DevExpress.PivotGrid.DataCalculation {
	public class AggregationItem {
		public AggregationItem(object summaryType, object summaryArgument) {
			SummaryType = summaryType;
			SummaryArgument = summaryArgument;
		}
		public object SummaryType { get; }
		public object SummaryArgument { get; }
	}
}
