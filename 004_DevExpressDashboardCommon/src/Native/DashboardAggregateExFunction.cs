// Own type of DashboardCommon, missing from the fragment: the dashboard's extended aggregate functions.
using DevExpress.PivotGrid.ServerMode.Queryable;
namespace DevExpress.DashboardCommon.Native {
	class DashboardAggregateExFunction : AggregateExFunction {
		public DashboardAggregateExFunction(AggregateEx type) : base(type) { }
	}
}
