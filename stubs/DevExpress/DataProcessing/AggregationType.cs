// Stand-in for DevExpress.DataProcessing.AggregationType: aggregate functions of the data processor.
namespace DevExpress.DataProcessing {
	public enum AggregationType { None, Count, Sum, Min, Max, Avg, StdDev, StdDevp, Var, Varp, CountDistinct, Median, Mode }
}
