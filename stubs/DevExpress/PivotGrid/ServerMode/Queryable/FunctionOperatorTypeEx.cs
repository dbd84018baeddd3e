// Stand-in for DevExpress.PivotGrid.ServerMode.Queryable.FunctionOperatorTypeEx: values the files use.
namespace DevExpress.PivotGrid.ServerMode.Queryable {
	public enum FunctionOperatorTypeEx { ToBoolean }
}
