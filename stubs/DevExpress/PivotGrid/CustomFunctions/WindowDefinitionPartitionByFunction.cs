// Stand-in for DevExpress.PivotGrid.CustomFunctions.WindowDefinitionPartitionByFunction: the PartitionBy part of a window definition.
using System;
using System.Collections.Generic;
using DevExpress.PivotGrid.ServerMode.Queryable;
namespace DevExpress.PivotGrid.CustomFunctions {
	public class WindowDefinitionPartitionByFunction : CustomFunctionOperatorBase {
		public WindowDefinitionPartitionByFunction() : base("PartitionBy") { }
	}
}
