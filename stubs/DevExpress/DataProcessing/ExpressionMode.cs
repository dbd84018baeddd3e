// Stand-in for DevExpress.DataProcessing.ExpressionMode: how the criteria of a dimension or measure model is to be read.
namespace DevExpress.DataProcessing {
	public enum ExpressionMode { Default, Raw, Summary, Calculation, ExpandedAggregative, ExpandedNonAggregative, Min, String }
}
