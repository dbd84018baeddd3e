// Stand-in for DevExpress.Data.PivotGrid.PivotSummaryValue: the error marker value of summaries.
namespace DevExpress.Data.PivotGrid {
	public class PivotSummaryValue {
		public static readonly object ErrorValue = new object();
	}
}
