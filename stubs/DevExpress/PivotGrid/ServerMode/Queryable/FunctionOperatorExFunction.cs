// Stand-in for DevExpress.PivotGrid.ServerMode.Queryable.FunctionOperatorExFunction: the custom function of an extended function operator.
using System;
using System.Collections.Generic;
namespace DevExpress.PivotGrid.ServerMode.Queryable {
	public class FunctionOperatorExFunction : CustomFunctionOperatorBase {
		public FunctionOperatorExFunction(FunctionOperatorTypeEx type) : base(GetFunctionName(type)) { FunctionType = type; }
		public FunctionOperatorTypeEx FunctionType { get; }
		public static string GetFunctionName(FunctionOperatorTypeEx type) { return type.ToString(); }
	}
}
