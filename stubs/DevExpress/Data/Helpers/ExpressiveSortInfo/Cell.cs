// Stand-in for DevExpress.Data.Helpers.ExpressiveSortInfo.Cell: how a sort client reads one cell for sorting or grouping.
namespace DevExpress.Data.Helpers.ExpressiveSortInfo {
	public class Cell {
	}
}
