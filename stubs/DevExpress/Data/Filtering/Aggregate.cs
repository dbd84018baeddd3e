// Stand-in for DevExpress.Data.Filtering.Aggregate: aggregate functions of sub-queries.
namespace DevExpress.Data.Filtering {
	public enum Aggregate { Exists, Count, Max, Min, Avg, Sum }
}
