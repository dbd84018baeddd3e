// Stand-in for DevExpress.PivotGrid.CustomFunctions.WindowDefinitionFunction: the custom function that defines a calculation window.
using System;
using System.Collections.Generic;
using DevExpress.PivotGrid.ServerMode.Queryable;
namespace DevExpress.PivotGrid.CustomFunctions {
	public class WindowDefinitionFunction : CustomFunctionOperatorBase {
		public WindowDefinitionFunction() : base("W") { }
	}
}
