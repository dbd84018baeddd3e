/*
 * Immutable triple of resolved value, label and children columns, cached per mapped source type so
 * column lookup runs once per type during a data load.
 */
using DevExpress.Data;

namespace DevExpress.XtraTreeMap.Native {
	public class ColumnInfos {
		public DataColumnInfo ValueColumn { get; private set; }
		public DataColumnInfo LabelColumn { get; private set; }
		public DataColumnInfo ChildrenColumn { get; private set; }
		public ColumnInfos(DataColumnInfo valueColumn, DataColumnInfo labelColumn, DataColumnInfo childrenColumn) {
			ValueColumn = valueColumn;
			LabelColumn = labelColumn;
			ChildrenColumn = childrenColumn;
		}
	}
}
