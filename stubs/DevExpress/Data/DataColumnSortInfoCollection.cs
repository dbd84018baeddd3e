// Stand-in for DevExpress.Data.DataColumnSortInfoCollection: the sorted columns of a data controller, in sort priority.
using System.Collections.Generic;
namespace DevExpress.Data {
	public class DataColumnSortInfoCollection : List<DataColumnSortInfo> {
		public DataColumnSortInfo Add(DataColumnInfo columnInfo, ColumnSortOrder sortOrder) {
			DataColumnSortInfo info = new DataColumnSortInfo(columnInfo, sortOrder);
			Add(info);
			return info;
		}
	}
}
