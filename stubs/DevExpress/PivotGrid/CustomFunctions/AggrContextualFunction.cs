// Stand-in for DevExpress.PivotGrid.CustomFunctions.AggrContextualFunction: the aggrcontextual custom function.
using System;
using System.Collections.Generic;
using DevExpress.PivotGrid.ServerMode.Queryable;
namespace DevExpress.PivotGrid.CustomFunctions {
	public class AggrContextualFunction : CustomFunctionOperatorBase {
		public AggrContextualFunction() : base("aggrcontextual") { }
	}
}
