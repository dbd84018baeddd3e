// Stand-in for DevExpress.PivotGrid.CustomFunctions.WindowDefinitionOrderByFunction: the OrderBy part of a window definition.
using System;
using System.Collections.Generic;
using DevExpress.PivotGrid.ServerMode.Queryable;
namespace DevExpress.PivotGrid.CustomFunctions {
	public class WindowDefinitionOrderByFunction : CustomFunctionOperatorBase {
		public WindowDefinitionOrderByFunction() : base("OrderBy") { }
	}
}
