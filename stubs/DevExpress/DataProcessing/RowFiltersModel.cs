// Stand-in for DevExpress.DataProcessing.RowFiltersModel: rows (value tuples of some dimensions) a slice keeps or drops.
using System;
using System.Collections.Generic;
namespace DevExpress.DataProcessing {
	public class RowFiltersModel<T> {
		public IList<T> Dimensions { get; set; }
		public RowFilterType FilterType { get; set; }
		public IList<object[]> Values { get; set; }
	}
}
