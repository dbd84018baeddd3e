// Stand-in for DevExpress.PivotGrid.CriteriaVisitors.CustomFunctionValidatableExtensions: views a custom function as validatable.
using System;
using System.Collections.Generic;
using DevExpress.Data.Filtering;
namespace DevExpress.PivotGrid.CriteriaVisitors {
	public static class CustomFunctionValidatableExtensions {
		public static ICustomFunctionValidatable ToICustomFunctionValidatable(this ICustomFunctionOperator function) { return function as ICustomFunctionValidatable; }
	}
}
