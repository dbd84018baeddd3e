// Stand-in for DevExpress.PivotGrid.CustomFunctions.ExpressionEditorFunctionsHelper: the window functions offered in expressions.
using System;
using System.Collections.Generic;
using DevExpress.Data.Filtering;
namespace DevExpress.PivotGrid.CustomFunctions {
	public static class ExpressionEditorFunctionsHelper {
		public static IEnumerable<ICustomFunctionOperator> GetBasicWindowFunctions() { return new ICustomFunctionOperator[0]; }
	}
}
