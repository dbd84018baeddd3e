// Stand-in for DevExpress.DataProcessing.FilterContextType: which filter contexts (row, measure, global filter with the concatenated dimensions) a condition applies to; higher values are wider levels.
using System;
namespace DevExpress.DataProcessing {
	[Flags]
	public enum FilterContextType {
		None = 0,
		Row = 1,
		Measure = 2,
		GlobalFilterAndConcantenatedDimensions = 4
	}
}
