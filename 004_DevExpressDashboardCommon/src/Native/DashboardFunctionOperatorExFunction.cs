// Own type of DashboardCommon, missing from the fragment: the dashboard's extended function operator functions.
using DevExpress.PivotGrid.ServerMode.Queryable;
namespace DevExpress.DashboardCommon.Native {
	class DashboardFunctionOperatorExFunction : FunctionOperatorExFunction {
		public DashboardFunctionOperatorExFunction(FunctionOperatorTypeEx type) : base(type) { }
	}
}
