// Stand-in for DevExpress.PivotGrid.ServerMode.Queryable.QueryableKind: values the files use.
namespace DevExpress.PivotGrid.ServerMode.Queryable {
	public enum QueryableKind { Criteria }
}
