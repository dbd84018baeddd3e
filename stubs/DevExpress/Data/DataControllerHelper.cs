// Stand-in for the DevExpress.Data list-source helper: reads rows and cell values of a list source.
using System.Collections;
namespace DevExpress.Data {
	public class DataControllerHelper {
		readonly ListSourceDataController controller;
		public DataControllerHelper(ListSourceDataController controller) { this.controller = controller; }
		IList List { get { return controller.ListSource; } }
		public object GetRow(int listSourceRow, OperationCompleted completed) {
			if(List == null || listSourceRow < 0 || listSourceRow >= List.Count) return null;
			return List[listSourceRow];
		}
		public object GetRowValue(int listSourceRow, DataColumnInfo column, OperationCompleted completed) {
			object row = GetRow(listSourceRow, completed);
			return row == null || column == null ? null : column.PropertyDescriptor.GetValue(row);
		}
		public object GetRowValueDetail(int listSourceRow, DataColumnInfo column) {
			return GetRowValue(listSourceRow, column, null);
		}
	}
}
