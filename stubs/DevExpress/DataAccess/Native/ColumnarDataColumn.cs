// Stand-in for the column description of DevExpress.DataAccess.Native.ColumnarData: a column's name and type.
using System;
namespace DevExpress.DataAccess.Native {
	public class ColumnarDataColumn {
		public string Name { get; set; }
		public Type Type { get; set; }
	}
}
