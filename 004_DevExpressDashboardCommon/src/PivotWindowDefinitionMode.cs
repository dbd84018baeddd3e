// Own type of DashboardCommon, missing from the fragment: window modes of the pivot item, numbered as WindowDefinitionMode.
namespace DevExpress.DashboardCommon {
	public enum PivotWindowDefinitionMode { Columns = 1, Rows = 2, ColumnsAndRows = 3, RowsAndColumns = 4 }
}
