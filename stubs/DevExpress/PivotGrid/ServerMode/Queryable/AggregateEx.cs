// Stand-in for DevExpress.PivotGrid.ServerMode.Queryable.AggregateEx: values the files use.
namespace DevExpress.PivotGrid.ServerMode.Queryable {
	public enum AggregateEx { CountDistinct, DistinctCount, Median, Mode }
}
