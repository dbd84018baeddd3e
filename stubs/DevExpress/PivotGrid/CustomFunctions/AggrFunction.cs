// Stand-in for DevExpress.PivotGrid.CustomFunctions.AggrFunction: the aggr custom function.
using DevExpress.PivotGrid.ServerMode.Queryable;
namespace DevExpress.PivotGrid.CustomFunctions {
	public class AggrFunction : CustomFunctionOperatorBase {
		public const string FunctionName = "aggr";
		public AggrFunction() : base(FunctionName) { }
	}
}
