// Stand-in for DevExpress.Data.Filtering.ColumnDescription: the name and type of a result column.
using System;
using System.Collections.Generic;
namespace DevExpress.Data.Filtering {
	public struct ColumnDescription {
		public string Name { get; set; }
		public Type Type { get; set; }
	}
}
