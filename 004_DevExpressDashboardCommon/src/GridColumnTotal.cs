// Own type of DashboardCommon, missing from the fragment: a total (summary) shown under a grid column.
namespace DevExpress.DashboardCommon {
	public class GridColumnTotal {
		public GridColumnTotal() { }
		public GridColumnTotal(GridColumnTotalType totalType) { TotalType = totalType; }
		public GridColumnTotalType TotalType { get; set; }
	}
}
