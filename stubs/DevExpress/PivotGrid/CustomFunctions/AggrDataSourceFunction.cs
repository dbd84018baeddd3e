// Stand-in for DevExpress.PivotGrid.CustomFunctions.AggrDataSourceFunction: the aggrdatasource custom function.
using System;
using System.Collections.Generic;
using DevExpress.PivotGrid.ServerMode.Queryable;
namespace DevExpress.PivotGrid.CustomFunctions {
	public class AggrDataSourceFunction : CustomFunctionOperatorBase {
		public AggrDataSourceFunction() : base("aggrdatasource") { }
	}
}
