// Stand-in for DevExpress.PivotGrid.CustomFunctions.WindowRunningAggregateFunction: which aggregates have a running function of their own.
using DevExpress.DataProcessing;
namespace DevExpress.PivotGrid.CustomFunctions {
	public static class WindowRunningAggregateFunction {
		public static bool IsEditorFunction(AggregationType aggregationType) {
			switch(aggregationType) {
				case AggregationType.Sum:
				case AggregationType.Count:
				case AggregationType.Min:
				case AggregationType.Max:
				case AggregationType.Avg:
					return true;
				default:
					return false;
			}
		}
	}
}
