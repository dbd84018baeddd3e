// Stand-in for DevExpress.Data.DataColumnSortInfo: a column and its sort order.
namespace DevExpress.Data {
	public class DataColumnSortInfo {
		public DataColumnSortInfo(DataColumnInfo columnInfo, ColumnSortOrder sortOrder) {
			ColumnInfo = columnInfo;
			SortOrder = sortOrder;
		}
		public DataColumnInfo ColumnInfo { get; }
		public ColumnSortOrder SortOrder { get; }
	}
}
