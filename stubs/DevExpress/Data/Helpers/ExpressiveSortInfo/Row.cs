// Stand-in for DevExpress.Data.Helpers.ExpressiveSortInfo.Row: how a sort client compares two rows.
namespace DevExpress.Data.Helpers.ExpressiveSortInfo {
	public class Row {
	}
}
