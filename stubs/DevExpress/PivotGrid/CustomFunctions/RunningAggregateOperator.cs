// Stand-in for DevExpress.PivotGrid.CustomFunctions.RunningAggregateOperator: names of running aggregate functions.
using DevExpress.DataProcessing;
namespace DevExpress.PivotGrid.CustomFunctions {
	public static class RunningAggregateOperator {
		public static string GetFunctionName(AggregationType aggregationType) { return "Running" + aggregationType; }
	}
}
