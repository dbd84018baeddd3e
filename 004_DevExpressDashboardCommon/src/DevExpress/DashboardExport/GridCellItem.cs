/*
 * Plain holder for one exported cell's text, raw value and grid position.
 */
namespace DevExpress.DashboardExport {
    public class GridCellItem {
        public string Text { get; set; }
        public int ColumnIndex { get; set; }
        public int RowIndex { get; set; }
        public object Value { get; set; }
    }
}
